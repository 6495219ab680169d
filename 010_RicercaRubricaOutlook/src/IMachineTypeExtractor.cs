/*
 * Declares one lookup that maps a binary file's path to its MachineType.
 */
namespace RicercaRubricaOutlook
{
    public interface IMachineTypeExtractor
    {
        MachineType GetMachineType(string binaryPath);
    }
}
