namespace ElvoNo.Web.Administration.Internal
{
    /// <summary>
    /// Represents an application hosted in IIS.
    /// </summary>
    internal interface IApplication
    {
        /// <summary>
        /// Gets the path.
        /// </summary>
        string Path { get; }
    }
}
