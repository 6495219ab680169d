using JALRAVO.RennoTor;
using Xunit;

namespace Tests
{
    public class Part004Tests
    {
        [Fact]
        public void LooksUpTheTextsTheConsoleReadsAndNullForAKeyWithoutText()
        {
            Assert.False(string.IsNullOrEmpty(Resources.LABEL_PROGRAM_NAME_GENERIC));
            Assert.Contains("Webex", Resources.ERROR_WEBEX_ANSWER_NOT_AVAILABLE);
            Assert.Contains("Webex", Resources.ERROR_WEBEX_ANSWER_GENERIC);
            Assert.Null(Resources.COMMON_CMD_OK);
        }
    }
}
