/*
 * Drives SMS sending through providers described by XML templates. InitializeSmsPlugIn opens the
 * INI settings, starts the logger, rewrites legacy provider codes and loads the provider
 * dictionary, and it must run before the other public methods, which rely on m_logger and
 * m_iniFileSettings. A credit, send or test request resolves a provider ID, falling back to the
 * INI's General/Active entry, and takes credentials from that provider's INI section or from the
 * caller. It fills the provider's URL or POST templates by replacing %TAG% placeholders, sends
 * through ServerComunication, and classifies the reply with the provider's success and error
 * regular expressions. The options control works on the same dictionary and INI object.
 */
using SmsMultiProviderPlugin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using Attendant.Utilities;
using TorbeTro;
using RalnoRia;
using RequestMethodType = SmsMultiProviderPlugin.RequestMethodEnum;

namespace SmsMultiProviderPlugin
{
    public class SmsProviderManager : TorbeTro.ISmsMultiProvider
    {
        /// <summary>
        /// Callback shape handed to the options control so it can test credentials before they are
        /// saved; the credit text and the result code come back through the ref parameters.
        /// </summary>
        public delegate void DelegateEventTestConnection(string sProviderID, string sMittente, string sUser, string sPassword, string sGateWay, ref string sCredit, ref ErrorCode eErrorCode);

        /// <summary>
        /// INI names: Active and EnableLog live in the General section, while per-provider entries
        /// such as sender, user, password and gateway live in a section named after the ProviderID.
        /// </summary>
        private const string sSECTION_GENERALE = "General";
        private const string sENTRY_ACTIVE_PROVIDER = "Active";
        private const string sENTRY_ENABLE_LOG = "EnableLog";
        private const string sENTRY_SENDER = "SmsSender";
        private const string sENTRY_USER = "User";
        private const string sENTRY_PASSWORD = "Password";
        private const string sENTRY_PROXY_USER = "ProxyUser";
        private const string sENTRY_PROXY_PASW = "ProxyPassword";
        private const string sENTRY_GATEWAY = "GateWay";
        /// <summary>
        /// Written to EnableLog by EnableLog(bool). sTRUE_VALUE is also the default for that read,
        /// and the credit that GetCredit reports for providers without a credit URL.
        /// </summary>
        private const string sTRUE_VALUE = "1";
        private const string sFALSE_VALUE = "0";
        /// <summary>
        /// Providers keyed by ProviderID. When a later XML file has an entry with the same ID, it
        /// replaces the earlier one, and the options control receives this same instance.
        /// </summary>
        private readonly Dictionary<string, SmsMultiProvider>
            m_smsProviderList = new Dictionary<string, SmsMultiProvider>();

        /// <summary>
        /// Exposes the live dictionary, not a copy, so changes made through it affect later sends
        /// and SaveSmsProviderList.
        /// </summary>
        public Dictionary<string, SmsMultiProvider> SmsProviderObjList { get => m_smsProviderList; }

        private DelegateEventTestConnection m_delegateTest;
        private IFileIni m_iniFileSettings;
        /// <summary> Unico file di log </summary>
        private ILogger m_logger;
        /// <summary>
        /// Set by InitializeSmsPlugIn; both loading and saving use this path.
        /// </summary>
        private string m_defaultProvidersPath = "";
        /// <summary>
        /// Created on the first GetOptionControlForm call and reused afterwards. It stays null
        /// until then, which SaveOptionSettings and GetCredentialFromOption check for.
        /// </summary>
        private Option _OptionControl;
        private string m_externalLogPath = "";
        private readonly IFileIniManagerFactory m_fileIniManagerFactory;
        private readonly ILoggerFactory m_loggerFactory;
        private readonly IFileUtils m_fs;
        private readonly IXmlUtils m_xmlUtils;
        private readonly ISmsMultiProviderConfiguration m_smsMultiProviderConfigs;

        public SmsProviderManager()
        {
            CommonInitialization();
            m_fileIniManagerFactory = new FileIniManagerFactory();
            m_loggerFactory = new LoggerFactory();
            m_xmlUtils = new XmlUtils();
            m_fs = new FileWrapper();
            m_smsMultiProviderConfigs = new SmsMultiProviderConfiguration();
        }

        public SmsProviderManager(IFileIniManagerFactory fileIniManagerFactory, IXmlUtils xmlUtils, IFileUtils fs,
            ILoggerFactory loggerFactory, ISmsMultiProviderConfiguration config)
        {
            CommonInitialization();
            //Inversion of control to allow unit testing with fakes and mocks
            m_fileIniManagerFactory = fileIniManagerFactory;
            m_loggerFactory = loggerFactory;
            m_xmlUtils = xmlUtils;
            m_fs = fs;
            m_smsMultiProviderConfigs = config;
        }

        /// <summary>
        /// Binds the private TestConnection into m_delegateTest, which GetOptionControlForm later
        /// hands to the options control; both constructors call it.
        /// </summary>
        private void CommonInitialization()
        {
            if (m_delegateTest == null)
            {
                m_delegateTest = new DelegateEventTestConnection(TestConnection);
            }
        }

