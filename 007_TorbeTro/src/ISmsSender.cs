/*
 * Declares a single-provider SMS plug-in contract with the enums and delegates it uses to report
 * send progress, status, errors and credit changes. The host passes all four callbacks together to
 * SetEventDelegate, and each callback takes the plug-in ID string as its first argument.
 * ISmsSender2 extends the contract with configuration checks, credential retrieval, a connection
 * test and formatted credit. SmsMessage pairs a mobile number with its text for the single and
 * batch send calls.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

using TorbeTro;

namespace TorbeTro {
	/// <summary>
	/// Stages carry explicit values 0 to 3 in declaration order, ending at SMS_PROGRESS_FINISH.
	/// </summary>
	public enum SmsSendProgressSms {
		SMS_PROGRESS_COMPOSEREQUEST	= 0,
		SMS_PROGRESS_REQUEST		= 1,
		SMS_PROGRESS_SAVERESPOSE	= 2,
		SMS_PROGRESS_FINISH			= 3
	}

	public enum SmsSendStatus {
		SMS_MESSAGESEND_CANCELLED		= 0,
		SMS_MESSAGESEND_ERRDATETIME		= 1,
		SMS_MESSAGESEND_ERRDOUBLE		= 2,
		SMS_MESSAGESEND_ERRGATEWAY		= 3,
		SMS_MESSAGESEND_ERRPHONEGSM		= 4,
		SMS_MESSAGESEND_ERRSENDER		= 5,
		SMS_MESSAGESEND_FORWARD			= 6,
		SMS_MESSAGESEND_INCOMPLETE		= 7,
		/// <summary>
		/// This member uses the prefix SMSP_ instead of SMS_, so a search for SMS_MESSAGESEND_ does
		/// not find it.
		/// </summary>
		SMSP_MESSAGESEND_INSEND			= 8,
		SMS_MESSAGESEND_TOSEND			= 9
	}

	/// <summary>
	/// Values are explicit and not in declaration order: AVVISO is 0 and OK is 1, the ERROR_SENDER_
	/// members span 40 to 45 in mixed order, and ERROR_LOGIN_ERROR is 100.
	/// </summary>
	public enum SmsErrorCode {
		AVVISO                      = 0,
		OK			                = 1,
		ERROR_PERSONALIZZATO		= 2,
		ERROR_AUTHENTICATION        = 99,
		ERROR_CGI			        = 98,
		ERROR_CREDIT		        = 97,
		ERROR_GATEWAY		        = 96,
		ERROR_SENTSMS		        = 95,
		ERROR_VAPCODE		        = 94,
		ERROR_AUTORESPONDER         = 93,
		ERROR_WRONG			        = 88,
		ERROR_COMMAND		        = 89,
        ERROR_SENDER_LIMIT_REACHED  = 40,
        ERROR_SENDER_ALREADY_EXIST  = 44,
        ERROR_SENDER_AUTH           = 41,
        ERROR_SENDER_PINCODE        = 42,
        ERROR_SENDER_PINCODE2       = 43,
        ERROR_SENDER_NOAUTHORIZED   = 45,
		ERROR_NETWORK		        = 10,
		ERROR_GENERIC		        = 11,
		ERROR_FILE_ADDRESS	        = 12,
		ERROR_PROXY			        = 13,                
        ERROR_LOGIN_ERROR           = 100
	}

	public enum SmsTestConnectionCode {
        TEST_OK                     = 0,
		TEST_GENERIC				= 1,
		TEST_NETWORK				= 2,
		TEST_TIMER					= 3,
		TEST_PROXY					= 4,
		TEST_GATEWAY				= 5,
		TEST_PROTOCOLSSL			= 6,
		TEST_EXPLORER				= 7
	}

	public delegate void MeltaniaSmsMessaggeProgress	(string sIdPlugIn, SmsSendProgressSms oSmsProgress);
	public delegate void MeltaniaSmsError			(string sIdPlugIn, SmsErrorCode oErrorCode, string sErrorMessage);
	public delegate void MeltaniaSmsSendStatus		(string sIdPlugIn, SmsSendStatus oStatusMessage);
	public delegate void MeltaniaSmsCreditChange		(string sIdPlugIn, double dNewCredit);

	/// <summary>
	/// Being a struct, a default SmsMessage has both strings null.
	/// </summary>
	public struct SmsMessage {
		public string sPhoneMobileNumber;
		public string sSmsMessage;
	}

	public interface ISmsSender {
		bool			Consumption					{ get; }
		Control			GetOptionControlForm		(DelegateSettingsChanged oDelegate, LanguageOption oLanguage);
		Icon			GetIconForOption			();
		bool			IsOptionControlConfigured	();
		bool			SaveOptionSettings		    ();
		void			SetProxyParameter			(bool bEnableServerProxym, string sProxy, string sPort, string sUser, string sPassword);
		void			EnableTestMode				(bool bEnable);
		bool		    SendSmsMessage				(string sNumberToSend, string sMessage);
		bool			SendSmsMessage				(SmsMessage oMessage);
		bool			SendSmsMessages				(List <SmsMessage> oMessages);
		void			InitializeSmsPlugIn			(string sIniFile);
		void			SetEventDelegate			(MeltaniaSmsMessaggeProgress oProgress, MeltaniaSmsError oError, MeltaniaSmsSendStatus oStatus, MeltaniaSmsCreditChange oCredit);
		/// <summary>
		/// Credit is an int here, while ISmsSender2 also offers GetFormattedCredit as a string.
		/// </summary>
		int 			GetCredit					();
		string			GetSmsPlugInDescription		();
		string			GetSmsPlugInID				();
        SmsTestConnectionCode	TestSmsConnection	();

		short			LastErrorCode				();
		string			LastErrorDescription		();
	}

    public interface ISmsSender2 : ISmsSender {
        bool    IsPluginConfigured ();
        /// <summary>
        /// Credit text comes back through the ref string alongside the bool result.
        /// </summary>
        bool    TestConnection (string sUser, string sPassword, ref string sCredit);
        bool    GetCredentialFromOption (ref string sUser, ref string sPassword);
        string  GetFormattedCredit ();
    }
}
