/*
 * Drives the list's context menu and the main menu. A right click is simulated by raising the
 * list's OnMouseDown with a right-button event and then pumping messages so the menu can open. The
 * tests check the row menu's clipboard copies, that no menu opens on empty space, the Help message
 * boxes, that Exit ends the message loop, and that Website passes its link to an xdg-open put
 * first on PATH.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GTAIVModelFinder.Tests {
    public class MenuTests {
        private static void RightClick(Window window, Point point) {
            Window.Raise(window.List, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, point.X, point.Y, 0));
            // DoEvents runs queued messages so the menu is open before the caller checks Visible.
            Application.DoEvents();
        }

        [Fact]
        public void TheRowMenuCopiesTheRowsValues() {
            using (Window window = new Window(Window.ShippedModels)) {
                ListViewItem row = window.List.Items[1];
                Rectangle bounds = row.Bounds;
                // Five pixels in from the row's left edge and halfway down its height lands inside
                // row 1, banshee in the shipped list.
                RightClick(window, new Point(bounds.X + 5, bounds.Y + bounds.Height / 2));
                ContextMenuStrip menu = window.Field<ContextMenuStrip>("ctms");
                Assert.True(menu.Visible);
                Assert.True(row.Selected);
                string[] copied = new string[4];
                // Only the items at indices 0, 1, 2 and 4 are clicked, and the clipboard is read
                // right after each click. The results are then the name, the second and third
                // columns, and all three joined by " - ".
                int[] items = { 0, 1, 2, 4 };
                for (int i = 0; i < items.Length; i++) {
                    menu.Items[items[i]].PerformClick();
                    copied[i] = Clipboard.GetText();
                }
                menu.Close();
                Assert.Equal(new[] { "banshee", "3253274834", "0xC1E908D2", "banshee - 3253274834 - 0xC1E908D2" }, copied);
            }
        }

        [Fact]
        public void ARightClickOnEmptySpaceOpensNoMenu() {
            using (Window window = new Window(Window.ShippedModels)) {
                // Five pixels above the bottom of the client area, below the rows, so no row is
                // under the click.
                RightClick(window, new Point(5, window.List.ClientSize.Height - 5));
                Assert.False(window.Field<ContextMenuStrip>("ctms").Visible);
            }
        }

        [Theory]
        [InlineData("howToUseToolStripMenuItem", "How to use", "With the help of the search textbox")]
        [InlineData("aboutToolStripMenuItem", "About", "IVModelFinder by BelteTro\n\rVersion 1.0")]
        public void HelpItemsShowTheirMessage(string item, string caption, string text) {
            using (Window window = new Window(Window.ShippedModels)) {
                string[] box = Window.CloseMessageBox(() => window.MenuItem("helpToolStripMenuItem", item).PerformClick());
                Assert.Equal(caption, box[0]);
                Assert.StartsWith(text, box[1]);
            }
        }

        [Fact]
        public void ExitEndsTheProgram() {
            // The click timer presses Exit 100 ms after Application.Run starts the loop. The 5 s
            // fallback closes the form so the test cannot hang.
            using (Window window = new Window(Window.ShippedModels))
            using (Timer click = new Timer { Interval = 100 })
            using (Timer fallback = new Timer { Interval = 5000 }) {
                bool forced = false;
                click.Tick += (sender, e) => {
                    click.Stop();
                    window.MenuItem("fileToolStripMenuItem", "exitToolStripMenuItem").PerformClick();
                };
                fallback.Tick += (sender, e) => {
                    fallback.Stop();
                    forced = true;
                    window.Form.Close();
                };
                click.Start();
                fallback.Start();
                // Program.Main returns, and the process ends with code 0, once this loop ends.
                Application.Run(window.Form);
                // forced stays false only when Exit ended the loop before the fallback fired.
                Assert.False(forced);
            }
        }

        [Fact]
        public void WebsiteHandsItsLinkToTheOpener() {
            string bin = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string opened = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            // The script writes its first argument to the "opened" file without a newline, so the
            // file holds exactly the link.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\nprintf %s \"$1\" > \"" + opened + "\"\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first on PATH, with the Unix ":" separator, makes this script win
            // over any installed opener.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try {
                using (Window window = new Window(Window.ShippedModels)) {
                    window.MenuItem("helpToolStripMenuItem", "websiteToolStripMenuItem").PerformClick();
                    // The opener runs as its own process, so this polls up to 100 times 50 ms,
                    // five seconds in all, for the file to appear.
                    for (int wait = 0; wait < 100 && !File.Exists(opened); wait++) {
                        System.Threading.Thread.Sleep(50);
                    }
                    Assert.Equal("https://www.gtainside.com/de/user/BelteTro", File.ReadAllText(opened));
                }
            }
            finally {
                // Runs even when an assertion fails, so PATH is restored and the temp folder
                // removed.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }
    }
}
