/*
 * Call recording error codes grouped in blocks that start at multiples of ten, with Unknown at -1.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoCallRecordingError
    {
        Unknown = -1,

        InvalidDestination,
        NoSuchLine,
        InvalidMediaForkingAlwaysOnOperation,

        UnauthorizedUser = 10,

        /// <summary>
        /// Unmarked members count on from the last explicit value: InvalidCallDirection is 11,
        /// InvalidTrafficType 12 and BlacklistedRemoteParty 13.
        /// </summary>
        InvalidCallDirection,
        InvalidTrafficType,
        BlacklistedRemoteParty,

        NoSuchCall = 20,

        CannotRestartCall,

        AlreadyRecording = 30,

        InvalidLicense = 40,

        InvalidSystemConfiguration,

        LicensedChannelsExceeded = 50
    }
}
