using TorbeTro;

namespace TorbeTro {
	public enum MessageType {
		NEW_CALL		= 0,
		END_CALL		= 1,
		HOLD_CALL		= 2,
		UNHOLD_CALL		= 3,
		TRANSFER_CALL	= 4,
		OFFERING_CALL	= 5,
		CONNECTED		= 6,
		DISCONNECTED	= 7,
		NORESPOND		= 8,
		BUSY			= 9,
		RINGING			= 10,
		CLOSE_FROM_FADE	= 11,
		OPEN_FROM_FADE	= 12,
		CALL_INF_CHANGE	= 13,
		VIEW_REGISTER   = 14,
		OPEN_SCHEDA     = 15,
	}

	public interface IMessage {
		/// <summary>
		/// Questa funzione viene chiamata dal dispositivo da controllare.
		/// </summary>
		bool ExecuteMessage (MessageType oMessage, int CallID, params string [] sParams);

        /// <summary>
        /// Questa funzione ritorna false se l'ascoltatore è già definito e non viene ri-definito.
        /// </summary>
        bool AddListener(object oForm, string sName);

        /// <summary>
        /// Questa funzione ritorna false se l'ascoltatore non è definito.
        /// </summary>
		bool RemoveListener (string sName);
	}
}
