// The namespace that PluginLogger, MSOutlookResolver and MachineTypeExtractor import; nothing of it is used here.
namespace Attendant.Utilities.Abstractions.NetFramework
{
}
