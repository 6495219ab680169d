/*
 * Declares callback signatures for contact results, contact additions and settings-change notices.
 */
using TorbeTro;

namespace TorbeTro {
	public delegate bool DelegateProcessContact (Contact oContactFound);
	public delegate void DelegateContactAdd	    (Contact oNewContactAdd);

	public delegate void DelegateSettingsChanged	 ();
	public delegate void DelegateSmsSettingsChanged	 ();
}
