using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using MelneRel;
using MeltaniaVirtualListView;

namespace Examples
{
    // 013: `013 sort <column> <STR|INT|TIME|DATE_TIME|NULL> <asc|desc> <row>...` sorts rows (columns split by ',');
    // `013 window [seconds]` opens a window (under Xvfb) with a tab strip of three tabs and panels, an edit box that
    // takes digits and '+', an image button and the hot keys Ctrl+F5 (in the window) and Ctrl+Alt+F6 (system-wide),
    // whose actions print; it closes after the seconds given, or when it is closed.
    internal static class Part013
    {
        public static int Run(string[] args)
        {
            if (args.Length >= 4 && args[0] == "sort")
                return Sort(args);
            if (args.Length >= 1 && args[0] == "window")
                return Window(args.Length > 1 ? int.Parse(args[1]) : 0);
            Console.WriteLine("usage: 013 sort <column> <STR|INT|TIME|DATE_TIME|NULL> <asc|desc> <row>...  |  013 window [seconds]");
            return 1;
        }

        private static int Sort(string[] args)
        {
            var type = (ColunmType)Enum.Parse(typeof(ColunmType), "LST_TYPE_" + args[2].ToUpperInvariant());
            var order = args[3] == "desc" ? SortOrder.Descending : SortOrder.Ascending;
            var rows = args.Skip(4).Select(row => new ListViewItem(row.Split(','))).ToList();
            rows.Sort(new ListViewItemComparer(int.Parse(args[1]), type, order));
            foreach (var row in rows)
                Console.WriteLine(string.Join(",", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            return 0;
        }

        private static int Window(int seconds)
        {
            var form = new Form { Text = "013 MelneRel", ClientSize = new Size(460, 260), KeyPreview = true };
            var tabs = new TabHeaderManager { Location = new Point(10, 10), Size = new Size(440, 180) };
            var edit = new MeltaniaEditBoxControl { Location = new Point(10, 210), Size = new Size(200, 30), AcceptableCharSet = "0123456789+" };
            var button = new ImageControlButton { Location = new Point(230, 205), JawsTextMessage = "Call" };
            form.Controls.AddRange(new Control[] { tabs, edit, button });

            // The edit box: placeholder text, allowed characters, Enter, and its cut/copy/paste menu.
            edit.EmptyText = "number";
            edit.EnableCutPasteMenu = true;
            edit.CutMenuLabel = "Cut";
            edit.CopyMenuLabel = "Copy";
            edit.PasteMenuLabel = "Paste";
            edit.OnPressEnterKey += () => Console.WriteLine("edit box: Enter with \"" + edit.Text + "\"");

            // The image button: one image per mouse state (disabled, hover, normal, pressed).
            button.SetNormalImageState(Block(Color.Gray, 80), Block(Color.Orange, 80), Block(Color.SteelBlue, 80), Block(Color.Navy, 80));
            button.ImageControlButtonDown += sender => Console.WriteLine("image button: down");
            button.ImageControlButtonUp += sender => Console.WriteLine("image button: up");

            // Hot keys: the form forwards its KeyDown; the system-wide one waits for the OS's WM_HOTKEY.
            var hotKeys = new HotKeyManager(form, LogManager.GetLogger(typeof(Part013)));
            hotKeys.AddHotKey(1, "print", "example", false, false, true, HotKeyModifier.MOD_CONTROL, Keys.F5,
                new Action(() => Console.WriteLine("hot key Ctrl+F5: action ran")));
            var global = hotKeys.AddHotKey(2, "print", "example", true, false, true, HotKeyModifier.MOD_CONTROL | HotKeyModifier.MOD_ALT, Keys.F6,
                new Action(() => Console.WriteLine("hot key Ctrl+Alt+F6: action ran")));
            Console.WriteLine("system-wide hot key Ctrl+Alt+F6 added: " + global);
            form.KeyDown += (sender, e) => hotKeys.OnKeyDown(e);

            // The tab strip: three tabs with their panels, added once the window is shown.
            tabs.TabSelectedChange += (tab, index) => Console.WriteLine("tab selected: " + tab.TextTabHeader);
            form.Shown += (sender, e) =>
            {
                foreach (var name in new[] { "Calls", "Contacts", "Notes" })
                {
                    var panel = new Panel { BackColor = Color.LightYellow };
                    panel.Controls.Add(new Label { Text = name + " panel", Location = new Point(10, 10), AutoSize = true, ForeColor = Color.Black });
                    tabs.CustomAddTabHeaderCtrl(name.ToLowerInvariant(), name, null, Block(Color.White, 12), Block(Color.LightBlue, 12),
                        Block(Color.Silver, 12), Block(Color.LightSteelBlue, 12), null, null, panel);
                }
                tabs.CustomSelectTabHeader("calls");
            };
            if (seconds > 0)
            {
                var timer = new Timer { Interval = seconds * 1000 };
                timer.Tick += (sender, e) => form.Close();
                timer.Start();
            }
            Application.Run(form);
            return 0;
        }

        private static Bitmap Block(Color color, int width)
        {
            var bitmap = new Bitmap(width, 40);
            using (var graphics = Graphics.FromImage(bitmap))
                graphics.Clear(color);
            return bitmap;
        }
    }
}
