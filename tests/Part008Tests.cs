using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using RALDATIA.JALRAVO.ProtocolUtility;
using Xunit;

namespace Tests
{
    public class Part008Tests
    {
        // Records which Visit overload a message's Accept calls (any visitor interface).
        private class VisitRecorder<T> : RealProxy
        {
            public readonly List<object> Visited = new List<object>();
            public VisitRecorder() : base(typeof(T)) { }
            public T Visitor => (T)GetTransparentProxy();
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Visited.Add(call.Args[0]);
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }

        private const string MakeCallFrame =
            "<{\"SN\":5,\"VR\":\"2.0\",\"LE\":60,\"ID\":1303}>{\"LI\":\"L1\",\"RI\":null,\"DN\":\"0212345678\",\"MessageTypeID\":1303}BACMTU";

        [Fact]
        public void FramesAClientMessageAndRefusesAnObjectThatIsNoMessage()
        {
            string frame;
            Assert.True(JalravoMessageConverter.ObjectToString(5, new CallControlMakeCall { LineID = "L1", DestinationNumber = "0212345678" }, out frame));
            Assert.Equal(MakeCallFrame, frame);
            Assert.False(JalravoMessageConverter.ObjectToString(5, "text", out frame));
            Assert.Equal("", frame);
        }

        [Fact]
        public void ServerSideParsesAClientFrameAndDispatchesItToTheVisitor()
        {
            long sn = 0;
            IClientMessage message;
            Assert.Equal(JalravoError.NoError, JalravoMessageConverter.StringToObject(MakeCallFrame + "<partial", ref sn, out message));
            Assert.Equal(5, sn);
            var recorder = new VisitRecorder<IClientMessageVisitor>();
            message.Accept(recorder.Visitor);
            var call = Assert.IsType<CallControlMakeCall>(Assert.Single(recorder.Visited));
            Assert.Equal("0212345678", call.DestinationNumber);
        }

        [Fact]
        public void ClientSideParsesAServerFrameDispatchesItAndReportsEachFrameError()
        {
            JalravoHeaderMessage header;
            IServerMessage message;
            var frame = "<{\"ID\":6303,\"SN\":9,\"VR\":\"2.0\",\"LE\":0}>{\"LI\":\"L1\",\"EX\":\"201\",\"CI\":\"c-77\",\"CS\":2}BACMTU";
            Assert.Equal(JalravoError.NoError, JalravoMessageConverter.StringToObject(frame, out header, out message));
            var recorder = new VisitRecorder<IServerMessageVisitor>();
            message.Accept(recorder.Visitor);
            var status = Assert.IsType<CallControlCallStatus>(Assert.Single(recorder.Visited));
            Assert.Equal("c-77", status.CallID);
            Assert.Equal(JalravoCallStatus.CONNECTED, status.CallStatus);

            Assert.Equal(JalravoError.MessageEndNotFound, JalravoMessageConverter.StringToObject(frame.Replace("BACMTU", ""), out header, out message));
            Assert.Equal(JalravoError.HeaderStartNotFound, JalravoMessageConverter.StringToObject(frame.Substring(1), out header, out message));
            Assert.Equal(JalravoError.HeaderEndNotFound, JalravoMessageConverter.StringToObject("<{\"ID\":6303}BACMTU", out header, out message));
            Assert.Equal(JalravoError.UnknownMessageTypeID, JalravoMessageConverter.StringToObject(frame.Replace("6303", "9999"), out header, out message));
            Assert.Equal(JalravoError.CaughtException, JalravoMessageConverter.StringToObject(frame.Replace("\"CS\":2", "\"CS\":{"), out header, out message));
        }

        [Fact]
        public void CutsTheFirstCompleteFrameOutOfABuffer()
        {
            string frame;
            Assert.True(JalravoMessageConverter.GetJalravoMessage("<{}>{}BACMTU<{}>{}BAC", out frame));
            Assert.Equal("<{}>{}BACMTU", frame);
            Assert.False(JalravoMessageConverter.GetJalravoMessage("<{}>{}BAC", out frame));
        }

        [Fact]
        public void LooksUpMessageTypesByValueHeaderAndObject()
        {
            Assert.Equal(JalravoMessageType.General_ServerAvailable, JalravoMessageConverter.GetMessageTypeFromValue(6101));
            Assert.Equal(JalravoMessageType.Error_Unknown, JalravoMessageConverter.GetMessageTypeFromValue("1234"));
            Assert.Equal(JalravoMessageType.General_LogonReq, JalravoMessageConverter.GetHeaderMessageType("{\"ID\":1102}"));
        }

