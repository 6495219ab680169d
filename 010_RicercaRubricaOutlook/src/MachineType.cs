/*
 * Lists the architectures a binary may target; Undef (-1) differs from every listed code.
 */
namespace RicercaRubricaOutlook
{
    public enum MachineType
    {
        Undef = -1,
        Native = 0x0,
        I386 = 0x014c,
        Itanium = 0x0200,
        x64 = 0x8664
    }
}
