/*
 * Turns fixed-width time and date-time text into DateTime values by reading digits at set
 * positions, and builds display labels from a contact's name, company and number. Impersonator
 * logs an account on in its constructor, impersonates a duplicate of its token on the current
 * thread, and reverts in Dispose, so impersonation lasts from construction until Dispose, as with
 * a using block.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace RalnoRia
{
    public class MeltaniaFormat
    {
        public static DateTime DeformattaOra(string sOra)
        {
            DateTime tTime;
            string szHour = "00";
            string szMinutes = "00";
            string szSecond = "00";
            // Only lengths 5 ("mm:ss") and 8 ("hh:mm:ss") are read, and the separator characters
            // are never checked. "12:34" gives 00:12:34 and "08:15:30" gives 08:15:30, both on
            // DateTime.MinValue's day. Any other length yields midnight. Non-digits throw
            // FormatException, and out-of-range parts such as "25:00:00" throw from the DateTime
            // constructor.
            switch (sOra.Length)
            {
                case 5:
                    szMinutes = sOra.Substring(0, 2);
                    szSecond = sOra.Substring(3, 2);
                    break;
                case 8:
                    szHour = sOra.Substring(0, 2);
                    szMinutes = sOra.Substring(3, 2);
                    szSecond = sOra.Substring(6, 2);
                    break;
                default:
                    break;
            }

            tTime = new DateTime(1, 1, 1, Convert.ToInt16(szHour), Convert.ToInt16(szMinutes), Convert.ToInt16(szSecond));

            return tTime;
        }

        public static DateTime DeformattaDataOra(string sDataOra)
        {
            DateTime dtTime;
            string sDay = "01";
            string sMonth = "01";
            string sYear = "01";
            string sHour = "00";
            string sMinutes = "00";
            string sSecond = "00";

            // Only the 16-character "dd/MM/yyyy HH:mm" layout is read, by position, and seconds
            // are always 0. Any other length returns DateTime.MinValue from the defaults, because
            // year "01" parses as 1.
            switch (sDataOra.Length)
            {
                case 16:
                    sDay = sDataOra.Substring(0, 2);
                    sMonth = sDataOra.Substring(3, 2);
                    sYear = sDataOra.Substring(6, 4);
                    sHour = sDataOra.Substring(11, 2);
                    sMinutes = sDataOra.Substring(14, 2);
                    break;
                default:
                    break;
            }

            dtTime = new DateTime(
                Convert.ToInt16(sYear),
                Convert.ToInt16(sMonth),
                Convert.ToInt16(sDay),
                Convert.ToInt16(sHour),
                Convert.ToInt16(sMinutes),
                Convert.ToInt16(sSecond));

            return dtTime;
        }

        public static string FormattaContatto(string sNomeContatto, string sAziendaContatto)
        {
            if (sNomeContatto == null)
                sNomeContatto = "";
            if (sAziendaContatto == null)
                sAziendaContatto = "";

            // Both parts are trimmed before use. Name "N" with company " C " gives "N (C)", and an
            // empty company gives just "N". An empty name with a company gives " (C)", keeping the
            // leading space.
            sNomeContatto = sNomeContatto.TrimStart();
            sNomeContatto = sNomeContatto.TrimEnd();

            sAziendaContatto = sAziendaContatto.TrimStart();
            sAziendaContatto = sAziendaContatto.TrimEnd();

            string sRet;

            // se esiste sia il contatto che la compagnia inserisce tra parentesi la compagnia
            if(sAziendaContatto.Length > 0)
            {
                sRet = string.Format("{0} ({1})", sNomeContatto, sAziendaContatto);
            }
            // se esiste il contatto ma non la compagnia inserisce solo il contatto
            else
            {
                sRet = string.Format("{0}", sNomeContatto);
            }

            return sRet;
        }

        public static string FormattaNomeRegistrazione(string sContatto, string sCompany, string sNumero)
        {
            string sDisplay = "";
            if (sContatto == null)
                sContatto = "";
            if (sCompany == null)
                sCompany = "";
            if (sNumero == null)
                sNumero = "";
            
            if (sContatto.Length == 0 && sCompany.Length == 0 && sNumero.Length == 0)
                return "";

            /* parterò dalla considerazione che le tre stringhe (sContatto,sCompany,sNumero)
             * possano essere sia vuote che riempite con il loro contenuto in tutte le combinazioni
             * 
             * costruisco dalla parte del nome
             */
            if (sContatto.Length != 0)
                sDisplay += sContatto;

            // No trimming is done here. Name "N", company "C" and number "5" give "N - C (5)".
            // Company and number alone give "C (5)", and the number alone gives "5".
            if (sContatto.Length != 0 && sCompany.Length != 0)
            {
                sDisplay += " - " + sCompany;
            }
            else
            {
                if(sContatto.Length == 0 && sCompany.Length != 0)
                    sDisplay += sCompany;
            }

            if(sDisplay.Length != 0 && sNumero.Length != 0)
                sDisplay += " (" + sNumero + ")";
            else
            {
                if (sDisplay.Length == 0 && sNumero.Length != 0)
                    sDisplay = sNumero;
            }

            return sDisplay;
        }
    }

    public class Impersonator : IDisposable
    {
        [DllImport("advapi32.dll", SetLastError = true)]
        static extern int LogonUser(string lpszUserName, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern int DuplicateToken(IntPtr hToken, int impersonationLevel, ref IntPtr hNewToken);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool RevertToSelf();

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// These select an interactive logon through the default provider. LogonUser and
        /// DuplicateToken return nonzero on success, which the checks below rely on.
        /// </summary>
        const int LOGON32_LOGON_INTERACTIVE = 2;
        const int LOGON32_PROVIDER_DEFAULT = 0;

        WindowsImpersonationContext impersonationContext = null;

        public Impersonator(string userName, string domainName, string password)
        {
            // A null or empty user name skips impersonation entirely, so the thread keeps its
            // identity and Dispose does nothing.
            if (string.IsNullOrEmpty(userName))
                return;

            ImpersonateValidUser(userName, domainName, password);
        }

        public void Dispose()
        {
            UndoImpersonation();
        }

        void ImpersonateValidUser(string userName, string domain, string password)
        {
            WindowsIdentity tempWindowsIdentity = null;
            IntPtr token = IntPtr.Zero;
            IntPtr tokenDuplicate = IntPtr.Zero;

            try
            {
                // RevertToSelf first drops any impersonation already active on the thread, so the
                // logon runs as the process account. Each failing API throws a Win32Exception
                // built from the last Win32 error, so the constructor throws.
                if (RevertToSelf())
                {
                    if (LogonUser(userName, domain, password, LOGON32_LOGON_INTERACTIVE,
                        LOGON32_PROVIDER_DEFAULT, ref token) != 0)
                    {
                        // Level 2 is SecurityImpersonation, which lets the thread act as the user
                        // on the local machine.
                        if (DuplicateToken(token, 2, ref tokenDuplicate) != 0)
                        {
                            tempWindowsIdentity = new WindowsIdentity(tokenDuplicate);
                            // Dispose later undoes this context. The identity and both token
                            // handles are released in the finally block, whether or not
                            // impersonation succeeded.
                            impersonationContext = tempWindowsIdentity.Impersonate();
                        }
                        else
                        {
                            throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
                        }
                    }
                    else
                    {
                        throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
                    }
                }
                else
                {
                    throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
                }
            }
            finally
            {
                if (tempWindowsIdentity != null)
                {
                    tempWindowsIdentity.Dispose();
                }
                if (token != IntPtr.Zero)
                {
                    CloseHandle(token);
                }
                if (tokenDuplicate != IntPtr.Zero)
                {
                    CloseHandle(tokenDuplicate);
                }
            }
        }

        void UndoImpersonation()
        {
            // Undo restores the thread's previous identity, and clearing the field makes any later
            // Dispose call do nothing.
            if (impersonationContext != null)
            {
                impersonationContext.Undo();
                impersonationContext.Dispose();
                impersonationContext = null;
            }
        }
    }
}
