using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using MelneRel;
using MeltaniaVirtualListView;
using Xunit;

namespace Tests
{
    // 013 MelneRel. The window tests need a display (xvfb-run) and, under Mono, MelneRel.dll.config (stubs/MelneRel).
    public class Part013Tests
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Part013Tests));

        private static List<ListViewItem> Rows(params string[] rows) => rows.Select(r => new ListViewItem(r.Split(','))).ToList();
        private static string Texts(IEnumerable<ListViewItem> rows, int column) => string.Join(" ", rows.Select(r => r.SubItems[column].Text));

        private static void Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);

        [Theory]
        [InlineData(ColunmType.LST_TYPE_INT, SortOrder.Ascending, "10 9 100", "9 10 100")]
        [InlineData(ColunmType.LST_TYPE_INT, SortOrder.Descending, "10 9 100", "100 10 9")]
        [InlineData(ColunmType.LST_TYPE_STR, SortOrder.Ascending, "b a c", "a b c")]
        [InlineData(ColunmType.LST_TYPE_TIME, SortOrder.Ascending, "01:00:00 59:59 00:00:05", "00:00:05 59:59 01:00:00")]
        [InlineData(ColunmType.LST_TYPE_DATE_TIME, SortOrder.Ascending, "02/01/2024_10:00 01/02/2023_09:00:30 01/01/2024_10:00", "01/02/2023_09:00:30 01/01/2024_10:00 02/01/2024_10:00")]
        public void SortsRowsByTypedColumn(ColunmType type, SortOrder order, string input, string expected)
        {
            var rows = Rows(input.Split(' ').Select(s => s.Replace('_', ' ')).ToArray());
            rows.Sort(new ListViewItemComparer(0, type, order));
            Assert.Equal(expected, string.Join(" ", rows.Select(r => r.Text.Replace(' ', '_'))));
        }

        [Fact]
        public void AdvancedComparerBreaksTiesAndSortsTaggedRowsByTheirDate()
        {
            var type = typeof(ListViewItemComparer).Assembly.GetType("MelneRel.ListViewItemComparerAdv");
            var comparer = (IComparer<ListViewItem>)Activator.CreateInstance(type, 0, ColunmType.LST_TYPE_STR, SortOrder.Ascending, 1, ColunmType.LST_TYPE_INT);
            var rows = Rows("b,1", "a,10", "a,9");
            rows.Sort(comparer);
            Assert.Equal("a a b / 9 10 1", Texts(rows, 0) + " / " + Texts(rows, 1));

            var byDate = (IComparer<ListViewItem>)Activator.CreateInstance(type, 0, ColunmType.LST_TYPE_DATE_TIME, SortOrder.Ascending, -1, ColunmType.LST_TYPE_NULL);
            var tagged = Rows("x", "y");
            tagged[0].Tag = new CustomTag { oDateForCompare = new DateTime(2024, 5, 1) };
            tagged[1].Tag = new CustomTag { oDateForCompare = new DateTime(2023, 5, 1) };
            tagged.Sort(byDate);
            Assert.Equal("y x", Texts(tagged, 0));
            // Rows without a tag are sorted by their text.
            var untagged = Rows("02/01/2024 10:00", "01/01/2024 10:00");
            untagged.Sort(byDate);
            Assert.Equal("01/01/2024 10:00", untagged[0].Text);
        }

        [Fact]
        public void HotKeyForwardedFromTheFormRunsItsActionOncePerSecond()
        {
            using (var form = new Form())
            {
                var manager = new HotKeyManager(form, Log);
                var runs = 0;
                manager.AddHotKey(7, "dial", "calls", false, false, true, HotKeyModifier.MOD_CONTROL, Keys.D1, new Action(() => runs++));
                var pressed = new List<int>();
                manager.HotKeyPressed += (s, e) => pressed.Add(e.HotKeyId);
                form.KeyDown += (s, e) => manager.OnKeyDown(e);

                var args = new KeyEventArgs(Keys.Control | Keys.NumPad1);
                Call(form, "OnKeyDown", args);
                Assert.True(args.Handled && args.SuppressKeyPress);
                Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.D1));
                Assert.Equal(1, runs);
                Assert.Equal(new[] { 7 }, pressed);
                System.Threading.Thread.Sleep(1100);
                Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.D1));
                Assert.Equal(2, runs);
            }
        }

        [Fact]
        public void HotKeysObeyEnableHiddenAndNameRules()
        {
            using (var form = new Form())
            {
                var manager = new HotKeyManager(form, Log);
                var runs = new List<string>();
                manager.AddHotKey(1, "", "", false, false, false, HotKeyModifier.MOD_SHIFT, Keys.F2, new Action(() => runs.Add("disabled")));
                manager.AddHotKey("name", "", "", false, false, HotKeyModifier.MOD_ALT, Keys.F3, new Action(() => runs.Add("named")));
                manager.AddHiddenHotKey(9, Keys.F4, HotKeyModifier.NONE);
                manager.HotKeyPressed += (s, e) => runs.Add("pressed " + e.HotKeyId);
                manager.OnKeyDown(new KeyEventArgs(Keys.Shift | Keys.F2));
                manager.OnKeyDown(new KeyEventArgs(Keys.Alt | Keys.F3));
                manager.OnKeyDown(new KeyEventArgs(Keys.F4));
                Assert.Equal(new[] { "named", "pressed 9" }, runs);
                Assert.False(manager.AddHotKey(1, "", "", false, false, HotKeyModifier.NONE, Keys.F9, null));

                Assert.True(manager.EnableHotKey("1"));
                Assert.True(manager.ChangeHotKey("1", HotKeyModifier.MOD_CONTROL, Keys.F8, false));
                manager.OnKeyDown(new KeyEventArgs(Keys.Control | Keys.F8));
                Assert.Equal("disabled", runs.Last());
                Assert.Equal(Keys.F8, manager.GetHotKeyList()["1"].oKey);
            }
        }

        // A private field of the hot key registered under the name.
        private static object HotKeyField(HotKeyManager manager, string name, string field)
        {
            var hotKey = ((IDictionary)typeof(HotKeyManager).GetField("_publicHotKeys", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manager))[name];
            return hotKey.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hotKey);
        }

        // What the OS does for a system-wide hot key: post WM_HOTKEY to the hot key's hidden window (Mono's queue).
        private static void PostHotKey(HotKeyManager manager, string name, int id)
        {
            var window = (NativeWindow)HotKeyField(manager, name, "m_oWndEvent");
            var winForms = typeof(Form).Assembly;
            winForms.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Single(m => m.Name == "PostMessage" && m.GetParameters().Length == 4).Invoke(null, new object[] { window.Handle, Enum.ToObject(winForms.GetType("System.Windows.Forms.Msg"), 0x0312), (IntPtr)id, IntPtr.Zero });
            Application.DoEvents();
        }

        private static short TwinId(HotKeyManager manager, string name) => (short)HotKeyField(manager, name, "m_hotkeyIDNumPad");

        [Fact]
        public void SystemWideHotKeyRunsOnWmHotKey()
        {
            using (var form = new Form())
            {
                var handle = form.Handle;
                var manager = new HotKeyManager(form, Log);
                var runs = new List<string>();
                manager.HotKeyPressed += (s, e) => runs.Add("pressed " + e.HotKeyId);
                manager.HotKeyPress += name => runs.Add("press " + name);
                Assert.True(manager.AddHotKey(301, "", "", true, false, HotKeyModifier.MOD_CONTROL, Keys.D5, new Action(() => runs.Add("action"))));
                Assert.True(manager.AddHotKey(302, "", "", true, false, HotKeyModifier.MOD_CONTROL, Keys.Insert, null));
                PostHotKey(manager, "301", 0);
                PostHotKey(manager, "302", 1);
                Assert.Equal(new[] { "pressed 301", "action", "pressed 302", "press 302" }, runs);
                // D5 also holds its numpad twin (id + 1); Insert has none.
                Assert.Equal(1, TwinId(manager, "301"));
                Assert.Equal(0, TwinId(manager, "302"));

                Assert.True(manager.DeactivateHotKey("301"));
                PostHotKey(manager, "301", 0);
                Assert.Equal(4, runs.Count);
                Assert.True(manager.ActivateHotKey("301"));
                Assert.False(manager.IsHotKeyAlreadyRegistered(HotKeyModifier.MOD_ALT, Keys.F12));
                Assert.True(manager.RemoveAllHotKeys());
                Assert.Equal(0, manager.HotKeysCount);
            }
        }

        private static Bitmap Picture() => new Bitmap(10, 40);

        [Fact]
        public void TabStripSwitchesPanelsOfTabsAddedBeforeAndAfterItIsShown()
        {
            using (var form = new Form())
            {
                var tabs = new TabHeaderManager { Dock = DockStyle.Fill };
                form.Controls.Add(tabs);
                var panels = new Dictionary<string, Panel>();
                foreach (var key in new[] { "calls", "contacts", "notes" })
                {
                    panels[key] = new Panel();
                    Assert.True(tabs.CustomAddTabHeaderCtrl(key, key, null, Picture(), Picture(), Picture(), Picture(), null, null, panels[key]));
                    if (key == "calls")
                    {
                        form.Show();
                        Application.DoEvents();
                    }
                }
                Assert.Equal(3, tabs.CustomGetTabHeaderCount());
                var selected = new List<string>();
                tabs.TabSelectedChange += (tab, index) => selected.Add(tab.Name);

                Assert.True(tabs.CustomSelectTabHeader("contacts"));
                Assert.Equal(1, tabs.CustomSelectedTabHeader);
                Assert.NotNull(panels["contacts"].Parent);
                Assert.Null(panels["calls"].Parent);
                Assert.Equal("contacts", selected.Last());
                typeof(TabHeaderManager).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tabs, new object[] { new Message(), Keys.Control | Keys.Tab });
                Assert.Equal("notes", selected.Last());
                Assert.NotNull(panels["notes"].Parent);

                // An index among the visible tabs: with "calls" hidden, "notes" is the second one.
                Assert.True(tabs.CustomShowTabHeader("calls", false));
                Assert.True(tabs.CustomSelectTabHeader("notes"));
                Assert.Equal("notes", tabs.CustomGetTabHeaderCtrl(tabs.CustomSelectedTabHeader).Name);
                tabs.CustomSelectedTabHeader = tabs.CustomTabCount;
                Assert.Equal("notes", tabs.CustomGetTabHeaderCtrl(tabs.CustomSelectedTabHeader).Name);

                tabs.CustomAddTabAlert("notes", null, "2", "two calls");
                Assert.True(tabs.CustomGetTabHeaderCtrl("notes").Controls["lblAlert"].Visible);
                tabs.CustomMoveTabHeader("notes", 0);
                Assert.Equal("notes", tabs.CustomGetTabHeaderCtrl(0).Name);
                Assert.True(tabs.CustomRemoveTabHeaderCtrl("contacts"));
                Assert.False(tabs.CustomIsKeyPresent("contacts"));

                // A hidden tab is removed by its key; Shift+Tab with no tab shown does nothing.
                Assert.True(tabs.CustomRemoveTabHeaderCtrl("calls"));
                Assert.True(tabs.CustomShowTabHeader("notes", false));
                tabs.TabShiftTab += tab => selected.Add("shift+tab");
                typeof(TabHeaderManager).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tabs, new object[] { new Message(), Keys.Shift | Keys.Tab });
                Assert.Equal(0, tabs.CustomTabCount);
            }
        }

        [Fact]
        public void ImageButtonsShowTheImageOfEachMouseState()
        {
            using (var form = new Form())
            {
                var button = new ImageControlButton();
                var plain = new MeltaniaButtonControl();
                form.Controls.AddRange(new Control[] { button, plain });
                form.Show();
                Bitmap disabled = Picture(), enter = Picture(), leave = Picture(), press = Picture();
                var events = new List<string>();
                button.ImageControlButtonEnter += s => events.Add("enter");
                button.ImageControlButtonDown += s => events.Add("down");
                button.ImageControlButtonUp += s => events.Add("up");
                button.ImageControlButtonLeave += s => events.Add("leave");
                button.SetNormalImageState(disabled, enter, leave, press);
                Assert.Same(leave, button.Image);
                var picture = button.ImageButtonPictureBox;
                var states = new List<Image>();
                Call(picture, "OnMouseEnter", EventArgs.Empty);
                states.Add(button.Image);
                Call(picture, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                states.Add(button.Image);
                Call(picture, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                states.Add(button.Image);
                Call(picture, "OnMouseLeave", EventArgs.Empty);
                states.Add(button.Image);
                button.Enabled = false;
                states.Add(button.Image);
                Assert.Equal(new Image[] { enter, press, enter, leave, disabled }, states);
                Assert.Equal(new[] { "enter", "down", "up", "leave" }, events);

                plain.SetEventImage(disabled, leave, enter, press);
                Call(plain, "OnMouseEnter", EventArgs.Empty);
                Assert.Same(enter, plain.BackgroundImage);
                Call(plain, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                Assert.Same(press, plain.BackgroundImage);
                plain.Enabled = false;
                Assert.Same(disabled, plain.BackgroundImage);
            }
        }

        [Fact]
        public void EditBoxTakesAllowedCharactersShowsItsPlaceholderAndCutsToTheClipboard()
        {
            using (var form = new Form())
            {
                var edit = new MeltaniaEditBoxControl();
                form.Controls.Add(edit);
                form.Show();
                edit.AcceptableCharSet = "0123456789+";
                edit.EmptyText = "number";
                var entered = 0;
                edit.OnPressEnterKey += () => entered++;
                var refused = "12a+3".Where(c => { var e = new KeyPressEventArgs(c); Call(edit, "OnKeyPress", e); return e.Handled; });
                Assert.Equal("a", new string(refused.ToArray()));
                Call(edit, "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal(1, entered);
                edit.Text = "";
                Call(edit, "OnLeave", EventArgs.Empty);
                Assert.Equal("number", edit.Text);

                edit.EnableCutPasteMenu = true;
                edit.Text = "0212";
                edit.Select(0, 2);
                edit.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal("12", edit.Text);
                Assert.Equal("02", Clipboard.GetText());
            }
        }

        [Fact]
        public void PastedTextKeepsOnlyTheAllowedCharacters()
        {
            using (var form = new Form())
            {
                var box = new TrasparentTextBox { AcceptableCharSet = "0-9" };
                form.Controls.Add(box);
                form.Show();
                Clipboard.SetText("tel: 02-1234 5678");
                box.MyPaste();
                Assert.Equal("0212345678", box.Text);
                Assert.Equal("0212345678", Clipboard.GetText());
            }
        }

        [Fact]
        public void RoundPanelCutsItsCorners()
        {
            var panel = new MeltaniaPanelControl { Size = new Size(100, 50) };
            Assert.False(panel.Region.IsVisible(99, 0));
            Assert.True(panel.Region.IsVisible(50, 25));
        }
    }
}
