/*
 * Carries a user's profile (username, names, email, device, primary extension, language, console
 * type, user ID and a flag) as a plain data object. Newtonsoft.Json serializes it under the short
 * keys given in each attribute.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class JalravoProfileClientData
	{
		// Note: any changes to any properties needs to be reflected in COMObjects wherever defined
		[JsonProperty("UN")]
		public string Username { get; set; }
		[JsonProperty("FN")]
		public string FirstName { get; set; }
		[JsonProperty("LN")]
		public string LastName { get; set; }
		[JsonProperty("EM")]
		public string Email { get; set; }
		[JsonProperty("MA")]
		public string DeviceName { get; set; }
		[JsonProperty("PE")]
		public string PrimaryExt { get; set; }
		[JsonProperty("LA")]
		public string Language { get; set; }
		/// <summary>
		/// With no enum converter attached, Json.NET writes this enum as its numeric value.
		/// </summary>
		[JsonProperty("CT")]
		public JalravoConsoleType ConsoleType { get; set; }
		[JsonProperty("UI")]
		public string UserID { get; set; }
		[JsonProperty("CE")]
		public bool ConvAiEnabled { get; set; }
	}
}
