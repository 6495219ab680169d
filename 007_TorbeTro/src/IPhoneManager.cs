/*
 * Defines the contract for a telephony back end, declared as TAPI or SIP by
 * GetPhoneManagerTechnology, through which calls are placed, answered, held, transferred and
 * closed. Call-state changes arrive through the events, each carrying an integer call ID as its
 * first argument so handlers can tie start, answer, hold, transfer and end notices to one call.
 * ErrorEvent instead carries an error ID and an unsigned error code.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using TorbeTro;

namespace TorbeTro {
	/// <summary>
	/// Values start at 0 in declaration order, so SCONOSCIUTA is 0 and is what an unassigned field
	/// of this type holds.
	/// </summary>
	public enum TIPO_CHIAMATA {
		SCONOSCIUTA,
		ENTRANTE,
		USCENTE
	};

	public delegate void StartCallEvent		(int ID, TIPO_CHIAMATA iTipo, string sNumero, string sNome);
	public delegate void BusyCallEvent		(int ID);
	public delegate void AnswerCallEvent	(int ID);
	public delegate void UnanswerCallEvent	(int ID);
	public delegate void HoldCallEvent		(int ID);
	public delegate void EndCallEvent		(int ID, bool bForceToAnswer);
	public delegate void TrasferCallEvent	(int ID, string sNewNumber, string sNewName);
    public delegate void ErrorEventDlg      (int idErrore, uint iError);
	public enum PhoneManagerTechnology
	{
		/// <summary>
		/// Only the first value is explicit, so TECHNOLOGY_SIP takes 1.
		/// </summary>
		TECHNOLOGY_TAPI	= 0,
		TECHNOLOGY_SIP
	}
	public interface IPhoneManager {
		event StartCallEvent	StartCall;
		event BusyCallEvent		BusyCall;
		event AnswerCallEvent	AnswerCall;
		event UnanswerCallEvent UnanswerCall;
		event HoldCallEvent		HoldCallEvt;
		event EndCallEvent		EndCall;
		event TrasferCallEvent	TrasferCall;
        event ErrorEventDlg     ErrorEvent;

		bool InitializePhoneManager		(string sIniFile, string sLogFolder, bool bEnableLog, LanguageOption oLanguage);
		bool OpenPhoneManagerConnection			();
		bool ClosePhoneManagerConnection		();
		string GetPhoneManagerDescription		();
		Control GetPhoneManagerControlSettings	(DelegateSettingsChanged oDelegate, LanguageOption oLanguage);
		bool SavePhoneManagerOptionSettings		();

		bool CallPhoneNumber					(string sNumberToCall);
		bool ResponseToCall						();
		bool CloseCall							();
		bool HoldCall							();
		bool UnHoldCall	(	);
		bool TransferComunication				(string sNumberToTransfer);
		bool UnTransferCurrentComunication		();
		bool CompleteTransfer					();


		bool IsConnectionOpen					();
		bool IsCallIN							();
		bool IsCommunicationHold				();
		bool IsConfigured						();
		/// <summary>
		/// Besides its bool result, this method reports the consultation call's connection state
		/// through the ref argument, so callers must pass an assigned variable.
		/// </summary>
		bool IsConsultCall						(ref bool bConsultCallConnected);

		void EnableLog							(bool bEnableLog);
		void SetLanguage						(LanguageOption oLanguage);
		void SetDeviceFilter					(List<String> oDeviceListInclude, List<String> oDeviceListExclude);
		PhoneManagerTechnology	GetPhoneManagerTechnology();
		List<string> GetDriverCompatibility();
		bool SaveDriver(string sDriverName);                                                                                                                                  
	}
}
