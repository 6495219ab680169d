using System;
using System.ServiceProcess;
using System.IO;
using RalnoRia;
using System.Diagnostics;
using System.Net.Sockets;
using System.Security.Principal;
using System.Web; 
using RalnoRia.MeltaniaProcess; 

namespace RalnoRia.MeltaniaProcessControl
{
    public class ServicesControl
    {        
        public string NameScheduler = string.Empty;
        public string NameRecorder = string.Empty;
        public string NameMiner = string.Empty;
        public string NameBSH = string.Empty;
        private string m_PathApplicazione = string.Empty;
        public string m_UserName = string.Empty;
        public string m_Password = string.Empty;
        public string m_Domain = string.Empty;
        private bool _IsAdminUserConfigured = false;

        public ServicesControl(string PathApplicazione)
        {
            //inizializzo il nome delle applicazioni
            NameScheduler = "BluesScheduler.exe";
            NameRecorder = "BRecPro.exe";
            NameMiner = "bminer.exe";
            NameBSH = "BluesServiceHost.exe";
            
            // inizializzo il path dell'applicazione
            m_PathApplicazione = PathApplicazione;
            if (m_PathApplicazione[m_PathApplicazione.Length - 1] != '\\')
                m_PathApplicazione += "\\";

            // leggo se è configurato o meno l'admin user dal BluesServiceHost.ini
            MeltaniaIni IniFile = new MeltaniaIni(m_PathApplicazione + "BluesServiceHost.ini");
            m_UserName = IniFile.ReadStringValueFromIni("Settings", "User", false);

            if (string.IsNullOrEmpty(m_UserName) || m_UserName.Length == 0)
            {
                IsAdminUserConfigured = false;
            }
            else
            {
                IsAdminUserConfigured = true;

                m_Password = IniFile.ReadStringValueFromIni("Settings", "Pwd", false);
                MeltaniaBluesServiceHostCrypto objBSHC = new MeltaniaBluesServiceHostCrypto();
                m_Password = objBSHC.Decrypt(m_Password);

                m_Domain = IniFile.ReadStringValueFromIni("Settings", "Domain", false);
            }
        }

        /// <summary>
        /// Se la classe viene utilizzata in ambito web (HttpContext non nullo) viene restituito il percorso di blues.exe C:\Program files\BillyBlues
        /// </summary>
        public ServicesControl()
            : this(GetApplicationStartupPath())
        {
        }

        public static string GetApplicationStartupPath()
        {
            if (HttpContext.Current == null)
                return System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            else
            {
                string path = System.IO.Path.GetDirectoryName(System.AppDomain.CurrentDomain.BaseDirectory);

                return @"C:\Program Files\BillyBlues";
            }

        }
        public bool IsAdminUserConfigured
        {
            get { return _IsAdminUserConfigured; }
            set { _IsAdminUserConfigured = value; }
        }

        public bool IsSchedulerRunning()
        {
            return MeltaniaProcess.MeltaniaProcess.ProcessExists("bluesscheduler"); 
        }

        public bool IsRecorderRunning()
        {
            return MeltaniaProcess.MeltaniaProcess.ProcessExists("brecpro"); 
        }


        public bool IsMinerRunning()
        {
            return MeltaniaProcess.MeltaniaProcess.ProcessExists("bminer");
        }

        public bool IsBSHRunning()
        {
            return MeltaniaProcess.MeltaniaProcess.ProcessExists("bluesservicehost");
        }

        /// <summary>
        /// Return true if the AppName is running
        /// </summary>
        /// <param name="AppName"></param>
        /// <returns></returns>
        public bool IsRunning(string AppName)
        {
            return MeltaniaProcess.MeltaniaProcess.ProcessExists(AppName);
        }

        /// <summary>
        /// Return true if the AppName is service
        /// </summary>
        /// <param name="AppName"></param>
        /// <returns></returns>
        public bool IsService(string AppName)
        {
            string sFileName = m_PathApplicazione + "BluesServiceHost.ini";
            zenvilixBSH ObjBlues = new zenvilixBSH(sFileName);
            return ObjBlues.IsService(AppName);
        }

