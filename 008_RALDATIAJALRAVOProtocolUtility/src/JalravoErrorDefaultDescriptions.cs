/*
 * Maps error codes to fixed default description keys through one switch, with no state or lookup
 * tables. Every constant is returned by exactly one case, and any code without a case yields an
 * empty string. The returned text is the constant's value, not the enum member's name.
 */
using System;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public static class JalravoErrorDefaultDescriptions
	{
		/// <summary>
		/// Keys for general session, settings, history, contact and authorization failures.
		/// </summary>
		private const string ERR_DESCR_GENERIC = "ERR_GenericError";
		private const string ERR_DESCR_MESSAGENOTACCEPTED = "ERR_MessageNotAccepted";
		private const string ERR_DESCR_MESSAGEUNKNOWN = "ERR_MessageUnknown";
		private const string ERR_DESCR_SAVEUSERSETTINGS = "ERR_SaveUserSettings";
		private const string ERR_DESCR_LOGOFF = "ERR_Logoff";
		private const string ERR_DESCR_GETAPPSETTINGS = "ERR_GetAppSettings";
		private const string ERR_DESCR_GETUSERSETTINGS = "ERR_GetUserSettings";
		private const string ERR_DESCR_GETUSERSPEEDDIALS = "ERR_GetUserSpeedDials";
		private const string ERR_DESCR_SAVEUSERSPEEDDIALS = "ERR_SaveUserSpeedDials";
		private const string ERR_DESCR_LICENSENOTAVAILABLE = "ERR_LicenseNotAvailable";
		private const string ERR_DESCR_GETCALLHISTORY = "ERR_GetCallHistory";
		private const string ERR_DESCR_NOUSERLOGGED = "ERR_NoUserLogged";
		private const string ERR_DESCR_FINDCONTACT = "ERR_FindContact";
		private const string ERR_DESCR_CONTACTDETAILSREQ = "ERR_ContactDetailsReq";
		private const string ERR_DESCR_UPDATECDRCONTACTINFO = "ERR_UpdateCDRContactInfo";
		private const string ERR_DESCR_AUTHORIZATION = "ERR_Authorization";
		private const string ERR_DESCR_AUTHORIZATIONUSER = "ERR_AuthorizationUser";
		private const string ERR_DESCR_AUTHORIZATIONPASSWORD = "ERR_AuthorizationPassword";
		/// <summary>
		/// Keys for call-control operations. Some values drop the "CC" prefix, so ERR_CCWRONGSTATUS
		/// yields "ERR_WrongStatus".
		/// </summary>
		private const string ERR_DESCR_CCWRONGSTATUS = "ERR_WrongStatus";
		private const string ERR_DESCR_CCWRONGCALLHANDLE = "ERR_WrongCallHandle";
		private const string ERR_DESCR_CCANSWERCALL = "ERR_AnswerCall";
		private const string ERR_DESCR_CCHANGUP = "ERR_Hangup";
		private const string ERR_DESCR_CCMAKECALL = "ERR_MakeCall";
		private const string ERR_DESCR_CCHOLD = "ERR_Hold";
		private const string ERR_DESCR_CCRETRIEVE = "ERR_Retrieve";
		private const string ERR_DESCR_CCMAKECONSULTATIONCALL = "ERR_MakeConsultationCall";
		private const string ERR_DESCR_CCCOMPLETETRANSFER = "ERR_CompleteTransfer";
		private const string ERR_DESCR_CCBLINDTRANSFER = "ERR_BlindTransfer";
		private const string ERR_DESCR_CCBLINDTRANSFERDESTINATIONBUSY = "ERR_BlindTransferDestinationBusy";
		private const string ERR_DESCR_CCBLINDTRANSFERDESTINATIONINVALID = "ERR_BlindTransferDestinationInvalid";
		private const string ERR_DESCR_CCINVITETOCONFERENCE = "ERR_InviteToConference";
		private const string ERR_DESCR_CCADDTOCONFERENCE = "ERR_AddToConference";
		private const string ERR_DESCR_CCCALLPARK = "ERR_CallPark";
		private const string ERR_DESCR_CCCALLUNPARK = "ERR_CallUnpark";
        private const string ERR_DESCR_CCMUTECALL = "ERR_MuteCall";
        private const string ERR_DESCR_CCUNMUTECALL = "ERR_UnmuteCall";
        /// <summary>
        /// Keys for queue operations. These values drop the "Queue" word as well, so the
        /// forced-mode code yields "ERR_ForcedMode" and the camp-on code yields
        /// "ERR_QueueCampOnRequest".
        /// </summary>
        private const string ERR_DESCR_QUEUELOGINOUT = "ERR_QueueLoginOut";
		private const string ERR_DESCR_QUEUEFORCEDMODE = "ERR_ForcedMode";
		private const string ERR_DESCR_QUEUEBOOKCALL = "ERR_BookCall";
		private const string ERR_DESCR_QUEUEPICKCALL = "ERR_PickCall";
		private const string ERR_DESCR_QUEUEPOPCALL = "ERR_PopCall";
		private const string ERR_DESCR_QUEUECAMPONREQ = "ERR_QueueCampOnRequest";

		/// <summary>
		/// Pure function with no side effects. Callers that compare on the returned text must use
		/// these string values, because they do not always match the enum member names. The order
		/// of the cases has no effect on the result.
		/// </summary>
		public static string GetErrorDescription(enJalravoErrorCodes errorCode)
		{
			// Each case returns at once, so no fall-through between cases is possible.
			switch (errorCode)
			{
				// General and session errors, from a generic failure through user settings and
				// speed dials.
				case enJalravoErrorCodes.ERR_GENERIC:
					return ERR_DESCR_GENERIC;
				case enJalravoErrorCodes.ERR_MESSAGENOTACCEPTED:
					return ERR_DESCR_MESSAGENOTACCEPTED;
				case enJalravoErrorCodes.ERR_MESSAGEUNKNOWN:
					return ERR_DESCR_MESSAGEUNKNOWN;
				case enJalravoErrorCodes.ERR_SAVEUSERSETTINGS:
					return ERR_DESCR_SAVEUSERSETTINGS;
				case enJalravoErrorCodes.ERR_LOGOFF:
					return ERR_DESCR_LOGOFF;
				case enJalravoErrorCodes.ERR_GETAPPSETTINGS:
					return ERR_DESCR_GETAPPSETTINGS;
				case enJalravoErrorCodes.ERR_GETUSERSETTINGS:
					return ERR_DESCR_GETUSERSETTINGS;
				case enJalravoErrorCodes.ERR_GETUSERSPEEDDIALS:
					return ERR_DESCR_GETUSERSPEEDDIALS;
				case enJalravoErrorCodes.ERR_SAVEUSERSPEEDDIALS:
					return ERR_DESCR_SAVEUSERSPEEDDIALS;
				// Call-history, login-state, contact and CDR contact-info errors.
				case enJalravoErrorCodes.ERR_GETCALLHISTORY:
					return ERR_DESCR_GETCALLHISTORY;
				case enJalravoErrorCodes.ERR_NOUSERLOGGED:
					return ERR_DESCR_NOUSERLOGGED;
				case enJalravoErrorCodes.ERR_FINDCONTACT:
					return ERR_DESCR_FINDCONTACT;
				case enJalravoErrorCodes.ERR_CONTACTDETAILSREQ:
					return ERR_DESCR_CONTACTDETAILSREQ;
				case enJalravoErrorCodes.ERR_UPDATECDRCONTACTINFO:
					return ERR_DESCR_UPDATECDRCONTACTINFO;
				// Licensing and the three authorization variants: general, user and password.
				case enJalravoErrorCodes.ERR_LICENSENOTAVAILABLE:
					return ERR_DESCR_LICENSENOTAVAILABLE;
				case enJalravoErrorCodes.ERR_AUTHORIZATION:
					return ERR_DESCR_AUTHORIZATION;
				case enJalravoErrorCodes.ERR_AUTHORIZATIONUSER:
					return ERR_DESCR_AUTHORIZATIONUSER;
				case enJalravoErrorCodes.ERR_AUTHORIZATIONPASSWORD:
					return ERR_DESCR_AUTHORIZATIONPASSWORD;
				// Call-control errors. ERR_CCWRONGCALLHANDLE appears further down, after unpark,
				// but it still maps to its own key.
				case enJalravoErrorCodes.ERR_CCWRONGSTATUS:
					return ERR_DESCR_CCWRONGSTATUS;
				case enJalravoErrorCodes.ERR_CCANSWERCALL:
					return ERR_DESCR_CCANSWERCALL;
				case enJalravoErrorCodes.ERR_CCHANGUP:
					return ERR_DESCR_CCHANGUP;
				case enJalravoErrorCodes.ERR_CCMAKECALL:
					return ERR_DESCR_CCMAKECALL;
				case enJalravoErrorCodes.ERR_CCHOLD:
					return ERR_DESCR_CCHOLD;
				case enJalravoErrorCodes.ERR_CCRETRIEVE:
					return ERR_DESCR_CCRETRIEVE;
				case enJalravoErrorCodes.ERR_CCMAKECONSULTATIONCALL:
					return ERR_DESCR_CCMAKECONSULTATIONCALL;
				case enJalravoErrorCodes.ERR_CCCOMPLETETRANSFER:
					return ERR_DESCR_CCCOMPLETETRANSFER;
				case enJalravoErrorCodes.ERR_CCBLINDTRANSFER:
					return ERR_DESCR_CCBLINDTRANSFER;
				// Both blind-transfer failure variants get their own keys, separate from the
				// generic blind-transfer error.
				case enJalravoErrorCodes.ERR_CCBLINDTRANSFERDESTINATIONBUSY:
					return ERR_DESCR_CCBLINDTRANSFERDESTINATIONBUSY;
				case enJalravoErrorCodes.ERR_CCBLINDTRANSFERDESTINATIONINVALID:
					return ERR_DESCR_CCBLINDTRANSFERDESTINATIONINVALID;
				case enJalravoErrorCodes.ERR_CCINVITETOCONFERENCE:
					return ERR_DESCR_CCINVITETOCONFERENCE;
				case enJalravoErrorCodes.ERR_CCADDTOCONFERENCE:
					return ERR_DESCR_CCADDTOCONFERENCE;
				case enJalravoErrorCodes.ERR_CCCALLPARK:
					return ERR_DESCR_CCCALLPARK;
				case enJalravoErrorCodes.ERR_CCCALLUNPARK:
					return ERR_DESCR_CCCALLUNPARK;
				case enJalravoErrorCodes.ERR_CCWRONGCALLHANDLE:
					return ERR_DESCR_CCWRONGCALLHANDLE;
                case enJalravoErrorCodes.ERR_CCMUTECALL:
                    return ERR_DESCR_CCMUTECALL;
                case enJalravoErrorCodes.ERR_CCUNMUTECALL:
                    return ERR_DESCR_CCUNMUTECALL;
                // Queue agent operations: login/logout, forced mode, booking, picking, popping and
                // camp-on.
                case enJalravoErrorCodes.ERR_QUEUELOGINOUT:
					return ERR_DESCR_QUEUELOGINOUT;
				case enJalravoErrorCodes.ERR_QUEUEFORCEDMODE:
					return ERR_DESCR_QUEUEFORCEDMODE;
				case enJalravoErrorCodes.ERR_QUEUEBOOKCALL:
					return ERR_DESCR_QUEUEBOOKCALL;
				case enJalravoErrorCodes.ERR_QUEUEPICKCALL:
					return ERR_DESCR_QUEUEPICKCALL;
				case enJalravoErrorCodes.ERR_QUEUEPOPCALL:
					return ERR_DESCR_QUEUEPOPCALL;
				case enJalravoErrorCodes.ERR_QUEUECAMPONREQUEST:
					return ERR_DESCR_QUEUECAMPONREQ;
				// An unmapped or newly added enum value gets String.Empty rather than an
				// exception, so callers should treat empty as "no default description".
				default:
					return String.Empty;
			}
		}
	}
}
