/*
 * Declares phone book categories with explicit values 0 through 5.
 */
namespace TorbeTro {
	public enum PhoneBookType {
		TYPE_CRM	              = 0,
		TYPE_APPLICATION          = 1,
		TYPE_ZENVILIX_APPLICATION   = 2,
		TYPE_WEB_APPLICATION      = 3,
        TYPE_GENERIC              = 4,
		TYPE_OTHER                = 5
	}
}