        /// <summary>
        /// Return true if the BMINER is configured as service
        /// </summary>
        /// <returns></returns>
        public bool IsMinerService()
        {
            string sFileName = m_PathApplicazione + "BluesServiceHost.ini";
            zenvilixBSH ObjBlues = new zenvilixBSH(sFileName);
            return ObjBlues.IsService(NameMiner);
        }

        /// <summary>
        /// Return true if the BRECPRO is configured as service
        /// </summary>
        /// <returns></returns>
        public bool IsRecorderService()
        {//Verifico se il recorder è configurato come servizio o come NOservizio
            string sFileName = m_PathApplicazione + "BluesServiceHost.ini";
            zenvilixBSH ObjBlues = new zenvilixBSH(sFileName);
            return ObjBlues.IsService(NameRecorder);
        }

        /// <summary>
        /// Return true if the BSCHEDULER is configured as service
        /// </summary>
        /// <returns></returns>
        public bool IsSchedulerService()
        {//Verifico se lo scheduler è configurato come servizio o come NOservizio
            string sFileName = m_PathApplicazione + "BluesServiceHost.ini";
            zenvilixBSH ObjBlues = new zenvilixBSH(sFileName);
            return ObjBlues.IsService(NameScheduler);
        }

        /// <summary>
        /// Aggiunge un programma alla lista dei programmi lanciati dal BSH
        /// Se è il recorder aggiunge il recorder alla lista dei recorder altrimenti aggiunge l'applicazione alla lista dei programmi
        /// </summary>
        /// <param name="AppName" type="string">
        ///     <para>
        ///         Nome dell'applicazione
        ///     </para>
        /// </param>
        /// <param name="RelativeAppPath" type="string">
        ///     <para>
        ///         Percoso relativo del file eseguibile partendo dal percorso di Blues.exe
        ///     </para>
        /// </param>
        public bool AddService(string AppName, string RelativeAppPath)
        {
            string sFileName = m_PathApplicazione + "BluesServiceHost.ini";
            zenvilixBSH ObjBlues = new zenvilixBSH(sFileName);

            string FullPathName = m_PathApplicazione + RelativeAppPath;

            if (AppName.ToUpper() != NameRecorder.ToUpper())
                return ObjBlues.AddProcess(AppName, FullPathName);
            else
                return ObjBlues.AddRecorder(AppName, FullPathName);
        }

        /// <summary>
        /// Rimuove un programma alla lista dei programmi lanciati dal BSH
        /// Se è il recorder rimuove il recorder alla lista dei recorder altrimenti rimuove l'applicazione alla lista dei programmi
        /// </summary>
        /// <param name="AppName" type="string">
        ///     <para>
        ///         Nome dell'applicazione
        ///     </para>
        /// </param>
        public bool DeleteService(string AppName)
        {
            string sFileName = m_PathApplicazione + "BluesServiceHost.ini";
            zenvilixBSH ObjBlues = new zenvilixBSH(sFileName);

            if (AppName.ToUpper() != NameRecorder.ToUpper())
                return ObjBlues.DelProcess(AppName);
            else
                return ObjBlues.DelRecorder(AppName); 
        }
        
        /// <summary>
        /// Avvia il servizio BluesServiceHost
        /// </summary>        
        /// <returns>
        /// Se tutto è ok ritorna stringa ""
        /// Altrimenti il messaggio di errore
        /// </returns>
        public string StartBshService()
        {
            try
            {
                using (Impersonator objImpersonator = new Impersonator(m_UserName, m_Domain, m_Password))
                {
                    using (System.ServiceProcess.ServiceController objSC = new System.ServiceProcess.ServiceController())
                    {
                        objSC.MachineName = ".";
                        objSC.ServiceName = "Blue's Service Host";

                        string sStatus = objSC.Status.ToString();
                        if (objSC.Status == ServiceControllerStatus.StopPending)
                            objSC.WaitForStatus(ServiceControllerStatus.Stopped);

                        objSC.Start();
                        return string.Empty;
                    }
                }
            }
            catch (Exception exc)
            {
                return exc.Message;
            }
        }
        
