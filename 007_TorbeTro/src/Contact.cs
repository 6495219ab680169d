/*
 * Defines the serializable Contact record that ISearch.FindContact returns and the contact
 * delegates carry, an Outlook-style contact class, an extension-line record and the phone number
 * category enum they share. Both structs have an Initialize method that sets every field to an
 * empty or chosen default, and OutLookContact sets its defaults in its constructor.
 */
using System;
using System.Drawing;

using TorbeTro;

namespace TorbeTro {
	[Serializable]
	public struct Contact {
		public bool bEmptyRecord;
		public Icon m_oIcon;
		public string sContactID;
		public string sIDRubrica;
		public string sContact;
		public string sPhoneNumber;
		public string sCompany;
		public string sCustomType;
		public PhoneNumberType oNumType;

		/// <summary>
		/// A default Contact already has null strings and PHN_TYPE_HOME (value 0); this call
		/// changes the strings to empty, the type to PHN_TYPE_OTHER and the record flag to true.
		/// </summary>
		public void InitializeContactStruct() {
			bEmptyRecord = true;
			m_oIcon		 = null;
			sContactID	 = "";
			sContact	 = "";
			sPhoneNumber = "";
			sCompany	 = "";
			sCustomType	 = "";
			sIDRubrica	 = "";
			oNumType	 = PhoneNumberType.PHN_TYPE_OTHER;
		}
	}

	[Serializable]
	public class OutLookContact	{
		public string sContact;
		public string sCompany;
		public string sIDContatto;
		public string sPhoneNumber;
		public string sNormalizedPhoneNumber;
		public PhoneNumberType oNumType;

		public OutLookContact()	{
			sContact			 = "";
			sCompany			 = "";
			sIDContatto			 = "";
			sPhoneNumber		 = "";
			oNumType			 = PhoneNumberType.PHN_TYPE_HOME;
		}
	}

	public struct ContactExtension {
		public bool bEmptyRecord;
		public bool bStatoLibero;
		public string sContact;
		public string sNumber;
		public string sReparto;
		public string sSede;
		public string sTipo;

		/// <summary>
		/// A default struct has both bools false and every string null; this call sets both flags
		/// true and the strings empty.
		/// </summary>
		public void InitializeContactExtensionStruct() {
			bEmptyRecord = true;
			bStatoLibero = true;
			sContact = "";
			sNumber  = "";
			sReparto = "";
			sSede    = "";
			sTipo    = "";
		}
	}

	public enum PhoneNumberType {
		PHN_TYPE_HOME,
		PHN_TYPE_BUSINESS,
		PHN_TYPE_MOBILE,
		PHN_TYPE_FAX,
		PHN_TYPE_OTHER,
		PHN_TYPE_GENERIC_PHON,
		PHN_TYPE_CUSTOM,
		PHN_TYPE_SDIALER,		// Per Registro Computer

		/// <summary>
		/// The aliases reuse existing values, so HOME is 0 like PHN_TYPE_HOME and FIXED is 1 like
		/// PHN_TYPE_BUSINESS.
		/// </summary>
		HOME = PHN_TYPE_HOME, FIXED = PHN_TYPE_BUSINESS, MOBILE = PHN_TYPE_MOBILE, FAX = PHN_TYPE_FAX, OTHER = PHN_TYPE_OTHER
	}
}
