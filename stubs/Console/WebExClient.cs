// Stand-in for the Webex desktop client: the console drives it through Windows UI automation, which this
// machine lacks. It checks that a process of the client's name runs (WEBEX_PROCESS_NAME, by default
// CiscoCollabHost), then prints what it would do.
using System;
using System.Diagnostics;
using JALRAVO.WebEx;

namespace JALRAVO.Stubs
{
    public class WebExClientStandIn : IWebExClient
    {
        private readonly string _processName;

        public WebExClientStandIn(string processName = null)
        {
            _processName = processName ?? Environment.GetEnvironmentVariable("WEBEX_PROCESS_NAME") ?? "CiscoCollabHost";
        }

        public void AnswerCall()
        {
            if (Process.GetProcessesByName(_processName).Length == 0)
                throw new WebExProcessNotRunningException($"No {_processName} process is running");
            Console.WriteLine($"Webex client ({_processName}): answer the incoming call");
        }
    }
}
