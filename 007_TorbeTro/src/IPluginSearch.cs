/*
 * Declares the contact-search plug-in contract in three layers: ISearch covers setup, the options
 * UI and lookup by number or by name. ISearch2 adds enablement, phone book type, configuration and
 * version queries, and ISearchPlugin adds a contact-details check.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using TorbeTro;

namespace TorbeTro {
	/// <summary>
	/// Original interface.
	/// </summary>
	public interface ISearch {
		bool IsLoading
		{
			get;
			set;
		}
		bool	InitializeComponent			(string sFileIni, string sLogFolder, bool bEnableLog, LanguageOption oLanguage);
		void	EnableLog					(bool bEnable);
		void	SetPlugInLanguage			(LanguageOption oLanguage);
		bool	CloseComponent				();
		void	SetMaxResultCount			(int iMaxResult);
		bool	ReloadContactData			();

		string	GetSearchDescription		();
		Icon	GetPhoneBookIcon			();
		Icon	GetPhoneBookIconForOption	();
		Control GetOptionControlForm		(DelegateSettingsChanged oDelegate, LanguageOption oLenguage);
		string	GetPhoneBookID				();
		string  GetOutgoingPrefix			();

		bool				SaveOptionSettings		();
		Contact				FindContact				(string sPhoneNumero);
		/// <summary>
		/// Lookup by name returns a list and takes a DelegateProcessContact, whose bool result lets
		/// the callback answer the plug-in for a contact it passes.
		/// </summary>
		List <Contact>	    FindContact				(string sContactName, DelegateProcessContact oHwnWnd);

		bool				OpenContactCard			(DelegateContactAdd oDelegateAddContact, Contact oContact);
		/// <summary>
		/// The count comes back through the ref int alongside the bool, so callers must pass an
		/// assigned variable.
		/// </summary>
		bool				IsEnabled				(ref int iNumeroRubricheAttive);
	}

	public interface ISearch2 : ISearch {
		bool		   IsSearchPluginEnabled { get; }
		bool		   PlugInCanAddContact { get; }
		PhoneBookType  GetPhoneBookType	   ();

		/// <summary>
		/// Overloads the ISearch method with a flag for the enable control; since ISearch2 extends
		/// ISearch, implementers must provide both.
		/// </summary>
		Control GetOptionControlForm  (DelegateSettingsChanged oDelegate,	LanguageOption oLanguage, bool bShowEnableControl);

		bool		    IsPlugInConfigured		(bool bOptionControlConfigured);
		bool			EnablePhoneBook			(bool bEnable);
		bool			PhoneBookAutoConfiguration();
		string		   GetVersionCompatibility();
	}

	public interface ISearchPlugin : ISearch2, ISearch {
		bool    CanShowContactDetails			();
	}
}
