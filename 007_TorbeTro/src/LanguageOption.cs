namespace TorbeTro {
	public enum LanguageOption {
		IT = 0,
		EN = 1,
		ES = 2,
		FR = 3,
		DE = 4,
		PT = 5,
		NL = 6,
		AR = 7
	}
}
