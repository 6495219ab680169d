/*
 * JSON keys for the label, value and type fields of a contact custom label.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility.RecordID
{
    public class ContactCustomLabelID
    {
        public const string Label = "LB";
        public const string Value = "VA";
        public const string Type = "TP";
    }
}
