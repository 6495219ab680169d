using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using Attendant.Utilities;
using RalnoRia;
using Xunit;

namespace Tests
{
    public class Part003Tests : IDisposable
    {
        public class Contact
        {
            public string Name { get; set; }
            public string Number { get; set; }
        }

        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p003-" + Guid.NewGuid())).FullName;

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // Three vertical (or horizontal) bands, red | green | blue, the middle one half of the long side, saved and
        // loaded back through FileSystemUtils (an in-memory copy, as the program loads avatars).
        Image Bands(int width, int height)
        {
            var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap))
            {
                bool landscape = width > height;
                int quarter = (landscape ? width : height) / 4;
                g.Clear(Color.Lime);
                g.FillRectangle(Brushes.Red, 0, 0, landscape ? quarter : width, landscape ? height : quarter);
                g.FillRectangle(Brushes.Blue, landscape ? width - quarter : 0, landscape ? 0 : height - quarter, width, height);
            }
            var files = new FileSystemUtils();
            string file = Path.Combine(dir, "bands" + width + "x" + height + ".png");
            files.SaveImage(bitmap, file, ImageFormat.Png);
            return files.LoadImage(file);
        }

        [Fact]
        public void IniValuesArePlainOrEncryptedInTheFileAndAMissingKeyReadsEmptyAndFalse()
        {
            string file = Path.Combine(dir, "settings.ini");
            IFileIni ini = new FileIniManagerFactory().GetFileIniManager(file);
            ini.WriteString("General", "EnableLog", "1");
            ini.WriteString("Provider", "Password", "secret", true);
            string text = File.ReadAllText(file);
            Assert.Contains("EnableLog=1", text);
            Assert.DoesNotContain("secret", text);
            IFileIni reopened = new FileIniManagerFactory().GetFileIniManager(file);
            Assert.True(reopened.ReadBool("General", "EnableLog", "1"));
            Assert.Equal("secret", reopened.ReadString("Provider", "Password", true));
            Assert.Equal("", reopened.ReadString("General", "Missing"));
        }

        [Fact]
        public void LoggerWritesALineToItsFileOnlyWhileEnabled()
        {
            string file = Path.Combine(dir, "x.log");
            ILogger logger = new LoggerFactory().CreateLogger();
            logger.SetLogFile(file);
            logger.EnableLog(true);
            logger.SetClassName("Sms");
            logger.SetLogMode(LogType.INFO_LOG);
            logger.Log(LogType.INFO_LOG, "Send", "sent to 204");
            logger.EnableLog(false);
            logger.Log(LogType.ERROR_LOG, "Send", "not written");
            string[] lines = File.ReadAllLines(file);
            Assert.Single(lines);
            Assert.EndsWith("Sms.Send: sent to 204", lines[0]);
        }

        [Fact]
        public void XmlFileDeserialisesIntoTheListAndFileHelpersWork()
        {
            string folder = Path.Combine(dir, "Data");
            new DirectoryWrapper().CreateDir(folder);
            string file = Path.Combine(folder, "Providers.XML");
            new FileWrapper().WriteAllBytes(file, System.Text.Encoding.UTF8.GetBytes(
                "<ArrayOfContact><Contact><Name>Ana</Name><Number>204</Number></Contact><Contact><Name>Luis</Name></Contact></ArrayOfContact>"));
            var contacts = new XmlUtils().Deserialize<List<Contact>>(file);
            Assert.Equal(new[] { "Ana", "Luis" }, contacts.ConvertAll(c => c.Name));
            Assert.Equal("204", contacts[0].Number);

            var files = new FileSystemUtils();
            Assert.Equal(new[] { file }, files.GetFiles(folder));
            Assert.Equal("providers", files.GetFileNameWithoutExtension(file));
            Assert.Empty(files.GetFiles(Path.Combine(dir, "missing")));
            var image = new Bitmap(2, 2);
            files.SaveImage(image, Path.Combine(folder, "a.png"), ImageFormat.Png);
            Assert.Throws<ArgumentException>(() => image.Width);
        }

        [Fact]
        public void EditScalesTheShorterSideToTheDiameterAndCropsTheCentreOfPortraitAndLandscape()
        {
            var editor = new ImageEditor();
            foreach (var image in new[] { Bands(200, 100), Bands(100, 200) })
            {
                var avatar = (Bitmap)editor.Edit(image, 50);
                Assert.Equal(new Size(50, 50), avatar.Size);
                foreach (var corner in new[] { new Point(1, 1), new Point(48, 1), new Point(1, 48), new Point(48, 48) })
                    Assert.Equal(Color.Lime.ToArgb(), avatar.GetPixel(corner.X, corner.Y).ToArgb());
            }
            var small = Bands(40, 30);
            Assert.Same(small, editor.Edit(small, 50));
            Assert.Equal(new Size(24, 24), new IconEditor(editor).ConvertToImage(Icon.FromHandle(new Bitmap(32, 32).GetHicon()), 24, 24).Size);
        }

        [Fact]
        public void RecolorReplacesOnlyTheExactColourAndTheNoteTriangleFillsTheTopRightCorner()
        {
            var editor = new ImageEditor();
            var image = new Bitmap(20, 20);
            using (var g = Graphics.FromImage(image))
                g.Clear(Color.White);
            image.SetPixel(0, 0, Color.FromArgb(254, 255, 255));
            editor.Recolor(image, Color.White, Color.Red);
            Assert.Equal(Color.Red.ToArgb(), image.GetPixel(10, 10).ToArgb());
            Assert.Equal(Color.FromArgb(254, 255, 255).ToArgb(), image.GetPixel(0, 0).ToArgb());

            editor.DrawNoteTriangle(image, new Size(8, 8), Color.Blue, new Point(12, 0));
            Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(18, 1).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), image.GetPixel(13, 6).ToArgb());
        }

        [Fact]
        public void MergePutsImagesSideBySideWithAGapAndMonochromeKeepsTransparency()
        {
            var merged = (Bitmap)new ImageUtilitiesImpl().MergeImages(new Image[] { new Bitmap(10, 8), null, Bands(20, 12) });
            Assert.Equal(new Size(35, 12), merged.Size);
            Assert.Equal(Color.Red.ToArgb(), merged.GetPixel(16, 5).ToArgb());
            Assert.Null(ImageUtilities.MergeImages(new Image[] { null }));

            var image = new Bitmap(3, 1);
            image.SetPixel(1, 0, Color.White);
            image.SetPixel(2, 0, Color.Black);
            var mono = (Bitmap)ImageUtilities.ConvertToMonochromePreservingTransparency(image, Color.FromArgb(40, 50, 60));
            Assert.Equal(0, mono.GetPixel(0, 0).A);
            Assert.Equal(Color.FromArgb(40, 50, 60).ToArgb(), mono.GetPixel(2, 0).ToArgb());
        }

        [Fact]
        public void RulersMeasureLongerTextWider()
        {
            using (var font = new Font(FontFamily.GenericSansSerif, 10))
            using (var graphics = Graphics.FromImage(new Bitmap(1, 1)))
                foreach (ITextRuler ruler in new ITextRuler[] { new TextRendererRuler(), new GraphicsTextRuler(graphics) })
                    Assert.True(ruler.MeasureWidth("Hello", font) > 0 && ruler.MeasureWidth("Hello world", font) > ruler.MeasureWidth("Hello", font));
        }

        [Fact]
        public void DurationsWrapAsDocumentedAndNamesAreFormatted()
        {
            var longCall = new TimeSpan(25, 3, 4);
            Assert.Equal("01:03:04", StringUtility.FormatDuration(longCall));
            Assert.Equal("03:04", StringUtility.FormatMinutesSecondsDuration(longCall));
            Assert.Equal("05:00", StringUtility.FormatTotalsMinutesSecondsDuration(TimeSpan.FromMinutes(1005)));
            Assert.Equal("14:05", StringUtility.FormattaHour(new DateTime(2021, 3, 4, 14, 5, 0)));
            Assert.Equal("Ruiz Ana", StringUtility.FormatContact("Ana", "Ruiz", true));
            Assert.Equal("Ana Ruiz (204)", StringUtility.FormaAgentName("Ana", "Ruiz", "204"));
            Assert.Equal("204", StringUtility.FormaAgentName("", "", "204"));
            Assert.Equal(" (a, b)", StringUtility.FormatLoggedInQueueAgent(new List<string> { "a", "b" }));
            Assert.Equal("", StringUtility.FormatLoggedInQueueAgent(new List<string>()));
            Assert.Equal(new string(' ', 20), StringUtility.GetFixedLengthString(null));
            Assert.Equal("abcdefghijklmnopqrst", StringUtility.GetFixedLengthString("abcdefghijklmnopqrstuvwxyz"));
        }

        [Fact]
        public void ContainsStringNeedsEveryWordIgnoringAccentsAndCaseButNotOtherSigns()
        {
            Assert.True(StringUtility.ContainsString(new[] { "Città", "di", "Roma" }, "CITTA rom"));
            Assert.False(StringUtility.ContainsString(new[] { "Città di Roma" }, "citta milano"));
            Assert.False(StringUtility.ContainsString(new[] { "Città di Roma" }, "citta", false));
            Assert.False(StringUtility.ContainsString(new[] { "25°C" }, "25±"));
            Assert.False(StringUtility.ContainsString(new string[0], ""));
        }

        [Fact]
        public void PropertyIsFoundByName()
        {
            // Read as PropertyInfo: on Mono a call through _PropertyInfo aborts the process.
            var property = (PropertyInfo)new TypeUtility().GetProperty<Contact>("Number");
            Assert.Equal(typeof(string), property.PropertyType);
        }

        [Fact]
        public void OpeningAUrlWithoutADefaultBrowserThrowsDefaultBrowserNotFound()
        {
            if (Type.GetType("Mono.Runtime") == null)
                return;
            var ex = Assert.Throws<DefaultBrowserNotFoundException>(() => new WebBrowser().OpenBrowserOnUrl("https://example.com/"));
            Assert.IsType<System.ComponentModel.Win32Exception>(ex.InnerException);
        }
    }
}
