/*
 * Base numbers for message type ranges, with one block per area in steps of 100: 1100 to 1700 for
 * client-to-server and 6100 to 6800 for server-to-client.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoMessageBaseType
    {
        //Client -> Server
        GeneralClientServer = 1100,
        QueueClientServer = 1200,
        CallControlClientServer = 1300,
        SearchContactClientServer = 1400,
        BusyLampFieldClientServer = 1500,
        CallRecordingClientServer = 1600,
        ConvAIClientServer = 1700,

        //Server -> Client
        GeneralServerClient = 6100,
        QueueServerClient = 6200,
        CallControlServerClient = 6300,
        SearchContactServerClient = 6400,
        BusyLampFieldServerClient = 6500,
        CallRecordingServerClient = 6600,
        /// <summary>
        /// UserCalls has no client-to-server block, so ConvAI is 1700 in one direction but 6800 in
        /// the other; the +5000 offset holds only from General through CallRecording.
        /// </summary>
        UserCallsServerClient = 6700,
        ConvAIServerClient = 6800,
    }
}
