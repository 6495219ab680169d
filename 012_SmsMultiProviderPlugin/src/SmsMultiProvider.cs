/*
 * Holds the settings for one SMS provider: send and credit URLs, the request method, how message,
 * user and password are encoded, key/value lists of command and post parameters, and lists that
 * pair success and error codes with values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
namespace SmsMultiProviderPlugin
{
    [Serializable]
    public class SmsMultiProvider
    {
        public string ProviderID { get; set; }
        public string ProviderName { get; set; }
        public string SendServerUrl { get; set; }
        public string CreditServerUrl { get; set; }
        public string SmsDescription { get; set; }
        public List<KeyValuePairEx<string, string>> PostCreditCommand { get; set; }
        public List<KeyValuePairEx<string, string>> PostSendCommand { get; set; }
        public RequestMethodEnum RequestMethod { get; set; }
        public EncodingTypeEnum MessageEncoding { get; set; }
        public EncodingTypeEnum UserEncoding { get; set; }
        public EncodingTypeEnum PasswordEncoding { get; set; }
        public List<KeyValuePairEx<string, string>> PostParametrsList { get; set; }
        public List<KeyValuePairEx<string, string>> SuccessCodeList { get; set; }
        public List<KeyValuePairEx<string, string>> ErrorCodeList { get; set; }

        /// <summary>
        /// The defaults are empty strings for name, URLs and description, GET, PLAIN for all three
        /// encodings, and empty command and code lists; ProviderID and PostParametrsList are not
        /// set here and stay null.
        /// </summary>
        public SmsMultiProvider()
        {
            ProviderName = "";
            SendServerUrl = "";
            CreditServerUrl = "";
            SmsDescription = "";
            PostCreditCommand = new List<KeyValuePairEx<string, string>>();
            PostSendCommand = new List<KeyValuePairEx<string, string>>();
            RequestMethod = RequestMethodEnum.GET;
            MessageEncoding = EncodingTypeEnum.PLAIN;
            UserEncoding = EncodingTypeEnum.PLAIN;
            PasswordEncoding = EncodingTypeEnum.PLAIN;
            SuccessCodeList = new List<KeyValuePairEx<string, string>>();
            ErrorCodeList = new List<KeyValuePairEx<string, string>>();
        }
    }//end class SmsMultiProvider
}