        /// <summary>
        /// Ferma il servizio BluesServiceHost
        /// </summary>
        /// <returns>
        /// Se tutto è ok ritorna stringa ""
        /// Altrimenti il messaggio di errore
        /// </returns>
        public string StopBshService()
        {
            try
            {
                using (Impersonator objImpersonator = new Impersonator(m_UserName, m_Domain, m_Password))
                {
                    using (System.ServiceProcess.ServiceController objSC = new System.ServiceProcess.ServiceController())
                    {
                        objSC.MachineName = ".";
                        objSC.ServiceName = "Blue's Service Host";

                        if (objSC.CanStop)
                        {
                            string sStatus = objSC.Status.ToString();
                            objSC.Stop();
                        }

                        return string.Empty;
                    }
                }
            }
            catch (Exception exc)
            {
                return exc.Message;
            }
        }

        /// <summary>
        /// Verifica user/pwd amministrativo BSH
        /// </summary>        
        ///<param name="UserName" type="string">UserName Amministratore BSH</param>
        ///<param name="Domain" type="string">Dominio dell'amministratore BSH</param>
        ///<param name="Password" type="string">Password Amministratore BSH</param>
        ///<param name="sOutMessage" type="string">stringa di output della funzione se errore dice che cosa non è andato come dovuto</param>
        /// <returns>
        /// True se tutto è ok
        /// false se non è ok sOutMessage ha il messaggio di errore
        /// </returns>
        public bool CheckAminPwd(string UserName, string Domain, string Password, ref string sOutMessage)
        {
            try
            {
                using (Impersonator objImpersonator = new Impersonator(UserName, Domain, Password))
                {
                    using (System.ServiceProcess.ServiceController objSC = new System.ServiceProcess.ServiceController())
                    {
                        objSC.MachineName = ".";
                        objSC.ServiceName = "Blue's Service Host";

                        if (objSC.CanStop)
                        {
                            string sStatus = objSC.Status.ToString();
                        }
                    }

                    sOutMessage = string.Empty;
                    return true;
                }
            }
            catch (Exception exc)
            {
                sOutMessage = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Verifica user/pwd amministrativo BSH
        /// </summary>        
        /// <returns>
        /// True se tutto è ok
        /// false se non è ok sOutMessage ha il messaggio di errore
        /// </returns>
        public bool CheckAminPwd()
        {
            string sOutMessage = string.Empty;
            return CheckAminPwd(m_UserName, m_Domain, m_Password, ref sOutMessage);
        }

        public void WriteUserPwdToBSH(string UserName, string Domain, string Password)
        {
            //stoppo il BSH per sicurezza così quando inzierà a leggere il file .ini
            // avrà i nuovi username e password
            StopBshService();
            MeltaniaIni ini = new MeltaniaIni(m_PathApplicazione + "BluesServiceHost.ini");
            ini.WriteStringValueToIni("Settings", "User", UserName, false);
            ini.WriteStringValueToIni("Settings", "Domain", Domain, false);
            MeltaniaBluesServiceHostCrypto objBSHC = new MeltaniaBluesServiceHostCrypto();
            string sPassword = objBSHC.Encrypt(Password);
            ini.WriteStringValueToIni("Settings", "Pwd", sPassword, false);
            // avvio il BSH
            StartBshService();
        }

        /// <summary>
        /// Effettua la stessa operazione di FindProcessAndKill (del processo) con l'imbroglio del'utente amministrativo
        /// </summary>
        /// <param name="AppName" type="string">
        ///     <para>
        ///         Nome del processo
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///         TRUE se il processo è morto
        ///     </para>
        /// </returns>
        public bool ForceKill(string AppName)
        {
            using (Impersonator objImpersonator = new Impersonator(m_UserName, m_Domain, m_Password))
            {
                MeltaniaProcess.MeltaniaProcess.FindProcessAndKill(AppName); 

                return !MeltaniaProcess.MeltaniaProcess.ProcessExists(AppName);
            }
        }
         

    }

}
