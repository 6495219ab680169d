/*
 * Reads the machine field of a PE binary's header to tell which CPU architecture it targets,
 * returning Undef when the path is empty or the file cannot be read or parsed.
 */
using Attendant.Utilities.Abstractions.NetFramework;
using System.IO;

namespace RicercaRubricaOutlook
{
    public class MachineTypeExtractor : IMachineTypeExtractor
    {
        private IPluginLogger _logger;
        /// <summary>
        /// Offset of the DOS header field that holds the file offset of the PE signature.
        /// </summary>
        private const int PE_POINTER_OFFSET = 60;
        private const int MACHINE_OFFSET = 4;

        public MachineTypeExtractor(IPluginLogger logger)
        {
            _logger = logger;
        }

        public MachineType GetMachineType(string binaryPath)
        {
            if (string.IsNullOrEmpty(binaryPath))
            {
                _logger.Log(LogType.ERROR_LOG, $"GetMachineType", "Received invalid binary path");
                return MachineType.Undef;
            }

            try
            {
                var data = new byte[4096];
                using (var s = new FileStream(binaryPath, FileMode.Open, FileAccess.Read))
                {
                    s.Read(data, 0, 4096);
                }

                var PE_HEADER_ADDR = System.BitConverter.ToInt32(data, PE_POINTER_OFFSET);
                // The machine field sits 4 bytes past the PE signature: if offset 60 holds 128,
                // the 16-bit value at 132 is cast to MachineType. A header pointer past the
                // 4096-byte buffer makes BitConverter throw, and the catch turns that into Undef.
                return (MachineType)System.BitConverter.ToUInt16(data, PE_HEADER_ADDR + MACHINE_OFFSET);
            }
            catch (System.Exception ex)
            {
                _logger.Log(LogType.ERROR_LOG, $"GetMachineType", $"Error during binary parsing: {ex.Message.ToString()}");
                return MachineType.Undef;
            }
        }
    }
}
