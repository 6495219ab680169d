using System;
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	// Represnts contact information of a customer or other agent with whom this call will be/has been connected
	public class JalravoContactInfo
	{
		// Note: any changes to any properties needs to be reflected in COMObjects wherever defined
		
		/// <summary>
		/// Returns true ontact information belongs to an internal (PBX) call party
		/// </summary>
		public bool IsExtention
		{
			get { return !string.IsNullOrEmpty(UserName); }
		}

		/// <summary>
		/// Returns username of a PBX extension holder. Is empty if this contact
		/// info belongs to an external contact.
		/// </summary>
		[JsonProperty("UN")]
		public string UserName { get; set; }
		
		/// <summary>
		/// Unique ID of the contact
		/// </summary>
		[JsonProperty("CI")]
		public string ContactID { get; set; }
		/// <summary>
		/// Represents directory the contact information belongs to
		/// </summary>
		[JsonProperty("CY")]
		public string ContactDirectory { get; set; }
		/// <summary>
		/// Flags this contact as vip
		/// </summary>
		[JsonProperty("IV")]
		public bool IsVIP { get; set; }
		/// <summary>
		/// Unique ID of a call associated with this contact
		/// </summary>
		[JsonProperty("CD")]
		public string CallID { get; set; }
		/// <summary>
		/// First name of the contact
		/// </summary>
		[JsonProperty("FN")]
		public string FirstName { get; set; }
		/// <summary>
		/// Last name of the contact
		/// </summary>
		[JsonProperty("LN")]
		public string LastName { get; set; }
		/// <summary>
		/// Company name associated with this contact
		/// </summary>
		[JsonProperty("CN")]
		public string CompanyName { get; set; }
		/// <summary>
		/// Email address of the contact
		/// </summary>
		[JsonProperty("EM")]
		public string Email { get; set; }
		/// <summary>
		/// Postal address of the contact
		/// </summary>
		[JsonProperty("PA")]
		public string PostalAddress { get; set; }
		/// <summary>
		/// Home phone number of the contact
		/// </summary>
		[JsonProperty("HP")]
		public string HomePhone { get; set; }
		/// <summary>
		/// Home phone number aliases
		/// </summary>
		[JsonProperty("HPA")]
		public string HomePhoneAlias { get; set; }
		/// <summary>
		/// Work phone of the contact
		/// </summary>
		[JsonProperty("BP")]
		public string BusinessPhone { get; set; }
		/// <summary>
		/// Business phone number aliases
		/// </summary>
		[JsonProperty("BPA")]
		public string BusinessPhoneAlias { get; set; }
		/// <summary>
		/// Cell phone number for business of the contact
		/// </summary>
		[JsonProperty("MB")]
		public string MobileBusiness { get; set; }
		/// <summary>
		/// Mobile business number aliases
		/// </summary>
		[JsonProperty("MBA")]
		public string MobileBusinessAlias { get; set; }
		/// <summary>
		/// Private cell phone number of the contact
		/// </summary>
		[JsonProperty("MP")]
		public string MobilePrivate { get; set; }
		/// <summary>
		/// Private mobile number aliases
		/// </summary>
		[JsonProperty("MPA")]
		public string MobilePrivateAlias { get; set; }
		/// <summary>
		/// Fax number of the contact
		/// </summary>
		[JsonProperty("FX")]
		public string Fax { get; set; }
		/// <summary>
		/// Fax number aliaes
		/// </summary>
		[JsonProperty("FXA")]
		public string FaxAlias { get; set; }
		/// <summary>
		/// Primary extention number of internal agent
		/// </summary>
		[JsonProperty("PN")]
		public string PrimaryextNumber { get; set; }
		/// <summary>
		/// True if this is a pbx voicemail contact
		/// </summary>
		[JsonProperty("VM")]
		public bool HasVoiceMail { get; set; }
		/// <summary>
		/// Department of the contact
		/// </summary>
		[JsonProperty("DP")]
		public string Department { get; set; }
		/// <summary>
		/// Cost-center number of the contact
		/// </summary>
		[JsonProperty("CC")]
		public string CostCenter { get; set; }
		/// <summary>
		/// Office location of the contact
		/// </summary>
		[JsonProperty("OL")]
		public string OfficeLocation { get; set; }
		/// <summary>
		/// Unspecified custom field
		/// </summary>
		[JsonProperty("C1")]
		public string Custom1 { get; set; }
		/// <summary>
		/// Unspecified custom field
		/// </summary>
		[JsonProperty("C2")]
		public string Custom2 { get; set; }
		/// <summary>
		/// Unspecified custom field
		/// </summary>
		[JsonProperty("C3")]
		public string Custom3 { get; set; }
		/// <summary>
		/// Unspecified custom field
		/// </summary>
		[JsonProperty("C4")]
		public string Custom4 { get; set; }
		/// <summary>
		/// Unspecified custom field
		/// </summary>
		[JsonProperty("C5")]
		public string Custom5 { get; set; }
		/// <summary>
		/// Unspecified custom field
		/// </summary>
		[JsonProperty("C6")]
		public string Custom6 { get; set; }
		/// <summary>
		/// Unspecified custom field
		/// </summary>
		[JsonProperty("C7")]
		public string Custom7 { get; set; }
		/// <summary>
		/// Unspecified custom field
		/// </summary>
		[JsonProperty("C8")]
		public string Custom8 { get; set; }
		/// <summary>
		/// Unspecified custom field
		/// </summary>
		[JsonProperty("C9")]
		public string Custom9 { get; set; }
		/// <summary>
		/// Unspecified custom field
		/// </summary>
		[JsonProperty("C10")]
		public string Custom10 { get; set; }
		/// <summary>
		/// True if this contact information can be edited
		/// </summary>
		[JsonProperty("CED")]
		public bool IsEditable { get; set; }
		/// <summary>
		/// Prints friendly log message
		/// </summary>
		public override string ToString()
		{
			return FirstName + " " + LastName + " (" + ContactID + ")";
		}
	}
}
