/*
 * Declares an SMS plug-in that serves several providers, choosing one per call by its string ID,
 * along with the ErrorCode values that its credit and send calls return.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

using TorbeTro;

namespace TorbeTro {
    /// <summary>
    /// Values are explicit and 9 is unused, so MANAGED_ERROR is 10 and casting 9 gives no named
    /// member.
    /// </summary>
    public enum ErrorCode {
        OK			    = 0,
        OKCREDIT        = 1,
        ERROR_GENERIC	                = 2,
        ERROR_AUTHENTICATION            = 3,
        ERROR_SEND_AUTHENTICA           = 4,
        ERROR_SENTSMS               = 5,
        ERROR_CREDIT                = 6,
        GENERIC_ERROR               = 7,
        SEND_OK                     = 8,
        MANAGED_ERROR               = 10,
    }

    public interface ISmsMultiProvider  {
		bool				InitializeSmsPlugIn			(string sIniFile, string sLogPathFolder, string sSettingsPathFile);
		Icon				GetIconForOption			(string sProviderID);
		/// <summary>
		/// The credit text comes back through the ref string, while the ErrorCode reports the
		/// outcome.
		/// </summary>
		ErrorCode   	    GetCredit				    (string sProviderID, ref string sCredit);
        Control				GetOptionControlForm		(DelegateSmsSettingsChanged oDelegate, LanguageOption oLanguage);
        bool				SaveOptionSettings		    ();
		/// <summary>
		/// One message can be sent either as a SmsMessage struct or as separate number and text;
		/// the list form further down returns only a bool.
		/// </summary>
		ErrorCode			SendSmsMessage				(string sProviderID, SmsMessage oMessage);
		ErrorCode		    SendSmsMessage			    (string sProviderID, string sNumberToSend, string sMessage);
		bool				SendSmsMessages				(string sProviderID, List<SmsMessage> oMessages);
		bool				ConsumptionMode				(string sProviderID);
		void				SetProxyParameter			(string sProviderID, bool bEnableServerProxym, string sProxy, string sPort, string sUser, string sPassword);
		bool				GetCredentialFromOption     (ref string sUser, ref string sPassword);
		bool                IsPluginConfigured          (string sProviderID);
		void				EnableLog					(bool bEnable);
        /// <summary>
        /// Like GetCredit, this returns credit text through a ref string, here alongside a bool.
        /// </summary>
        bool                TestConnection              (string sProviderID, string sUser, string sPassword, ref string sCredit);
	}
}
