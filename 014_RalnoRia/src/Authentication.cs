/*
 * Base class for authentication providers. Subclasses implement connecting, authenticating and
 * user lookup. This class supplies shared INI configuration access, optional logging and a Windows
 * domain logon check. The configuration file is found by combining ConfigurationPath and
 * ConfigurationFileName, and both must be set before ReadConfigurationProperty,
 * WriteConfigurationProperty or LogonOnDomain is used, because each of these first runs
 * CheckConfigurationFile, which throws when a part is empty or the file cannot be opened. Settings
 * are kept in the "main" section. LogonOnDomain reads the configured logon type, calls LogonUser
 * and returns 0 or a Win32 error code that can be compared with the ERROR_ constants below.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Security.Principal;

namespace RalnoRia
{
    /// <summary>
    /// Abstract parent class for authenticatication . Provider(AD , Local , Custom Web service based)
    /// </summary>
    public abstract class Authentication
    {
        /// <summary>
        /// Win32 error codes that LogonOnDomain can pass back from Marshal.GetLastWin32Error when
        /// LogonUser returns false.
        /// </summary>
        public const int ERROR_PASSWORD_MUST_CHANGE = 1907;

        public const int ERROR_LOGON_FAILURE = 1326;
        public const int ERROR_ACCOUNT_RESTRICTION = 1327;
        public const int ERROR_ACCOUNT_DISABLED = 1331;
        public const int ERROR_INVALID_LOGON_HOURS = 1328;
        public const int ERROR_NO_LOGON_SERVERS = 1311;
        public const int ERROR_INVALID_WORKSTATION = 1329;
        public const int ERROR_ACCOUNT_LOCKED_OUT = 1909;
        public const int ERROR_ACCOUNT_EXPIRED = 1793;
        public const int ERROR_PASSWORD_EXPIRED = 1330;
        public const int ERROR_INVALID_ACCOUNT_NAME = 1315;
        //
        public const int ERROR_CFG_INVALID_USER_PROPERTY = -1000;
        /// <summary>
        /// This group of application codes runs from -1000 to -1006. Because they are negative,
        /// they can never coincide with the positive Win32 codes above. They report missing
        /// configuration entries, or a user found on AD but not on BLUES.
        /// </summary>
        public const int ERROR_CFG_USER_FIELDS_NOT_FOUND = -1001;
        public const int ERROR_CFG_USERNAME_NOT_CONFIGURED = -1002;
        public const int ERROR_CFG_DOMAIN_NOT_CONFIGURED = -1003;
        public const int ERROR_CFG_PASSWORD_NOT_CONFIGURED = -1004;
        public const int ERROR_CUSTOM_ID_NOT_CONFIGURED = -1005;
        public const int ERROR_USER_EXISTS_ON_AD_BUT_DOESNT_ON_BLUES = -1006;
        //
        public const int VAL_USER_EXISTS_ON_AD_AND_BLUES = 0;
        /// <summary>
        /// Success is 0, the same value as VAL_USER_EXISTS_ON_AD_AND_BLUES and as LogonOnDomain's
        /// success result, so a 0 return reads as success for all three.
        /// </summary>
        public const int AUTHENTICATION_SUCCESFULL = 0;


        public const String BLUES_USERNAME = "BLUES_USERNAME";
        public const String BLUES_PWD = "BLUES_PWD";
        public const String BLUES_ROLE = "BLUES_ROLE";

        /// <summary>
        /// Name of the "main" entry that LogonOnDomain reads to choose the logon type; its value
        /// must be a number.
        /// </summary>
        public const String CFG_AD_LOGONTYPE = "CFG_AD_LOGONTYPE";
        public const String CLASS_ISTANCE_NAME = "RalnoRia.Authentication";

        public Authentication(ILog log)
        {
            m_logger = log;
        }

        /// <summary>
        /// With this constructor m_logger stays null, so Log calls do nothing until EnableLog
        /// supplies a logger.
        /// </summary>
        public Authentication()
        {
            m_logger = null;
        }

        #region PInvoke Signatures

        /// <summary>
        /// The numeric values are the logon types that LogonUser expects, so a member can be passed
        /// straight to the native call; LogonOnDomain maps the configured number onto them.
        /// </summary>
        enum LogonTypes : uint
        {
            Interactive = 2,
            Network = 3,
            Batch = 4,
            Service = 5,
            Unlock = 7,
            NetworkCleartext = 8,
            NewCredentials = 9
        }

        enum LogonProviders : uint
        {
            /// <summary>
            /// Use the standard logon provider for the system. 
            /// The default security provider is negotiate, unless you pass NULL for the domain name and the user name 
            /// is not in UPN format. In this case, the default provider is NTLM. 
            /// NOTE: Windows 2000/NT:   The default security provider is NTLM.
            /// </summary>
            Default = 0,
            WinNT35 = 1,
            WinNT40 = 2,
            WinNT50 = 3
        }

        /// <summary>
        /// SetLastError = true keeps LogonUser's error code available to Marshal.GetLastWin32Error
        /// after a false return.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        static extern bool LogonUser(String principal, String authority,
           String password, LogonTypes logonType,
           LogonProviders logonProvider, out IntPtr token);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool CloseHandle(IntPtr handle);

        #endregion

        #region Class Members

        protected Dictionary<String, String> m_SysParameters;
        protected Dictionary<String, String> m_UserParameters;

        protected ILog m_logger = null;

        /// <summary>
        /// directory of the configuration file , containing configuration for authentication op
        /// </summary>
        protected String m_ConfigFileDirectory = String.Empty;
        /// <summary>
        /// file name of the configuration file , if specified
        /// </summary>
        protected String m_ConfigFileName = String.Empty;

        #endregion

        #region Abstract Methods

        #region Parameters

        /// <summary>
        /// Path.Combine joins the two parts: if both are still empty the result is empty, and a
        /// rooted file name replaces the directory.
        /// </summary>
        public String ConfigurationCompletePath
        {
            get
            {
                return System.IO.Path.Combine(m_ConfigFileDirectory, m_ConfigFileName);
            }
        }
        /// <summary>
        ///  file name of the configuration file , containing configuration for authentication op
        /// </summary>
        public virtual String ConfigurationFileName
        {
            get { return m_ConfigFileName; }
            set
            {
                m_ConfigFileName = value;
            }
        }
        /// <summary>
        /// The directory of the configuration file , if specified
        /// </summary>
        public virtual String ConfigurationPath
        {
            get { return m_ConfigFileDirectory; }
            set
            {
                m_ConfigFileDirectory = value;
            }
        }

        #endregion

        public abstract int ConnectToAuthorizationProvider();

        public abstract void DisconnectFromAuthorizationProvider();

        /// <summary>
        /// Function that emulates a "normal" authentication giving username and password as input and receiving back {role of user , superuser or not ecc}
        /// </summary>
        public abstract int Authenticate(String username, String password, out Dictionary<String, String> dizUserInfo);

        public abstract int Authenticate(Dictionary<String, String> Params, out Dictionary<String, String> dizUserInfo);

        public abstract Dictionary<String, String> GetAuthParameters();

        public abstract Dictionary<String, String> GetSysParameters();

        public abstract bool CheckAuthParameters(Dictionary<String, String> Params, ref String sMessage);

        public abstract List<String> GetConfigurationKeys();

        public abstract Boolean HasAlternativeUserNameKey { get; }

        public abstract String GetAlternativeUserNameKey { get; }

        public bool IsLogEnabled()
        {
            if (m_logger == null)
                return false;
            return true;
        }

        public void DisableLog()
        {
            m_logger = null;
        }

        public void EnableLog(ILog log)
        {
            m_logger = log;
        }

        /// <summary>
        /// Both Log overloads drop the message when no logger is set and write at INFO level; this
        /// one tags the entry with "Authentication".
        /// </summary>
        protected void Log(String sMessage)
        {
            if (m_logger != null)
                m_logger.WriteLog(LogType.INFO_LOG, "Authentication", sMessage);
        }

        protected void Log(String sFunction, String sMessage)
        {
            if (m_logger != null)
                m_logger.WriteLog(LogType.INFO_LOG, sFunction, sMessage);
        }

        /// <summary>
        /// Read the given configuration key from the configuration file
        /// </summary>
        public virtual String ReadConfigurationProperty(String key)
        {
            Log("ReadConfigurationProperty", "called");
            // Throws before any reading if the directory or file name is unset, the file is
            // absent, or it cannot be opened.
            CheckConfigurationFile();

            if (String.IsNullOrEmpty(ConfigurationCompletePath))
                throw new Exception("Unable to find configuration file.");

            MeltaniaIni TIni = new MeltaniaIni(ConfigurationCompletePath);
            // An absent entry and an entry with an empty value both return "", so callers cannot
            // tell them apart; LogonOnDomain treats "" as no configured logon type.
            if (TIni.IsEntryPresent("main", key))
            {
                return TIni.ReadStringValueFromIni("main", key, false);
            }
            return "";
        }

        public virtual Boolean WriteConfigurationProperty(String key, String value)
        {
            Log("WriteConfigurationProperty", "called");
            CheckConfigurationFile();

            if (String.IsNullOrEmpty(ConfigurationCompletePath))
                throw new Exception("Unable to find configuration file.");

            MeltaniaIni TIni = new MeltaniaIni(ConfigurationCompletePath);
            return TIni.WriteStringValueToIni("main", key, value, false);
        }

        public virtual Boolean CheckConfigurationFile()
        {
            Log("CheckConfigurationFile", "called");

            // The checks run in this order: directory, file name, existence, then readability. The
            // first failure throws, so the method either returns true or does not return at all.
            if (String.IsNullOrEmpty(m_ConfigFileDirectory))
                throw new Exception("Configuration Path invalid");

            if (String.IsNullOrEmpty(m_ConfigFileName))
                throw new Exception("Configuration File invalid");

            if (!File.Exists(ConfigurationCompletePath))
                throw new Exception("Unable to find configuration file in folder:" + ConfigurationCompletePath);

            FileStream f = null;
            Boolean readed = false;

            // The file is opened only to prove it can be read, and the finally block closes it at
            // once, even when OpenRead throws.
            try
            {
                f = File.OpenRead(ConfigurationCompletePath);
                readed = f.CanRead;
            }
            finally
            {
                if (f != null)
                    f.Close();

            }

            if (!readed)
                throw new Exception("Unable to read configuration File, check permission.");

            return true;
        }

        public abstract Boolean UserExists(String UserName);
        #endregion

        #region Infrastructure
        /// <summary>
        /// Checks credentials against Windows and returns 0 on success or the Win32 error code on
        /// failure; the token only serves as proof of a successful logon and is closed before
        /// returning. Because the logon type is read from configuration, this throws when the
        /// configuration file is not set up.
        /// </summary>
        protected int LogonOnDomain(String sUsername, String sDomain, String sPassword)
        {
            int nRetVal = 0;

            // Call LogonUser to obtain a handle to an access token.
            IntPtr tokenHandle = IntPtr.Zero;
            LogonTypes logonType = LogonTypes.Network;
            // Both dwVal and logonType start at Network (3), so with no CFG_AD_LOGONTYPE entry a
            // network logon is used.
            uint dwVal = 3;
            if (ReadConfigurationProperty(CFG_AD_LOGONTYPE) != "")
            {
                // Non-numeric text makes Convert.ToUInt32 throw FormatException, and negative text
                // makes it throw OverflowException.
                dwVal = Convert.ToUInt32(ReadConfigurationProperty(CFG_AD_LOGONTYPE));
                Log("using logontype:" + dwVal.ToString());
                // A configured "8" selects NetworkCleartext; any number without a case, such as 6,
                // falls back to Network.
                switch (dwVal)
                {
                    case ((uint)LogonTypes.Interactive):
                        logonType = LogonTypes.Interactive;
                        break;
                    case ((uint)LogonTypes.Network):
                        logonType = LogonTypes.Network;
                        break;
                    case ((uint)LogonTypes.Batch):
                        logonType = LogonTypes.Batch;
                        break;
                    case ((uint)LogonTypes.Service):
                        logonType = LogonTypes.Service;
                        break;
                    case ((uint)LogonTypes.Unlock):
                        logonType = LogonTypes.Unlock;
                        break;
                    case ((uint)LogonTypes.NetworkCleartext):
                        logonType = LogonTypes.NetworkCleartext;
                        break;
                    case ((uint)LogonTypes.NewCredentials):
                        logonType = LogonTypes.NewCredentials;
                        break;
                    default:
                        logonType = LogonTypes.Network;
                        break;
                }
            }

            try
            {
                // The error code is read immediately after the failed call and returned; the
                // finally block still runs on that early return.
                if (!LogonUser(sUsername, sDomain, sPassword, logonType, LogonProviders.Default, out tokenHandle))
                {
                    nRetVal = Marshal.GetLastWin32Error();
                    return nRetVal;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Close the handle to the access token.
                CloseHandle(tokenHandle);
            }
            // Reached only when LogonUser succeeded, so nRetVal is still 0.
            return nRetVal;
        }


        #endregion
    }

}
