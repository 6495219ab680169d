/*
 * Declares language codes 0 to 7, each reachable under three names that share one value.
 */
namespace TorbeTro {
	public enum LanguageOption {
		IT = 0,
		EN = 1,
		ES = 2,
		FR = 3,
		DE = 4,
		PT = 5,
		NL = 6,
		AR = 7,

		Italian = IT, English = EN, Spanish = ES, French = FR, German = DE, Portuguese = PT, NederLands = NL, Arabian = AR,
		IDM_ITALIAN = IT, IDM_ENGLISH = EN, IDM_SPANISH = ES, IDM_FRANCAISE = FR, IDM_DEUTSCH = DE, IDM_PORTUGHESE = PT, IDM_DUTCH = NL, IDM_ARAB = AR
	}
}
