// Parts of the console the controller is handed but does not call here.
namespace JALRAVO.GUI.Panels.CallDisplay
{
    public interface ITelephoneDisplayedCallProvider { }
}

namespace JALRAVO.GUI.Panels.Calls.ParkedCalls
{
    public interface IParkedCalls { }
}

namespace JALRAVO.GUI.Panels.Registry
{
    public interface ICallsRegistry { }
}

namespace JALRAVO.GUI.SideBar
{
    public interface ISideBarController { }
}

namespace JALRAVO.GUI.Controls.AttendantUIControls
{
    public interface IAttendantTabControl { }
}

namespace JALRAVO.Communications.SoftPhone
{
    public interface ISoftPhoneService { }
    public interface ISoftPhoneDeviceConfiguratorFactory { }
}
