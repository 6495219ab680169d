/*
 * Reads every contact reachable from the default Outlook contacts folder through MAPI, turns each
 * non-empty phone number into an entry keyed by number and name, and writes the whole collection
 * to an encrypted file. Main picks the ini, log and data paths from the arguments, starts logging,
 * then runs NetMAPI Init, Login, OpenMessageStore, OpenContacts and GetContents in that order,
 * stopping at the first failure. LoadOutlookContacts then walks the folder tree recursively, using
 * the static pointer list as a work queue, and fills the static dictionary through InsertInList.
 * Only after loading succeeds is the dictionary serialized, followed by Logout and Term.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using MAPIEx;
using TorbeTro;
using RalnoRia;




namespace SerializerOutlookContacts
{
    /// <summary>
    /// All state is static and shared by the recursive walk, so Main must run only once per
    /// process.
    /// </summary>
    class Program
    {		
		//Sezioni ini file	
		private const string sSECTION_GENERALE = "General";
		
		//Chiavi ini file
		private const string sENTRY_ENABLE_LOG = "EnableLog";
		
		//Valori chiavi ini file
		private const string sTRUE_VALUE = "1";
		/// <summary>
		/// The output file name, joined to the data path with a backslash in Main.
		/// </summary>
		private const string sDATA_FILE_OUTLOOK = "OutlookContacts.dat";

		private const string sKEY_SERIALIZE = "KEY_HERE";
		private const string sKEY_IV_SERIALIZE = "IV__HERE";

		/// <summary>
		/// Folder pointers still to be searched for subfolders, used first in first out: Main adds
		/// the root contacts folder and the walk adds each subfolder it enters.
		/// </summary>
		private static List<IntPtr> m_oListaPuntatori = new List<IntPtr>();
		/// <summary>
		/// Keyed by phone number, a space and the built contact name, so one contact with several
		/// numbers yields one entry per distinct number.
		/// </summary>
		private static Dictionary<string, OutLookContact> m_oObjContactCollection = new Dictionary<string, OutLookContact>();



		/// <summary>
		/// Created by InitializeLogManager; the ini reader exists only when an ini file name was
		/// given.
		/// </summary>
		private static MeltaniaLog m_oLog = null;
		private static MeltaniaIni m_oIni = null;
		
		private static string m_sLogPath = "";
		private static string m_sFileIni = "";
		private static string m_sDataPath = "";
		
		/// <summary>
		/// Current recursion depth of LoadOutlookContacts, shown in every log tag of that method.
		/// </summary>
		private static int m_iRecursiveLevel = 0;


        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                //Prendo i parametri in input
                switch (args.Length)
                {
                    // Each argument count fills one more path in order ini, log, data; more than
                    // three arguments match no case and leave every path empty, which the
                    // existence checks below then replace with the startup folder.
                    case 0:
                        m_sLogPath = m_sDataPath = System.Windows.Forms.Application.StartupPath;
                        break;
                    case 1:
                        m_sFileIni = args[0];
                        m_sLogPath = m_sDataPath = System.Windows.Forms.Application.StartupPath;
                        break;
                    case 2:
                        m_sFileIni = args[0];
                        m_sLogPath = args[1];
                        m_sDataPath = System.Windows.Forms.Application.StartupPath;
                        break;
                    case 3:
                        m_sFileIni = args[0];
                        m_sLogPath = args[1];
                        m_sDataPath = args[2];
                        break;
                }
                
				// Trailing backslashes are removed because the log and data file names are later
				// appended with their own "\\".
				m_sLogPath = m_sLogPath.TrimEnd(new char[] {'\\'});
                m_sDataPath = m_sDataPath.TrimEnd(new char[] {'\\'});

                // Se mi viene passato la log path se la imposto
                if (!Directory.Exists(m_sLogPath))
                    m_sLogPath = System.Windows.Forms.Application.StartupPath;

                // Se mi viene passata la data path se la imposto
                if (!Directory.Exists(m_sDataPath))
                    m_sDataPath = System.Windows.Forms.Application.StartupPath;

                //Inizializzo il logging
                InitializeLogManager();

                // The labels say args, but the values printed are the resolved paths after the
                // fallbacks above.
                m_oLog.Log(LogType.Log, "Main", string.Format("Parametri di avvio: args[0]: {0} - args[1]: {1} - args[2]: {2}",
                                                            m_sFileIni, m_sLogPath, m_sDataPath));
			
                m_oLog.Log(LogType.Log, "Main", "Stò per eseguire la funzione NetMAPI.Init");

                if (NetMAPI.Init(true) == true)
                {
                    m_oLog.Log(LogType.Log, "Main", "Eseguita la NetMAPI.Init");

                    NetMAPI oMapi = new NetMAPI();

					if (oMapi.Login(m_sLogPath)==true)
					{
						m_oLog.Log(LogType.Log, "Main", "Eseguita la oMapi.Login");
						bool bContattiCaricati = false;
						
						if (oMapi.OpenMessageStore() == true)
						{
                            m_oLog.Log(LogType.Log, "Main", "Eseguita la oMapi.OpenMessageStore");
                            
                            if (oMapi.OpenContacts() == true && oMapi.GetContents() == true)
							{
                                m_oLog.Log(LogType.Log, "Main", "Eseguita la oMapi.OpenContacts && oMapi.GetContents");
                                
                                // On a null folder pointer this branch does its own Logout and
                                // Term before returning, because the early return skips the
                                // serialization and the Term further down.
                                if (oMapi.Folder != IntPtr.Zero)
                                    m_oListaPuntatori.Add(oMapi.Folder);
                                else
                                {
                                    m_oLog.Log(LogType.Log, "Main", "Il puntatore oMapi.Folder è NULL e quindi non posso accedere alla cartella contatti");

                                    oMapi.Logout();
                                    m_oLog.Log(LogType.Log, "Main", "Eseguita la oMapi.Logout");

                                    NetMAPI.Term();

                                    return;
                                }

                                m_oLog.Log(LogType.Log, "Main", "Ho aggiunto alla lista il puntatore della cartella");
                        
								LoadOutlookContacts(oMapi);
                                m_oLog.Log(LogType.Log, "Main", "I dati sono stati caricati da Outlook");
                                bContattiCaricati = true;
							
								if (m_oObjContactCollection!=null)
									m_oLog.Log(LogType.Log, "Main", "Sono stati caricati contatti: " + m_oObjContactCollection.Count.ToString());
							}
							else
								m_oLog.Log(LogType.Error, "Main", "La funzione oMapi.OpenContacts() && oMapi.GetContents() è fallita");
						}
						else
							m_oLog.Log(LogType.Error, "Main", "La funzione oMapi.OpenMessageStore() è fallita");
						
						// The && keeps CryptSerializeObject from running unless the contacts were
						// loaded, so a failed open leaves any earlier data file untouched; the
						// file goes to m_sDataPath\OutlookContacts.dat, with the two constants
						// passed as key and IV.
						if (bContattiCaricati && MeltaniaSerializeObject.CryptSerializeObject(m_oObjContactCollection, 
									m_sDataPath + "\\" + sDATA_FILE_OUTLOOK, sKEY_SERIALIZE, sKEY_IV_SERIALIZE) == false)
								m_oLog.Log(LogType.Error, "Main", "Fallita la funzione si Serialize nel path: " + m_sDataPath);

                        System.Threading.Thread.Sleep(1000);

                        oMapi.Logout();
					}
					else
                        m_oLog.Log(LogType.Error, "Main", "La funzione oMapi.Login() è fallita");

                    // Runs after every successful Init, whether Login succeeded or not.
                    NetMAPI.Term();
				}
				else
                    m_oLog.Log(LogType.Error, "Main", "La funzione NetMAPI.Init è fallita");
            }
            catch (System.Exception oEx)
            {
                m_oLog.Log(LogType.Error, "Main", "Catch nel tentativo di accedere alle MAPI");
                m_oLog.LogException(oEx);
            }
        }
		
		
		/// <summary>
		/// Skips null or empty numbers, so contact fields with no value add nothing. With number
		/// "555", name "Anna Bianchi " the key is "555 Anna Bianchi "; a second call with the same
		/// key is ignored, so the first phone type read for a number wins. Errors are logged and
		/// never passed to the caller.
		/// </summary>
		private static void InsertInList(string sKey, string sEntryContact, string sContatto, string sAzienda, PhoneNumberType oType)
		{
			try
			{
				if (sKey != null && sKey.Length > 0)
				{
					OutLookContact oObjContact = new OutLookContact();
					oObjContact.sContact = sContatto;
					oObjContact.sCompany = sAzienda;
					oObjContact.sIDContatto = sEntryContact;
					oObjContact.sPhoneNumber = sKey;
					oObjContact.oNumType = oType;
				
					if (!m_oObjContactCollection.ContainsKey(sKey + " " + sContatto))
						m_oObjContactCollection.Add(sKey + " " + sContatto, oObjContact);
				}
			}
			catch (System.Exception oEx)
			{
				m_oLog.Log(LogType.Error, "InsertInList", "Errore nell'inserimento del contatto");
				m_oLog.LogException(oEx);
			}
		}
		
		/// <summary>
		/// Reads every contact from the current contents table, then asks for a subfolder. If one
		/// exists, it is queued, its contents are loaded and the method recurses into it. Otherwise
		/// every queued pointer is removed in order, its hierarchy is loaded with GetHierarchy and
		/// the method recurses, so sibling folders of every visited folder are also reached.
		/// </summary>
		private static void LoadOutlookContacts(NetMAPI mapi)
		{
			m_iRecursiveLevel++;
			
			if (m_iRecursiveLevel > 20)
			{
				m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "!! Recursive level troppo alta, esco.");
			}
			
			MAPIContact oContact = null;
			
			m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Avvio la routine di ricerca contatti");
			
			try
			{
				//se non ho finito, i contatti nella cartella
				while (mapi.GetNextContact(out oContact) == true)
				{
					// Each contact has its own try/finally, so one bad contact is logged and
					// disposed and the loop goes on to the next.
					if (oContact != null)
					{										
						try
						{
							string sContatto = "";
							string sAzienda = "";
							string sID_Contatto = "";
							
							#region Gestione dei contatti
							
							m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Mi creo le variabili per i valori dei contatti");
		
							//inizializzo un oggetto StringBuilder con una stringa da 1024 cioè della lunghezza massima
							StringBuilder sb = new StringBuilder(1024);
							
							StringBuilder sbAzienda = new StringBuilder(1024);
							StringBuilder sbPhone = new StringBuilder(1024);
							StringBuilder sbID_Contatto = new StringBuilder(1024);
							
							//prendo il nome dell'utente
							oContact.GetName(sb, MAPIContact.NameType.GivenName);
							// Each non-empty name part is followed by a space, so "Anna" and
							// "Bianchi" give "Anna Bianchi " with a trailing space that becomes
							// part of the dictionary key.
							if(sb.Length > 0) sContatto +=	sb.ToString() + " ";
							
							m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Preso GIVEN_NAME: " + sb.ToString());
							
							// The shared builder is emptied before the next read so an earlier
							// name part cannot be read again when the next call puts nothing in
							// it.
							sb = sb.Remove(0, sb.Length);

							oContact.GetName(sb, MAPIContact.NameType.MiddleName);
							if(sb.Length > 0) sContatto +=	sb.ToString() + " ";

							m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Preso MIDDLE_NAME: " + sb.ToString());
							
							sb = sb.Remove(0, sb.Length);
							
							oContact.GetName(sb, MAPIContact.NameType.Surname);
							if(sb.Length > 0) sContatto +=	sb.ToString() + " ";

							m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Preso SURNAME: " + sb.ToString());
							
							sb = sb.Remove(0, sb.Length);
							
							//prendo il nome dell'azienda
							oContact.GetCompany(sbAzienda);
							sAzienda = sbAzienda.ToString();
							
							m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Presa AZIENDA: " + sAzienda);
							
							//prendo l'Entry_ID del contatto
							oContact.GetContactID(sbID_Contatto);
							sID_Contatto = sbID_Contatto.ToString();
							
							m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Preso l'intero contatto, ora aggiungo alla lista: " + sContatto);
							
							m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Preso l'intero contatto, con ID: " + sID_Contatto);
							
							#endregion
							
							#region Gestione dei numeri di telefono
							
							// Business and CompanyMain map to FIXED, Pager and Mobile to MOBILE,
							// both fax kinds to FAX. The order of these reads decides the stored
							// type when one number repeats: a number filled as both Business and
							// Mobile is kept as FIXED.
							oContact.GetPhoneNumber(sbPhone, MAPIContact.PhoneType.Business);
							InsertInList(sbPhone.ToString(), sID_Contatto, sContatto, sAzienda, PhoneNumberType.FIXED);
							sbPhone = sbPhone.Remove(0, sbPhone.Length);
							
							oContact.GetPhoneNumber(sbPhone, MAPIContact.PhoneType.CompanyMain);
							InsertInList(sbPhone.ToString(), sID_Contatto, sContatto, sAzienda, PhoneNumberType.FIXED);
							sbPhone = sbPhone.Remove(0, sbPhone.Length);
							
							oContact.GetPhoneNumber(sbPhone, MAPIContact.PhoneType.Pager);
							InsertInList(sbPhone.ToString(), sID_Contatto, sContatto, sAzienda, PhoneNumberType.MOBILE);
							sbPhone = sbPhone.Remove(0, sbPhone.Length);
							
							//prendo il numero dell'abitazione
							oContact.GetPhoneNumber(sbPhone, MAPIContact.PhoneType.Home);
							InsertInList(sbPhone.ToString(), sID_Contatto, sContatto, sAzienda, PhoneNumberType.HOME);
							sbPhone = sbPhone.Remove(0, sbPhone.Length);

							//prendo il fax
							oContact.GetPhoneNumber(sbPhone, MAPIContact.PhoneType.PrimaryFax);
							InsertInList(sbPhone.ToString(), sID_Contatto, sContatto, sAzienda, PhoneNumberType.FAX);
							sbPhone = sbPhone.Remove(0, sbPhone.Length);
							
							oContact.GetPhoneNumber(sbPhone, MAPIContact.PhoneType.BusinessFax);
							InsertInList(sbPhone.ToString(), sID_Contatto, sContatto, sAzienda, PhoneNumberType.FAX);
							sbPhone = sbPhone.Remove(0, sbPhone.Length);
							
							//prendo il numero di cellulare
							oContact.GetPhoneNumber(sbPhone, MAPIContact.PhoneType.Mobile);
							InsertInList(sbPhone.ToString(), sID_Contatto, sContatto, sAzienda, PhoneNumberType.MOBILE);
							sbPhone = sbPhone.Remove(0, sbPhone.Length);
							
							//numero altro
							oContact.GetPhoneNumber(sbPhone, MAPIContact.PhoneType.Other);
							InsertInList(sbPhone.ToString(), sID_Contatto, sContatto, sAzienda, PhoneNumberType.OTHER);

							#endregion
							
							m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Fine fase di inserimento");
						}
						catch(Exception oEx)
						{
							string sMess = oEx.ToString();
							m_oLog.Log(LogType.Error, "LoadOutlookContacts: " + m_iRecursiveLevel, "Errore routine ricerca contatti: " + sMess);
							m_oLog.LogException(oEx);
						}
						finally
						{
							// Runs on success and on error alike, so every contact handed out by
							// GetNextContact is released.
							oContact.Dispose();
							oContact = null;
							
							m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Fatta la dispose del contact");
						}
					}
					else
					{
						m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "GetNextContact ha restituito un oContact = null");
					}
				}
			}
			catch (System.Exception oEx)
			{
				// An error here ends the contact loop for this folder only; the subfolder search
				// below still runs.
				m_oLog.Log(LogType.Error, "LoadOutlookContacts: " + m_iRecursiveLevel, "mapi.GetNextContact(out oContact) ERRORE");
				m_oLog.LogException(oEx);
			}

            // Controllo l'eventuale presenza di subfolder
			StringBuilder sbFolderName = new StringBuilder(1024);
			
			m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Prendo la sotto cartella");
			// A non-zero pointer means a subfolder was found and is handled by the branch below.
			IntPtr ptrTemp = mapi.GetNextSubFolder(sbFolderName);
			m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Presa la sotto cartella ");
			
			if (ptrTemp != IntPtr.Zero)
			{
				m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Cerco negli altri fratelli, folder id " + ptrTemp.ToString());
				
				// Se la sotto cartella è settata, salvo i suoi puntatori nella lista
				m_oListaPuntatori.Add(ptrTemp);

				// Loads the subfolder's contents so the recursive call reads its contacts through
				// GetNextContact.
				mapi.GetContents(ptrTemp);

				sbFolderName = null;
				LoadOutlookContacts(mapi);
			}
			else
			{
				m_oLog.Log(LogType.Log, "LoadOutlookContacts: " + m_iRecursiveLevel, "Cerco nei rimanenti rami, cartelle rimanenti " + m_oListaPuntatori.Count.ToString());
				
				// Se la sotto cartella non è settata passo a prendere la seguente 
				while (m_oListaPuntatori.Count!=0)
				{
					// Pointers are taken from the front of the list, so folders are processed in
					// the order they were added.
					mapi.GetHierarchy(m_oListaPuntatori[0]);
					m_oListaPuntatori.Remove(m_oListaPuntatori[0]);
					LoadOutlookContacts(mapi);
				}
			}
			
			// Restores the caller's depth so its log tags show its own level.
			m_iRecursiveLevel--;
		}
		
		#region InitializeLogManager
		
		/// <summary>
		/// Creates the log once, in overwrite mode, writing to SerializerOutlookContacts.log in the
		/// log path. Logging stays on unless an ini file was given, in which case the
		/// General/EnableLog entry is read with sTRUE_VALUE as the third argument. Any exception is
		/// caught and not logged.
		/// </summary>
		private static void InitializeLogManager()
		{
			try
			{
				//Inizializzo la classe di accesso al file di ini locale
				if (m_oIni == null && m_sFileIni.Length > 0)
					m_oIni = new MeltaniaIni(m_sFileIni);
				
				//Inizializzo il logging
				if (m_oLog == null)
					m_oLog = new MeltaniaLog();

				m_oLog.SetLogMode(RalnoRia.LogType.OverWrite);
				
				m_oLog.SetClassName( "SerializerOutlookContacts" );

				m_oLog.SetLogFile(m_sLogPath + "\\SerializerOutlookContacts.log");

				bool bEnableLog = true;

				if (m_sFileIni.Length > 0)
				{
					//Leggo se abilitare o meno il logging
					bEnableLog = m_oIni.ReadBoolValueFromIni(sSECTION_GENERALE, sENTRY_ENABLE_LOG, sTRUE_VALUE);	
				}

				m_oLog.EnableLog(bEnableLog);
			}
			catch (Exception oEx)
			{
				string sMess = oEx.Message;
			}			
		}
		
		#endregion
    }
}
