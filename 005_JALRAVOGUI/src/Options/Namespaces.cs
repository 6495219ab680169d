// Namespaces named by the options page contract's usings (Pages/IOptionRubricheController.cs); nothing in them is used yet.
namespace JALRAVO.Configuration.Csta { }
namespace JALRAVO.Configuration.Directories { }
namespace JALRAVO.Configuration.Directories.LDAP { }
namespace JALRAVO.Configuration.Directories.NethCTI { }
namespace JALRAVO.Configuration.Directories.Office365 { }
namespace JALRAVO.Configuration.Model { }
namespace JALRAVO.GUI.ValidationRule { }
namespace JALRAVO.Options { }
