using System;
using System.Linq;
using Newtonsoft.Json;
using RALDATIA.JALRAVO.ProtocolUtility;

namespace Examples
{
    // 008: the client/server protocol.
    //   008 frame <ClientMessageClass> <json body> [sn]   frame a client message
    //   008 parse <server frame>                          parse a server frame into its typed message
    //   008 version <y.s.m[.b]> <y.s.m[.b]>               compare two client versions
    //   008 caps <JalravoCallStatus>                      call-control capabilities of a state (default matrices)
    internal static class Part008
    {
        public static int Run(string[] args)
        {
            switch (args.FirstOrDefault())
            {
                case "frame":
                    var type = typeof(ClientMessage).Assembly.GetType("RALDATIA.JALRAVO.ProtocolUtility." + args[1], true);
                    string frame;
                    bool ok = JalravoMessageConverter.ObjectToString(args.Length > 3 ? long.Parse(args[3]) : 1, JsonConvert.DeserializeObject(args[2], type), out frame);
                    Console.WriteLine(ok ? frame : "cannot frame " + args[1]);
                    return ok ? 0 : 1;
                case "parse":
                    JalravoHeaderMessage header;
                    IServerMessage message;
                    var error = JalravoMessageConverter.StringToObject(args[1], out header, out message);
                    Console.WriteLine("result: " + error);
                    if (message != null)
                        Console.WriteLine(message.GetType().Name + " SN=" + header.SequenceNumber + " " + JsonConvert.SerializeObject(message));
                    return error == JalravoError.NoError ? 0 : 1;
                case "version":
                    JalravoClientVersion a = ParseVersion(args[1]), b = ParseVersion(args[2]);
                    Console.WriteLine(a + " (" + a.ClientVersion + ") vs " + b + " (" + b.ClientVersion + "): CompareTo = " + a.CompareTo(b));
                    return 0;
                case "caps":
                    var status = (JalravoCallStatus)Enum.Parse(typeof(JalravoCallStatus), args[1], true);
                    var caps = new CallControlCapabilities();
                    foreach (var can in typeof(JalravoCallControlMatrix).GetMethods().Where(m => m.Name.StartsWith("Can")))
                        Console.WriteLine(can.Name.Substring(3).PadRight(22) + " primary=" + can.Invoke(caps.PrimaryCallStatusAvailableCommands, new object[] { status })
                            + " consult=" + can.Invoke(caps.ConsultCallStatusAvailableCommands, new object[] { status }));
                    return 0;
            }
            Console.WriteLine("usage: 008 frame <class> <json> [sn] | parse <frame> | version <a> <b> | caps <status>");
            return 1;
        }

        private static JalravoClientVersion ParseVersion(string text)
        {
            var p = text.Split('.').Select(int.Parse).ToArray();
            var v = new JalravoClientVersion { Year = p[0], Season = p[1], Major = p[2] };
            if (p.Length > 3) v.Build = p[3];
            return v;
        }
    }
}
