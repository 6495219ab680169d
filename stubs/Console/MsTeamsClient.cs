// Stand-in for the Microsoft Teams desktop client: the console drives it through Windows UI automation,
// which this machine lacks. These classes print what they would do to the Teams client.
using System;
using JALRAVO.Library;
using JALRAVO.Library.MsTeams;

namespace JALRAVO.Stubs
{
    public class MsTeamsClientStandIn : IMsTeamsInterface
    {
        public void AnswerIncomingCall()
        {
            Console.WriteLine("Teams client: answer the incoming call");
        }
    }

    public class MsTeamsRejoinWindowCloserStandIn : IMicrosoftTeamsRejoinWindowCloserJob
    {
        public void Run()
        {
            Console.WriteLine("Teams client: close the rejoin window");
        }
    }
}
