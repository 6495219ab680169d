namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum TelephonySystemType
    {
        Tapi = 0,
        XsiBroadWorks,
        XsiWebexCalling,
        MicrosoftTeams,
        MicrosoftTeamsAcs
        // Add new values before this comment
    }
}
