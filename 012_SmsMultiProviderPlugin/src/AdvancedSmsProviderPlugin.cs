using BluesAttendantConsole;
using TorbeTro;

namespace SmsMultiProviderPlugin
{
    public enum SmsTag
    {
        SMSUSERNAME,
        SMSPASSWORD,
        SMSSENDERNR,
        SMSRECIPIENTNR,
        SMSMESSAGE,
        SMSADDRESSGATEWAY
    }

    public enum ButtonStyle
    {
        Default,
        Error,
        Success,
        Gray
    }

    public interface ISmsMultiProviderConfiguration
    {
        string CustomProvidersConfigFile { get; }
    }

    public interface IStylableButton
    {
        ButtonStyle Style { get; }
    }

    public enum EncodingTypeEnum
    {
        PLAIN,
        MD5,
        URL
    }

    public enum RequestMethodEnum
    {
        GET,
        POST
    }

    public enum CommandType
    {
        SEND_SMS,
        GET_CREDIT
    }
}

// The console host's namespace (the host program is not in this repository); nothing in it is used here.
namespace BluesAttendantConsole { }
