/*
 * Describes one directory, meaning its name, type, numeric id, department and whether it is
 * internal or editable, serialized under short JSON keys.
 */
using RALDATIA.JALRAVO.ProtocolUtility;
using Newtonsoft.Json;
using System;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class DirectoryInfo
    {
        [JsonProperty("DNA")]
        public string Name { get; set; }
        [JsonProperty("DT")]
        public JalravoDirectoryType Type { get; set; }
        [JsonProperty("DD")]
        public int Id { get; set; }
        [JsonProperty("DIN")]
        public bool IsInternal { get; set; }
        [JsonProperty("DDP")]
        public string Department { get; set; }
        [JsonProperty("DE")]
        public bool IsEditable { get; set; }

        public override string ToString()
        {
            // A null Name becomes an empty string. For example, Name "Sales" with Id 7 prints as
            // "Sales", then the Type value, then "(7)".
            return $"{Name ?? ""} {Type} ({Id})";
        }
    }
}
