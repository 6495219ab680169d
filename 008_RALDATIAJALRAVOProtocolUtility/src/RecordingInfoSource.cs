/*
 * Source of recording information: CallRecorder is 0, PhoneControl 1.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum RecordingInfoSource { CallRecorder, PhoneControl }
}
