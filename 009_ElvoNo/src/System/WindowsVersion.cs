namespace ElvoNo.System
{
    /// <summary>
    /// Windows version enumeration (OS version)
    /// </summary>
    public enum WindowsVersion
    {
        /// <summary>
        /// Unknown Windows OS version
        /// </summary>
        Unknown,

        /// <summary>
        /// Windows Server 2003 or Windows Server 2003 R2
        /// </summary>
        Server2003,

        /// <summary>
        /// Windows Server 2008
        /// </summary>
        Server2008,

        /// <summary>
        /// Windows Server 2008 R2
        /// </summary>
        Server2008R2,

        /// <summary>
        /// Windows Server 2008 R2 SP1
        /// </summary>
        Server2008R2Sp1,

        /// <summary>
        /// Windows Server 2012
        /// </summary>
        Server2012,

        /// <summary>
        /// Windows Server 2012 R2
        /// </summary>
        Server2012R2,

        /// <summary>
        /// Windows Server 2016
        /// </summary>
        Server2016,

        /// <summary>
        /// Windows Server 2019
        /// </summary>
        Server2019, 

        /// <summary>
        /// Windows Server 2022
        /// </summary>
        Server2022
    }
}
