using JALRAVO.RennoTor;
using Xunit;

namespace Tests
{
    public class Part004Tests
    {
        [Fact]
        public void LooksUpTheTextsTheConsoleReadsTheTextsTheCommentsGiveAndNullForAKeyWithoutText()
        {
            Assert.False(string.IsNullOrEmpty(Resources.LABEL_PROGRAM_NAME_GENERIC));
            Assert.Contains("Webex", Resources.ERROR_WEBEX_ANSWER_NOT_AVAILABLE);
            Assert.Contains("Webex", Resources.ERROR_WEBEX_ANSWER_GENERIC);
            Assert.Equal("Move Down", Resources.COMMON_CMD_MOVE_DOWN);
            Assert.Equal("tv", Resources.FLAG_TV);
            Assert.Equal("La sessione di lavoro non è avviata. Verifica il tipo di\naccesso assegnato ad uno dei tuoi interni oppure verifica che sia stata\ninstallata una licenza valida.", Resources.COMMON_LBL_QME_NOT_ACTIVE.Replace("\r\n", "\n"));
            Assert.Null(Resources.CONTEXTMENU_CALL_HOLD);
        }
    }
}
