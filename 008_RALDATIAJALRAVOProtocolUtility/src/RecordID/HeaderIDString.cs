/*
 * JSON keys of the message header fields, read as HeaderID.HeaderIDString.Name; "ID" also keys
 * JalravoCallHistoryItemID.ID.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility.RecordID
{
    public class HeaderID
    {
        public class HeaderIDString
        {
            public const string MessageTypeID = "ID";
            public const string SequenceNumber = "SN";
            public const string Version = "VR";
            public const string MessageLenght = "LE";
        }
    }
}
