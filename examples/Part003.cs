using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using Attendant.Utilities;
using RalnoRia;

namespace Examples
{
    // A contact of the xml and property commands (public, as XmlSerializer needs).
    public class Contact
    {
        public string Name { get; set; }
        public string Number { get; set; }
    }

    // 003: one command per job of the utilities (text needs a display: run it under xvfb-run).
    internal static class Part003
    {

        public static int Run(string[] args)
        {
            switch (args.FirstOrDefault())
            {
                case "ini" when args.Length == 5: return Ini(args[1], args[2], args[3], args[4]);
                case "log" when args.Length == 3: return Log(args[1], args[2]);
                case "xml" when args.Length == 2:
                    foreach (var contact in new XmlUtils().Deserialize<List<Contact>>(args[1]))
                        Console.WriteLine(contact.Name + ": " + contact.Number);
                    return 0;
                case "image" when args.Length == 7: return Images(args[1], args[2], args[3], int.Parse(args[4]), args[5], args[6]);
                case "text" when args.Length >= 3: return Text(double.Parse(args[1]), args[2], args.Skip(3).ToArray());
                case "url" when args.Length == 2:
                    try { new WebBrowser().OpenBrowserOnUrl(args[1]); Console.WriteLine("opened " + args[1]); }
                    catch (DefaultBrowserNotFoundException ex) { Console.WriteLine(ex.Message + ": " + ex.InnerException.Message); }
                    return 0;
                case "property" when args.Length == 2:
                    // Read as PropertyInfo: on Mono a call through _PropertyInfo aborts the process (see README).
                    var property = (PropertyInfo)new TypeUtility().GetProperty<Contact>(args[1]);
                    Console.WriteLine(property == null ? "no such property" : property.Name + ": " + property.PropertyType.Name);
                    return 0;
            }
            Console.WriteLine("usage: Examples.exe 003 ini <file.ini> <section> <key> <value> | log <file> <message>\n" +
                "  | xml <contacts.xml> | image <in> <other> <outdir> <diameter> <oldcolor> <newcolor> (colours as RRGGBB)\n" +
                "  | text <seconds> <typed text> <name>... | url <url> | property <Name|Number>");
            return 1;
        }

        // Writes the value plain under key and encrypted under key + "Crypted", prints the file and both values read back.
        static int Ini(string file, string section, string key, string value)
        {
            IFileIni ini = new FileIniManagerFactory().GetFileIniManager(file);
            ini.WriteString(section, key, value);
            ini.WriteString(section, key + "Crypted", value, true);
            Console.Write(File.ReadAllText(file));
            Console.WriteLine("read: " + ini.ReadString(section, key) + " | crypted: " + ini.ReadString(section, key + "Crypted", true)
                + " | as bool (\"1\"): " + ini.ReadBool(section, key, "1"));
            return 0;
        }

        static int Log(string file, string message)
        {
            ILogger logger = new LoggerFactory().CreateLogger();
            logger.SetLogFile(file);
            logger.EnableLog(true);
            logger.SetClassName("Part003");
            logger.SetLogMode(LogType.INFO_LOG);
            logger.Log(LogType.INFO_LOG, "Log", message);
            logger.SetLogMode(LogType.ERROR_LOG);
            logger.Log(LogType.INFO_LOG, "Log", "below the mode: not written");
            logger.EnableLog(false);
            logger.Log(LogType.ERROR_LOG, "Log", "disabled: not written");
            Console.Write(File.ReadAllText(file));
            return 0;
        }

        // Avatar of the given diameter (with a note triangle), the avatar recoloured, the two images merged and the
        // merge in monochrome, saved as PNG in outdir; then lists outdir.
        static int Images(string file, string other, string outDir, int diameter, string oldColor, string newColor)
        {
            var files = new FileSystemUtils();
            var editor = new ImageEditor();
            new DirectoryWrapper().CreateDir(outDir);
            Image avatar = editor.Edit(files.LoadImage(file), diameter);
            files.SaveImage(editor.DrawNoteTriangle(new Bitmap(avatar), new Size(diameter / 4, diameter / 4), Color.Orange,
                new Point(diameter - diameter / 4, 0)), Path.Combine(outDir, "avatar.png"), ImageFormat.Png);
            Color from = ColorTranslator.FromHtml("#" + oldColor), to = ColorTranslator.FromHtml("#" + newColor);
            files.SaveImage(editor.Recolor(new Bitmap(avatar), from, to), Path.Combine(outDir, "recolored.png"), ImageFormat.Png);
            IImageUtilities utilities = new ImageUtilitiesImpl();
            Image merged = utilities.MergeImages(new[] { avatar, files.LoadImage(other) });
            files.SaveImage(utilities.ConvertToMonochromePreservingTransparency(merged, Color.Black), Path.Combine(outDir, "monochrome.png"), ImageFormat.Png);
            files.SaveImage(merged, Path.Combine(outDir, "merged.png"), ImageFormat.Png);
            foreach (string saved in files.GetFiles(outDir).OrderBy(f => f))
                using (var image = Image.FromFile(saved))
                    Console.WriteLine("{0}: {1}x{2}, {3} bytes", files.GetFileNameWithoutExtension(saved), image.Width, image.Height,
                        new FileWrapper().ReadAllBytes(saved).Length);
            return 0;
        }

        static int Text(double seconds, string typed, string[] names)
        {
            var duration = TimeSpan.FromSeconds(seconds);
            Console.WriteLine("duration: " + StringUtility.FormatDuration(duration) + ", minutes:seconds: " + StringUtility.FormatMinutesSecondsDuration(duration)
                + ", total minutes:seconds: " + StringUtility.FormatTotalsMinutesSecondsDuration(duration));
            using (var font = new Font(FontFamily.GenericSansSerif, 10))
            using (var bitmap = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(bitmap))
                Console.WriteLine("width of \"{0}\" at 10 pt: {1} px (TextRenderer), {2} px (Graphics)", typed,
                    new TextRendererRuler().MeasureWidth(typed, font), new GraphicsTextRuler(graphics).MeasureWidth(typed, font));
            foreach (string name in names)
                Console.WriteLine((StringUtility.ContainsString(name.Split(' '), typed) ? "match:    " : "no match: ") + name);
            return 0;
        }
    }
}