        /// <summary>
        /// Returns true only when the default provider file exists and both loads finish without
        /// throwing. The custom file is read after the default one, so its entries win on a
        /// matching ProviderID, and it is ignored when the default file is missing. On an exception
        /// the dictionary keeps whatever providers were loaded before the failure, and false is
        /// returned.
        /// </summary>
        private bool LoadSmsProviderList()
        {
            bool bRet = false;
            try
            {
                m_logger.Log(LogType.LOG_TYPE_INFO, "LoadSmsProviderList", "File Sms Provider List: " + m_defaultProvidersPath);
                if (m_fs.Exists(m_defaultProvidersPath))
                {
                    //File xml presente
                    LoadProvidersFromXml(m_defaultProvidersPath);
                    //File xml extra presente
                    if (m_fs.Exists(m_smsMultiProviderConfigs.CustomProvidersConfigFile))
                    {
                        LoadProvidersFromXml(m_smsMultiProviderConfigs.CustomProvidersConfigFile);
                    }
                    bRet = true;
                }
                else
                {
                    m_logger.Log(LogType.LOG_TYPE_INFO, "LoadSmsProviderList", "File Sms Provider List: " + m_defaultProvidersPath + " - not exist");
                }
            }
            catch (Exception ex)
            {
                m_logger.Log(LogType.LOG_TYPE_ERROR, "LoadSmsProviderList", "Error to deserialize sms provider file " + m_defaultProvidersPath);
                m_logger.LogException(ex);
            }

            return bRet;
        }

        /// <summary>
        /// Merges one XML list into m_smsProviderList. An existing entry with the same ProviderID
        /// is removed first, so the last file, and the last duplicate within a file, wins. Entries
        /// with an empty ID are not added.
        /// </summary>
        private void LoadProvidersFromXml(string xmlFile)
        {
            List<SmsMultiProvider> providers = (List<SmsMultiProvider>)m_xmlUtils.Deserialize<List<SmsMultiProvider>>(xmlFile);
            foreach (SmsMultiProvider oProvider in providers)
            {
                if (m_smsProviderList.ContainsKey(oProvider.ProviderID))
                {
                    //Override provider if already exist
                    m_smsProviderList.Remove(oProvider.ProviderID);
                }
                if (!String.IsNullOrEmpty(oProvider.ProviderID))
                {
                    m_smsProviderList.Add(oProvider.ProviderID, oProvider);
                }
            }
        }

        /// <summary>
        /// Overwrites the default provider file with every provider now in the dictionary,
        /// including ones merged from the custom file. They are serialized as a List of
        /// SmsMultiProvider to match what LoadProvidersFromXml reads. Writing goes straight through
        /// File.CreateText rather than the injected m_fs, and errors are logged and give false.
        /// </summary>
        public bool SaveSmsProviderList()
        {
            bool bRet = false;
            try
            {
                m_logger.Log(LogType.LOG_TYPE_INFO, "SaveSmsProviderList", "Save sms provider file in " + m_defaultProvidersPath);

                List<SmsMultiProvider> oSmsMultiProviderList = new List<SmsMultiProvider>();
                foreach (SmsMultiProvider oProvider in m_smsProviderList.Values)
                {
                    oSmsMultiProviderList.Add(oProvider);
                }

                XmlSerializer serializer = new XmlSerializer(oSmsMultiProviderList.GetType());
                StreamWriter file = File.CreateText(m_defaultProvidersPath);
                serializer.Serialize(file, oSmsMultiProviderList);
                file.Close();
                bRet = true;
            }
            catch (Exception ex)
            {
                m_logger.Log(LogType.LOG_TYPE_ERROR, "SaveSmsProviderList", "Error to save sms provider file in " + m_defaultProvidersPath);
                m_logger.LogException(ex);
            }

            return bRet;
        }