        [Fact]
        public void ComparesClientVersionsByLevel()
        {
            var v = new JalravoClientVersion { Year = 2023, Season = 2, Major = 15, Build = 7 };
            Assert.Equal("20230200150007", v.ClientVersion);
            Assert.Equal("2023.2.15.7", v.ToString());
            Assert.Equal(-3, v.CompareTo(new JalravoClientVersion { Year = 2023, Season = 3, Major = 1 }));
            Assert.Equal(4, v.CompareTo(new JalravoClientVersion { Year = 2022 }));
            v.Build = null;
            Assert.Equal("2023020015", v.ClientVersion);
        }

        [Fact]
        public void GivesCallControlCapabilitiesFromTheDefaultAndAMergedMatrix()
        {
            var caps = new CallControlCapabilities();
            var primary = caps.PrimaryCallStatusAvailableCommands;
            Assert.True(primary.CanHold(JalravoCallStatus.CONNECTED));
            Assert.False(primary.CanAnswer(JalravoCallStatus.CONNECTED));
            Assert.True(primary.CanAnswer(JalravoCallStatus.INCOMING_RINGING));

            Newtonsoft.Json.JsonConvert.PopulateObject("{\"PI\":{\"CAC\":{\"CONNECTED\":[1301]}}}", caps);
            Assert.True(primary.CanAnswer(JalravoCallStatus.CONNECTED));
            Assert.False(primary.CanHold(JalravoCallStatus.CONNECTED));
            Assert.True(primary.CanAnswer(JalravoCallStatus.INCOMING_RINGING));
            Assert.Single(new HashSet<CallControlCapabilities> { new CallControlCapabilities(), new CallControlCapabilities() });
        }

        [Fact]
        public void FindsSpeedDialDifferencesAndRejectsBadJson()
        {
            var old = new JalravoUserSpeedDialList
            {
                new JalravoUserSpeedDial { ContactID = "1", FirstName = "Ann", PhoneNumber = "201" },
                new JalravoUserSpeedDial { ContactID = "2", FirstName = "Bob", PhoneNumber = "202" },
            };
            var now = new JalravoUserSpeedDialList();
            Assert.True(now.Deserialize(new JalravoUserSpeedDialList
            {
                new JalravoUserSpeedDial { ContactID = "1", FirstName = "Ann", PhoneNumber = "299" },
                new JalravoUserSpeedDial { ContactID = "3", FirstName = "Cy" },
            }.Serialize()));
            List<JalravoUserSpeedDial> added, modified, deleted;
            Assert.True(old.FindDifference(now, out added, out modified, out deleted));
            Assert.Equal("3", Assert.Single(added).ContactID);
            Assert.Equal("1", Assert.Single(modified).ContactID);
            Assert.Equal("2", Assert.Single(deleted).ContactID);

            var bad = new JalravoUserSpeedDialList();
            Assert.False(bad.Deserialize("{not json"));
            Assert.Empty(bad);
            Assert.False(now.Deserialize("null"));
            Assert.Equal(2, now.Count);
        }

        [Fact]
        public void GivesErrorKeysQueueTransitionsAndAgentTimes()
        {
            Assert.Equal("ERR_MakeCall", JalravoErrorDefaultDescriptions.GetErrorDescription(enJalravoErrorCodes.ERR_CCMAKECALL));
            Assert.Equal("SUBERR_CallNotFound", JalravoSubErrorDefaultDescriptions.GetSubErrorDescription(enJalravoSubErrorCodes.SUBERR_CALLNOTFOUND));

            Assert.True(JalravoQueueAgenLoginType.LoggedIn.CanLogout() && JalravoQueueAgenLoginType.LoggedIn.CanSetNotReady());
            Assert.False(JalravoQueueAgenLoginType.LoggedIn.CanLogin() || JalravoQueueAgenLoginType.LoggedIn.CanSetReady());
            Assert.True(JalravoQueueAgenLoginType.LoggedOut.CanLogin() && !JalravoQueueAgenLoginType.LoggedOut.CanLogout());

            var agent = new JalravoRTQueueAgentInfo();
            agent.WrapUpPeriodEndTime = agent.ServerSideNow.AddSeconds(30);
            agent.PauseStartedAt = agent.ServerSideNow.AddSeconds(-90);
            Assert.Equal(TimeSpan.FromSeconds(30), agent.GetWrapUpRemainingTime());
            Assert.Equal(TimeSpan.FromSeconds(90), agent.GetPauseElapsedPeriod());
            agent.WrapUpPeriodEndTime = agent.ServerSideNow.AddSeconds(-1);
            Assert.Equal(TimeSpan.Zero, agent.GetWrapUpRemainingTime());
        }
    }
}
