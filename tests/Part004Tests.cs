using JALRAVO.RennoTor;
using Xunit;

namespace Tests
{
    public class Part004Tests
    {
        [Fact]
        public void LooksUpTheTextsTheConsoleReadsAndTheTextsTheCommentsGive()
        {
            Assert.False(string.IsNullOrEmpty(Resources.LABEL_PROGRAM_NAME_GENERIC));
            Assert.Equal("Move Down", Resources.COMMON_CMD_MOVE_DOWN);
            Assert.Equal("La sessione di lavoro non è avviata. Verifica il tipo di\naccesso assegnato ad uno dei tuoi interni oppure verifica che sia stata\ninstallata una licenza valida.", Resources.COMMON_LBL_QME_NOT_ACTIVE.Replace("\r\n", "\n"));
        }
    }
}
