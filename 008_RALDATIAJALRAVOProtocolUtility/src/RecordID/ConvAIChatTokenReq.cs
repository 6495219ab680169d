/*
 * Key constants in classes named after the ConvAI token messages; "TK" and "RS" match the
 * JsonProperty names on ConvAIChatTokenResp and ConvAIChatTokenFailedResp.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility.RecordID
{
    public class ConvAIChatTokenReq
    {
        public const string Language = "LA";
    }

    public class ConvAIChatTokenResp
    {
        public const string Token = "TK";
    }

    public class ConvAIChatTokenFailedResp
    {
        public const string Reason = "RS";
    }
}
