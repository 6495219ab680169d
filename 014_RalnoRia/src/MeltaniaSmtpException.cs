using System;
using System.Runtime.Serialization;

namespace RalnoRia
{
    [Serializable()]
    public class MeltaniaSmtpException : System.Exception
    {
        private meltaniaSmtp.enErrorMeltaniaSmtp _errorcode = meltaniaSmtp.enErrorMeltaniaSmtp.ERROR_GENERIC;

        public MeltaniaSmtpException(): base()
        {
            _errorcode = meltaniaSmtp.enErrorMeltaniaSmtp.ERROR_GENERIC;
        }

        public MeltaniaSmtpException(string message, meltaniaSmtp.enErrorMeltaniaSmtp ErrorCode): base(message)
        {
            _errorcode = ErrorCode;
        }

        protected MeltaniaSmtpException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        public meltaniaSmtp.enErrorMeltaniaSmtp ErrorCode
        {
            get { return _errorcode; } 
        }
    }
}
