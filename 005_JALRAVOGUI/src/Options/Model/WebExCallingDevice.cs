namespace JALRAVO.GUI.Options.Model
{
    /// <summary>The device that answers Webex Calling calls.</summary>
    public enum WebExCallingDevice
    {
        Client,
        DeskPhone
    }
}
