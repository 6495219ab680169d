/*
 * Declares the controller contract for an options page: a load hook and a handler for the
 * manage-directories action, with no return values or state exposed.
 */
using JALRAVO.Configuration.Csta;
using JALRAVO.Configuration.Directories;
using JALRAVO.Configuration.Directories.LDAP;
using JALRAVO.Configuration.Directories.NethCTI;
using JALRAVO.Configuration.Directories.Office365;
using JALRAVO.Configuration.Model;
using JALRAVO.GUI.ErrorMessage;
using JALRAVO.GUI.ValidationRule;
using JALRAVO.Library;
using JALRAVO.Options;
using JALRAVO.Services;
using ElvoNo.Logging;

namespace JALRAVO.GUI.Options.Pages
{
    public interface IOptionRubricheController
    {
        void OnLoad();

        void OnManageDirectoriesClicked();
    }
}
