using System;
using System.Linq;

namespace Examples
{
    // One short example per library part: `mono examples/bin/Debug/net48/Examples.exe <part> [args...]`,
    // where <part> is the part's number (e.g. 008); each part's example is the class Part<number> in this project.
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var type = args.Length == 0 ? null : Type.GetType("Examples.Part" + args[0]);
            if (type == null)
            {
                var parts = typeof(Program).Assembly.GetTypes().Where(t => t.Name.StartsWith("Part")).Select(t => t.Name.Substring(4)).OrderBy(n => n);
                Console.WriteLine("usage: Examples.exe <part> [args...]   parts: " + string.Join(", ", parts));
                return 1;
            }
            return (int)type.GetMethod("Run").Invoke(null, new object[] { args.Skip(1).ToArray() });
        }
    }
}
