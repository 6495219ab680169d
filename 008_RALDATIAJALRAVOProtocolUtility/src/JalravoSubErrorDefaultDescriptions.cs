/*
 * Translates sub-error codes into fixed description keys through a switch. The four known codes
 * each return their own key, and any other value returns String.Empty instead of throwing.
 */
using System;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public static class JalravoSubErrorDefaultDescriptions
	{
		private const String SUBERR_DESC_GENERICERROR = "SUBERR_GenericError";
		private const String SUBERR_DESC_CALLNOTFOUND = "SUBERR_CallNotFound";
		private const String SUBERR_DESC_INVALIDLINE = "SUBERR_InvalidLine";
		private const String SUBERR_DESC_TIMEOUT_ACTION = "SUBERR_TimeoutAction";

		public static String GetSubErrorDescription(enJalravoSubErrorCodes subErrorCode)
		{
			switch (subErrorCode)
			{
				case enJalravoSubErrorCodes.SUBERR_GENERICERROR:
					return SUBERR_DESC_GENERICERROR;
				case enJalravoSubErrorCodes.SUBERR_CALLNOTFOUND:
					return SUBERR_DESC_CALLNOTFOUND;
				case enJalravoSubErrorCodes.SUBERR_INVALIDLINE:
					return SUBERR_DESC_INVALIDLINE;
				case enJalravoSubErrorCodes.SUBERR_TIMEOUT_ACTION:
					return SUBERR_DESC_TIMEOUT_ACTION;
				// An empty string means the code has no default description here, so a new enum
				// member needs a case added.
				default:
					return String.Empty;
			}
		}
	}
}