        /// <summary>
        /// Rewrites legacy four-letter codes in General/Active to current provider IDs, for example
        /// VOLA becomes VolaSms. An empty entry or any other value is left untouched.
        /// InitializeSmsPlugIn runs this before loading providers, so later lookups by the active
        /// ID use the new name.
        /// </summary>
        private void CheckAndAlignOldVersion()
        {
            string oldProviderCode = m_iniFileSettings.ReadString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, false);
            m_logger.Log(LogType.LOG_TYPE_INFO, "CheckAndAlignOldVersion", "Check Version for active provider " + oldProviderCode);
            if (String.IsNullOrEmpty(oldProviderCode))
            {
                return;
            }
            else if (oldProviderCode == "VOLA")
            {
                m_iniFileSettings.WriteString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, "VolaSms", false);
            }
            else if (oldProviderCode == "TXMG")
            {
                m_iniFileSettings.WriteString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, "TextMagic", false);
            }
            else if (oldProviderCode == "NEXM")
            {
                m_iniFileSettings.WriteString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, "Nexmo", false);
            }
        }

        private bool GetProviderList(ref List<string> oListaProvider)
        {
            foreach (string sKey in m_smsProviderList.Keys)
            {
                m_logger.Log(LogType.LOG_TYPE_INFO, "GetProviderList", "Add provider " + sKey);
                oListaProvider.Add(sKey);
            }
            return true;
        }

        /// <summary>
        /// Needs m_iniFileSettings already set, because EnableLog is read from it. An existing
        /// logger is kept and only reconfigured on re-initialization, and the log file is
        /// SmsProviderManager.log inside the folder given to InitializeSmsPlugIn.
        /// </summary>
        private void InitializeLogManager()
        {
            m_logger = m_logger ?? m_loggerFactory.CreateLogger();
            m_logger.EnableLog(m_iniFileSettings.ReadBool(sSECTION_GENERALE, sENTRY_ENABLE_LOG, sTRUE_VALUE));
            m_logger.SetClassName("SmsProviderManager");
            m_logger.SetLogFile(Path.Combine(m_externalLogPath, "SmsProviderManager.log"));
            m_logger.SetLogMode(LogType.LOG_TYPE_INFO);
        }

        /// <summary>
        /// Builds the placeholder text used in provider templates from the enum name, e.g.
        /// SmsTag.SMSMESSAGE becomes %SMSMESSAGE%.
        /// </summary>
        private string FormatTag(SmsTag oTag)
        {
            return "%" + oTag + "%";
        }

        /// <summary>
        /// Applies the provider's chosen encoding to a credential or message. MD5 yields the
        /// uppercase hex digest from Utility.MD5Encode, URL percent-escapes with
        /// Uri.EscapeDataString, and PLAIN or any other value passes the text through unchanged.
        /// </summary>
        private string EncodeValue(EncodingTypeEnum oType, string sValue)
        {
            m_logger.Log(LogType.LOG_TYPE_INFO, "EncodeValue", string.Format("Request to ecode {0}", oType));

            switch (oType)
            {
                case EncodingTypeEnum.PLAIN:
                    return sValue;
                case EncodingTypeEnum.MD5:
                    return Utility.MD5Encode(sValue);
                case EncodingTypeEnum.URL:
                    return Uri.EscapeDataString(sValue);
                default:
                    return sValue;
            }
        }

        /// <summary>
        /// Reads sender, user, password and gateway from the provider's own INI section, then
        /// delegates to the full overload. GetCredit and SendSmsMessage use this form, while
        /// TestConnection calls the full overload with caller-supplied credentials.
        /// </summary>
        private bool GetSmsMultiProviderForSend(CommandType oCommandType, SmsMultiProvider oProvider, string sPhoneNumber, string sMessage, ref string Url, ref Dictionary<string, string> oPostParameters)
        {
            m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderForSend", "GetSmsMultiProviderForSend");
            string sMittente = m_iniFileSettings.ReadString(oProvider.ProviderID, sENTRY_SENDER, false);
            string sUser = m_iniFileSettings.ReadString(oProvider.ProviderID, sENTRY_USER, false);
            string sPassword = m_iniFileSettings.ReadString(oProvider.ProviderID, sENTRY_PASSWORD, true);
            string sGateWay = m_iniFileSettings.ReadString(oProvider.ProviderID, sENTRY_GATEWAY, false);

            return GetSmsMultiProviderForSend(oCommandType, oProvider, sMittente, sUser, sPassword, sGateWay, sPhoneNumber, sMessage, ref Url, ref oPostParameters);
        }

        /// <summary>
        /// Fills Url, and for POST providers oPostParameters, for either a credit query or a send.
        /// Returns false without touching either output when user or password is empty, so callers
        /// skip the network call. GET providers carry everything in the URL; POST providers only
        /// get the gateway substituted into the URL and take the rest as form fields.
        /// </summary>
        private bool GetSmsMultiProviderForSend(CommandType oCommandType, SmsMultiProvider oProvider, string sMittente, string sUser, string sPassword, string sGateWay, string sPhoneNumber, string sMessage, ref string Url, ref Dictionary<string, string> oPostParameters)
        {
            if (String.IsNullOrEmpty(sUser) || String.IsNullOrEmpty(sPassword))
            {
                return false;
            }
            m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderForSend", string.Format("CommandType {0} Provider {1} Mittente {2} User {3} GateWay {4} PhoneNumber {5} Message {6}", oCommandType, oProvider, sMittente, sUser, sGateWay, sPhoneNumber, sMessage));
            bool bAllParametersInUrl = oProvider.SendServerUrl.Contains(FormatTag(SmsTag.SMSADDRESSGATEWAY));
            
            // Credit queries use CreditServerUrl and every other command uses SendServerUrl.
            if (oCommandType == CommandType.GET_CREDIT)
            {
                Url = oProvider.CreditServerUrl;
            }
            else
            {
                Url = oProvider.SendServerUrl;
            }
            m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderForSend", "Url: " + Url);
            // In the GET path, the gateway goes in raw, while message, password and user go
            // through the provider's configured encoding, and phone and sender are always
            // percent-escaped. Example: with URL message encoding, %SMSMESSAGE% and the text 'a b'
            // become 'a%20b' in the URL.
            if (oProvider.RequestMethod == RequestMethodType.GET)
            {
                //Inserisco parametri.           
                Url = Url.Replace(FormatTag(SmsTag.SMSADDRESSGATEWAY), sGateWay);                
                Url = Url.Replace(FormatTag(SmsTag.SMSMESSAGE), EncodeValue(oProvider.MessageEncoding, sMessage));
                Url = Url.Replace(FormatTag(SmsTag.SMSPASSWORD), EncodeValue(oProvider.PasswordEncoding, sPassword));
                Url = Url.Replace(FormatTag(SmsTag.SMSRECIPIENTNR), Uri.EscapeDataString(sPhoneNumber));
                Url = Url.Replace(FormatTag(SmsTag.SMSSENDERNR), Uri.EscapeDataString(sMittente));
                Url = Url.Replace(FormatTag(SmsTag.SMSUSERNAME), EncodeValue(oProvider.UserEncoding, sUser));

                m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderForSend", "GET Url: " + Url);
                return true;
            }
            //POST
            else
            {
                // Only the gateway placeholder is resolved in a POST URL; the other tags are
                // filled inside the parameter templates below.
                Url = Url.Replace(FormatTag(SmsTag.SMSADDRESSGATEWAY), sGateWay);
                m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderForSend", "POST Url: " + Url);

                //Inserisco la lista dei parametri.
                if (oCommandType == CommandType.GET_CREDIT)
                {
                    // The fixed command fields for the chosen operation go in first.
                    // Dictionary.Add throws on a repeated name, so names must be unique across the
                    // command list and PostParametrsList.
                    for (int iLoop = 0; iLoop < oProvider.PostCreditCommand.Count; iLoop++)
                    {
                        oPostParameters.Add(oProvider.PostCreditCommand[iLoop].Value, oProvider.PostCreditCommand[iLoop].Key);
                    }
                }
                else
                {
                    for (int iLoop = 0; iLoop < oProvider.PostSendCommand.Count; iLoop++)
                    {
                        oPostParameters.Add(oProvider.PostSendCommand[iLoop].Value, oProvider.PostSendCommand[iLoop].Key);
                    }
                }
                // Each template value has every placeholder it contains replaced. Unlike the GET
                // path, phone and sender are inserted without escaping. Example: template
                // '%SMSUSERNAME%:%SMSPASSWORD%' with PLAIN encodings and credentials 'u' and 'p'
                // gives 'u:p'.
                for (int iLoop = 0; iLoop < oProvider.PostParametrsList.Count; iLoop++)
                {
                    string sValue = oProvider.PostParametrsList[iLoop].Value;

                    if (sValue.Contains(FormatTag(SmsTag.SMSADDRESSGATEWAY)))
                    {
                        sValue = sValue.Replace(FormatTag(SmsTag.SMSADDRESSGATEWAY), sGateWay);
                    }
                    if (sValue.Contains(FormatTag(SmsTag.SMSMESSAGE)))
                    {
                        sValue = sValue.Replace(FormatTag(SmsTag.SMSMESSAGE), EncodeValue(oProvider.MessageEncoding, sMessage));
                    }
                    if (sValue.Contains(FormatTag(SmsTag.SMSPASSWORD)))
                    {
                        sValue = sValue.Replace(FormatTag(SmsTag.SMSPASSWORD), EncodeValue(oProvider.PasswordEncoding, sPassword));
                    }
                    if (sValue.Contains(FormatTag(SmsTag.SMSRECIPIENTNR)))
                    {
                        sValue = sValue.Replace(FormatTag(SmsTag.SMSRECIPIENTNR), sPhoneNumber);
                    }
                    if (sValue.Contains(FormatTag(SmsTag.SMSSENDERNR)))
                    {
                        sValue = sValue.Replace(FormatTag(SmsTag.SMSSENDERNR), sMittente);
                    }
                    if (sValue.Contains(FormatTag(SmsTag.SMSUSERNAME)))
                    {
                        sValue = sValue.Replace(FormatTag(SmsTag.SMSUSERNAME), EncodeValue(oProvider.UserEncoding, sUser));
                    }

                    oPostParameters.Add(oProvider.PostParametrsList[iLoop].Key, sValue);
                }
                return true;
            }
        }

        /// <summary>
        /// Parses a credit reply. For each success pattern keyed OK, capture group 1 of the match,
        /// stripped of CR and LF, is the credit, and a non-empty capture returns OK. Otherwise the
        /// first matching error pattern decides the result: its key is parsed case-insensitively
        /// into ErrorCode, or GENERIC_ERROR if the key is unknown. With no OK-keyed entry or no
        /// match, the result is GENERIC_ERROR. Example: pattern 'CREDIT=(\d+)' on 'CREDIT=150\r\n'
        /// gives sCredit '150'.
        /// </summary>
        private ErrorCode GetSmsMultiProviderCreditResponse(SmsMultiProvider oProvider, string sResp, ref string sCredit)
        {
            m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderCreditResponse", string.Format("Provider: {0} Resp {1}", oProvider, sResp));

            for (int iLoop = 0; iLoop < oProvider.SuccessCodeList.Count; iLoop++)
            {
                //Check code error                
                if (oProvider.SuccessCodeList[iLoop].Key == ErrorCode.OK.ToString())
                {
                    // Istanza dell'oggetto Regex
                    Regex oRegExpr = new Regex(oProvider.SuccessCodeList[iLoop].Value);
                    Match oMatch = oRegExpr.Match(sResp);
                    // Groups[1] is empty when the match fails or the pattern has no group; that
                    // falls through to the error patterns.
                    sCredit = oMatch.Groups[1].ToString();
                    sCredit = sCredit.Trim(new char[] { '\r', '\n' });
                    if (!String.IsNullOrEmpty(sCredit))
                    {
                        //Valid regexp, return ok
                        m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderCreditResponse", "Credito OK - " + sCredit);
                        return ErrorCode.OK;
                    }

                    // Error patterns are tried only from inside an OK-keyed success entry, once
                    // per such entry.
                    for (int jLoop = 0; jLoop < oProvider.ErrorCodeList.Count; jLoop++)
                    {
                        //Check regexp
                        oRegExpr = new Regex(oProvider.ErrorCodeList[jLoop].Value);
                        bool bFound = oRegExpr.Match(sResp).Success;
                        if (bFound)
                        {
                            m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderCreditResponse", "Error " + oProvider.ErrorCodeList[jLoop].Key);
                            ErrorCode iResult;
                            try
                            {
                                iResult = (ErrorCode)Enum.Parse(typeof(ErrorCode), oProvider.ErrorCodeList[jLoop].Key, true);
                            }
                            catch (Exception)
                            {
                                iResult = ErrorCode.GENERIC_ERROR;
                            }
                            return iResult;
                        }
                    }
                }
            }
            return ErrorCode.GENERIC_ERROR;
        }

        /// <summary>
        /// Parses a send reply. Any success pattern keyed SEND_OK that matches returns SEND_OK.
        /// Otherwise the error patterns are tried in list order, and the first match maps its key
        /// to ErrorCode, or to GENERIC_ERROR when the key is not an enum name. No match at all
        /// gives GENERIC_ERROR.
        /// </summary>
        private ErrorCode GetSmsMultiProviderSendSmsResponse(SmsMultiProvider oProvider, string sResp)
        {
            m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderSendSmsResponse", string.Format("Provider {0} Resp {1}", oProvider, sResp));

            for (int iLoop = 0; iLoop < oProvider.SuccessCodeList.Count; iLoop++)
            {
                //Check code error                
                if (oProvider.SuccessCodeList[iLoop].Key == ErrorCode.SEND_OK.ToString())
                {
                    // Istanza dell'oggetto Regex
                    Regex oRegExpr = new Regex(oProvider.SuccessCodeList[iLoop].Value);
                    if (oRegExpr.Match(sResp).Success)
                    {
                        m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderSendSmsResponse", "Send OK " + oProvider.SuccessCodeList[iLoop].Key);
                        ErrorCode iResult;
                        try
                        {
                            iResult = (ErrorCode)Enum.Parse(typeof(ErrorCode), oProvider.SuccessCodeList[iLoop].Key, true);
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        return iResult;
                    }
                }
            }

            for (int jLoop = 0; jLoop < oProvider.ErrorCodeList.Count; jLoop++)
            {
                //Check regexp
                Regex oRegExpr = new Regex(oProvider.ErrorCodeList[jLoop].Value);
                bool bFound = oRegExpr.Match(sResp).Success;
                if (bFound)
                {
                    m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderSendSmsResponse", "Send Error " + oProvider.ErrorCodeList[jLoop].Key);
                    ErrorCode iResult;
                    try
                    {
                        iResult = (ErrorCode)Enum.Parse(typeof(ErrorCode), oProvider.ErrorCodeList[jLoop].Key, true);
                    }
                    catch (Exception)
                    {
                        iResult = ErrorCode.GENERIC_ERROR;
                    }
                    return iResult;
                }
            }
            m_logger.Log(LogType.LOG_TYPE_INFO, "GetSmsMultiProviderSendSmsResponse", "Genric Error");
            return ErrorCode.GENERIC_ERROR;
        }

        /// <summary>
        /// Runs a credit query with the supplied credentials instead of the INI ones. An empty
        /// provider ID falls back to General/Active, and an unknown ID gives GENERIC_ERROR. When
        /// user or password is empty, the request is not built and nothing is sent, but the empty
        /// reply is still classified by the credit parser.
        /// </summary>
        private void TestConnection(string sProviderID, string sMittente, string sUser, string sPassword,
            string sGateWay, ref string sCredit, ref ErrorCode eErrorCode)
        {
            m_logger.Log(LogType.LOG_TYPE_INFO, "TestConnection", "ProviderID " + sProviderID
                + " Mittente " + sMittente
                + " User " + sUser
                + " GateWay " + sGateWay);

            string sMyProviderID = sProviderID;
            if (String.IsNullOrEmpty(sProviderID))
            {
                sMyProviderID = m_iniFileSettings.ReadString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, false);
            }
            if (String.IsNullOrEmpty(sMyProviderID) || !m_smsProviderList.ContainsKey(sMyProviderID))
            {
                m_logger.Log(LogType.LOG_TYPE_INFO, "TestConnection", "Generic error. Provider ID error");
                eErrorCode = ErrorCode.GENERIC_ERROR;
                return;
            }

            string sLink = "";
            string sRespServer = "";
            Dictionary<string, string> oPostParameters = new Dictionary<string, string>();
            if (GetSmsMultiProviderForSend(CommandType.GET_CREDIT, m_smsProviderList[sMyProviderID], sMittente, sUser, sPassword, sGateWay, "", "", ref sLink, ref oPostParameters))
            {
                try
                {
                    if (m_smsProviderList[sMyProviderID].RequestMethod == RequestMethodType.GET)
                    {
                        sRespServer = ServerComunication.SendGETRequest(sLink);
                    }
                    else
                    {
                        sRespServer = ServerComunication.SendPOSTRequest(sLink, oPostParameters);
                    }

                    m_logger.Log(LogType.LOG_TYPE_INFO, "TestConnection", "Resp result " + sRespServer);
                }
                catch (Exception e)
                {
                    //Manage Exceptions
                    m_logger.Log(LogType.LOG_TYPE_ERROR, "GetCredit", "Errore: " + e.Message);
                    eErrorCode = ErrorCode.GENERIC_ERROR;
                    return;
                }
            }

            eErrorCode = GetSmsMultiProviderCreditResponse(m_smsProviderList[sMyProviderID], sRespServer, ref sCredit);
            m_logger.Log(LogType.LOG_TYPE_INFO, "TestConnection", string.Format("Error code {0}", eErrorCode));
            m_logger.Log(LogType.LOG_TYPE_INFO, "TestConnection", "Credit " + sCredit);
        }

        #region Interfaccia IPlugInSms

        /// <summary>
        /// Order matters here. The INI must be open before the logger reads EnableLog, the logger
        /// must exist before CheckAndAlignOldVersion logs, and legacy codes are rewritten before
        /// providers are loaded. The result is LoadSmsProviderList's, so false means the default
        /// provider file was missing or failed to load.
        /// </summary>
        public bool InitializeSmsPlugIn(string iniFile, string logPathFolder, string defaultProvidersPath)
        {
            m_externalLogPath = logPathFolder;
            m_defaultProvidersPath = defaultProvidersPath;
            m_iniFileSettings = m_fileIniManagerFactory.GetFileIniManager(iniFile);
            InitializeLogManager();
            CheckAndAlignOldVersion();

            m_logger.Log(LogType.LOG_TYPE_INFO, "InitializeSmsPlugIn", "Ini File: " + iniFile + "; Log folder: " + logPathFolder + "; Settings path " + defaultProvidersPath);

            return LoadSmsProviderList();
        }

        public Icon GetIconForOption(string sProviderID)
        {
            return null;
        }

        /// <summary>
        /// Resolves the provider, and when it has no credit URL returns OK with credit '1' without
        /// contacting any server. Otherwise it builds the credit request from INI credentials,
        /// sends it and parses the reply; a transport exception gives GENERIC_ERROR.
        /// </summary>
        public ErrorCode GetCredit(string sProviderID, ref string sCredit)
        {
            string sMyProviderID = sProviderID;
            if (String.IsNullOrEmpty(sProviderID))
            {
                sMyProviderID = m_iniFileSettings.ReadString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, false);
            }
            m_logger.Log(LogType.LOG_TYPE_INFO, "GetCredit", "Provider ID " + sMyProviderID);

            if (String.IsNullOrEmpty(sMyProviderID) || !m_smsProviderList.ContainsKey(sMyProviderID))
            {
                return ErrorCode.GENERIC_ERROR;
            }

            if (!ConsumptionMode(sMyProviderID))
            {
                sCredit = sTRUE_VALUE;
                return ErrorCode.OK;
            }

            string sRespServer = "";
            string sLink = "";
            Dictionary<string, string> oPostParameters = new Dictionary<string, string>();
            // Phone number and message are empty because a credit query has no recipient; the
            // credit templates are filled by the same code as a send.
            if (GetSmsMultiProviderForSend(CommandType.GET_CREDIT, m_smsProviderList[sMyProviderID], "", "", ref sLink, ref oPostParameters))
            {
                try
                {
                    if (m_smsProviderList[sMyProviderID].RequestMethod == RequestMethodType.GET)
                    {
                        sRespServer = ServerComunication.SendGETRequest(sLink);
                    }
                    else
                    {
                        sRespServer = ServerComunication.SendPOSTRequest(sLink, oPostParameters);
                    }

                    m_logger.Log(LogType.LOG_TYPE_INFO, "GetCredit", "Resp from server " + sRespServer);
                }
                catch (Exception e)
                {
                    //Manage Exceptions
                    m_logger.Log(LogType.LOG_TYPE_ERROR, "GetCredit", "Errore: " + e.Message);
                    return ErrorCode.GENERIC_ERROR;
                }
            }

            ErrorCode eErrorCode = GetSmsMultiProviderCreditResponse(m_smsProviderList[sMyProviderID], sRespServer, ref sCredit);
            m_logger.Log(LogType.LOG_TYPE_INFO, "GetCredit", string.Format("Errore: {0}", eErrorCode));

            return eErrorCode;
        }

        /// <summary>
        /// Creates the options control once, then re-initializes it on every call with the caller's
        /// delegate, the test-connection delegate, the live provider dictionary and the shared INI
        /// object.
        /// </summary>
        public Control GetOptionControlForm(DelegateSmsSettingsChanged oDelegate, LanguageOption oLanguage)
        {
            if (_OptionControl == null)
            {
                _OptionControl = new Option();
            }

            m_logger.Log(LogType.LOG_TYPE_INFO, "GetOptionControlForm", string.Format("Language code: {0}", oLanguage));
            _OptionControl.Initialize(oDelegate, m_delegateTest, m_smsProviderList, m_iniFileSettings, oLanguage);
            return _OptionControl;
        }

        /// <summary>
        /// Returns true even when no options control was ever created and nothing was saved.
        /// </summary>
        public bool SaveOptionSettings()
        {
            if (_OptionControl != null)
            {
                _OptionControl.SaveSettings();
            }

            m_logger.Log(LogType.LOG_TYPE_INFO, "SaveOptionSettings", "Option saved");
            return true;
        }

        public ErrorCode SendSmsMessage(string sProviderID, SmsMessage oMessage)
        {
            return SendSmsMessage(sProviderID, oMessage.sPhoneMobileNumber, oMessage.sSmsMessage);
        }

        /// <summary>
        /// Resolves the provider, adjusts the number for one provider, builds and sends the
        /// request, then classifies the reply; SEND_OK means success.
        /// </summary>
        public ErrorCode SendSmsMessage(string sProviderID, string sNumberToSend, string sMessage)
        {
            string sMyProviderID = sProviderID;
            if (String.IsNullOrEmpty(sProviderID))
            {
                sMyProviderID = m_iniFileSettings.ReadString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, false);
            }

            // For EasiSMS only, a number starting with 971 loses those three digits, described as
            // the country prefix in the code's comment, and gains a leading 0 unless it already
            // has one. For example, '971501234567' becomes '0501234567'. This runs before the
            // provider ID is validated.
            if (sNumberToSend.StartsWith("971") && sMyProviderID == "EasiSMS")
            {
                //Cancello il prefisso del paese e aggiungo lo 0
                sNumberToSend = sNumberToSend.Substring(3);
                if (!sNumberToSend.StartsWith("0"))
                {
                    sNumberToSend = "0" + sNumberToSend;
                }
            }

            m_logger.Log(LogType.LOG_TYPE_INFO, "SendSmsMessage", "Provider " + sMyProviderID + " Number " + sNumberToSend + " Message " + sMessage);
            if (String.IsNullOrEmpty(sMyProviderID) || !m_smsProviderList.ContainsKey(sMyProviderID))
            {
                m_logger.Log(LogType.LOG_TYPE_INFO, "SendSmsMessage", "Generic error");
                return ErrorCode.GENERIC_ERROR;
            }

            string sRespServer = "";
            string sLink = "";
            Dictionary<string, string> oPostParameters = new Dictionary<string, string>();
            if (GetSmsMultiProviderForSend(CommandType.SEND_SMS, m_smsProviderList[sMyProviderID], sNumberToSend, sMessage, ref sLink, ref oPostParameters))
            {
                try
                {
                    if (m_smsProviderList[sMyProviderID].RequestMethod == RequestMethodType.GET)
                    {
                        sRespServer = ServerComunication.SendGETRequest(sLink);
                    }
                    else
                    {
                        sRespServer = ServerComunication.SendPOSTRequest(sLink, oPostParameters);
                    }

                    m_logger.Log(LogType.LOG_TYPE_INFO, "SendSmsMessage", "Resp from server " + sRespServer);
                }
                catch (Exception e)
                {
                    m_logger.Log(LogType.LOG_TYPE_INFO, "SendSmsMessage", "Error to send");
                    m_logger.LogException(e);
                    return ErrorCode.GENERIC_ERROR;
                }
            }

            ErrorCode eErrorCode = GetSmsMultiProviderSendSmsResponse(m_smsProviderList[sMyProviderID], sRespServer);
            m_logger.Log(LogType.LOG_TYPE_INFO, "SendSmsMessage", "Error code");

            return eErrorCode;
        }

        /// <summary>
        /// Sends every message even after a failure and returns false if any send was not SEND_OK;
        /// an empty list returns true.
        /// </summary>
        public bool SendSmsMessages(string sProviderID, List<SmsMessage> oMessages)
        {
            bool bRet = true;
            foreach (SmsMessage oMessage in oMessages)
            {
                if (SendSmsMessage(sProviderID, oMessage) != ErrorCode.SEND_OK)
                    bRet = false;
            }
            return bRet;
        }

        public void SetProxyParameter(string sProviderID, bool bEnableServerProxym, string sProxy, string sPort, string sUser, string sPassword)
        {
            return;
        }

        /// <summary>
        /// True only once GetOptionControlForm has created the control, which then supplies the
        /// credentials.
        /// </summary>
        public bool GetCredentialFromOption(ref string sUser, ref string sPassword)
        {
            bool bRet = false;
            if (_OptionControl != null)
            {
                _OptionControl.GetCredential(ref sUser, ref sPassword);
                bRet = true;
            }

            return bRet;
        }

        #endregion

        /// <summary>
        /// Checks only that the provider's INI section has a non-empty user and password; the ID is
        /// not checked against the loaded providers. Returns false before InitializeSmsPlugIn has
        /// opened the INI.
        /// </summary>
        public bool IsPluginConfigured(string sProviderID)
        {
            if (m_iniFileSettings == null)
            {
                return false;
            }

            string sMyProviderID = sProviderID;
            if (String.IsNullOrEmpty(sProviderID))
            {
                sMyProviderID = m_iniFileSettings.ReadString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, false);
            }

            string sUser = m_iniFileSettings.ReadString(sMyProviderID, sENTRY_USER, false);
            string sPassword = m_iniFileSettings.ReadString(sMyProviderID, sENTRY_PASSWORD, true);
            if (!String.IsNullOrEmpty(sUser) && !String.IsNullOrEmpty(sPassword))
            {
                m_logger.Log(LogType.LOG_TYPE_INFO, "IsPluginConfigured", "ProviderID " + sMyProviderID + " configured");
                return true;
            }

            m_logger.Log(LogType.LOG_TYPE_INFO, "IsPluginConfigured", "ProviderID " + sMyProviderID + " not configured");
            return false;
        }

        /// <summary>
        /// True only for a known provider with a non-empty CreditServerUrl; GetCredit skips the
        /// network call for all others.
        /// </summary>
        public bool ConsumptionMode(string sProviderID)
        {
            string sMyProviderID = sProviderID;
            if (String.IsNullOrEmpty(sProviderID))
            {
                sMyProviderID = m_iniFileSettings.ReadString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, false);
            }

            if (String.IsNullOrEmpty(sMyProviderID) || !m_smsProviderList.ContainsKey(sMyProviderID))
            {
                return false;
            }

            //In caso di non consumo di credito non si utilizza il getCredito
            if (String.IsNullOrEmpty(m_smsProviderList[sMyProviderID].CreditServerUrl))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies the setting to the logger immediately, when one exists. It also stores it as 1
        /// or 0 in General/EnableLog, which InitializeLogManager reads on the next initialization.
        /// </summary>
        public void EnableLog(bool bEnable)
        {
            if (m_logger != null)
            {
                m_logger.EnableLog(bEnable);
            }
            if (m_iniFileSettings != null)
            {
                if (bEnable)
                {
                    m_iniFileSettings.WriteString(sSECTION_GENERALE, sENTRY_ENABLE_LOG, sTRUE_VALUE, false);
                }
                else
                {
                    m_iniFileSettings.WriteString(sSECTION_GENERALE, sENTRY_ENABLE_LOG, sFALSE_VALUE, false);
                }
            }
        }

        /// <summary>
        /// Sender and gateway come from the provider's INI section, while user and password are the
        /// caller's. An empty ID falls back to General/Active before that section is read. Returns
        /// true only when the credit reply parses as OK.
        /// </summary>
        public bool TestConnection(string sProviderID, string sUser, string sPassword, ref string sCredit)
        {
            string sMyProviderID = String.IsNullOrEmpty(sProviderID) ? m_iniFileSettings.ReadString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, false) : sProviderID;
            ErrorCode eErrorCode = ErrorCode.MANAGED_ERROR;
            TestConnection(sMyProviderID, m_iniFileSettings.ReadString(sMyProviderID, sENTRY_SENDER, false), sUser, sPassword,
                m_iniFileSettings.ReadString(sMyProviderID, sENTRY_GATEWAY, false), ref sCredit, ref eErrorCode);
            return eErrorCode == ErrorCode.OK;
        }
    }
}
