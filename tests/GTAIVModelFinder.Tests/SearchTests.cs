/*
 * Checks the search box. Setting its Text searches every column without regard to case. Matching
 * rows get the SystemColors.Highlight back color, and the Found label and the status report the
 * count. Pressing Enter steps through the matches and wraps at the end. The paste button loads
 * non-blank clipboard text into the box, and an info balloon sits beside that button.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GTAIVModelFinder.Tests {
    public class SearchTests {
        private static string[] Highlighted(Window window) {
            // Matches are read off the rows' back color, in list order, as first-column texts.
            return window.List.Items.Cast<ListViewItem>().Where(row => row.BackColor == SystemColors.Highlight).Select(row => row.Text).ToArray();
        }

        [Fact]
        public void TypingHighlightsTheMatchingRows() {
            using (Window window = new Window(Window.ShippedModels)) {
                window.SearchBox.Text = "co";
                Assert.Equal(new[] { "comet", "coquette" }, Highlighted(window));
                Assert.Equal("2 items found", window.Found);
                Assert.Equal("2 items found", window.Status);
            }
        }

        [Theory]
        [InlineData("ADMIRAL")]
        [InlineData("1264341792")]
        [InlineData("0x4b5c53")]
        public void EachColumnMatchesWhateverItsCase(string search) {
            using (Window window = new Window(Window.ShippedModels)) {
                window.SearchBox.Text = search;
                Assert.Equal(new[] { "admiral" }, Highlighted(window));
                Assert.Equal("1 item found", window.Found);
            }
        }

        [Fact]
        public void NoMatchAndAClearedBoxSayNothingWasFound() {
            using (Window window = new Window(Window.ShippedModels)) {
                // A search with no match gives "Nothing was found" in both the label and the
                // status.
                window.SearchBox.Text = "zz";
                Assert.Empty(Highlighted(window));
                Assert.Equal("Nothing was found", window.Found);
                // Searching "co" first leaves highlights in place, so the blank search that
                // follows is seen to clear them.
                window.SearchBox.Text = "co";
                window.SearchBox.Text = "  ";
                Assert.Empty(Highlighted(window));
                // A blank box gives "Nothing found" in the label but "Nothing was found" in the
                // status, two different wordings.
                Assert.Equal("Nothing found", window.Found);
                Assert.Equal("Nothing was found", window.Status);
                // Enter with only white space in the box reports that there is nothing to search
                // for.
                window.PressEnter();
                Assert.Equal("Nothing to search for", window.Status);
            }
        }

        [Fact]
        public void EnterStepsThroughTheMatchesAndWraps() {
            using (Window window = new Window(Window.ShippedModels)) {
                // "et" has three matches, so four Enter presses give 1, 2 and 3, then wrap back to
                // 1.
                window.SearchBox.Text = "et";
                string[] statuses = new string[4];
                for (int i = 0; i < statuses.Length; i++) {
                    window.PressEnter();
                    statuses[i] = window.Status;
                }
                Assert.Equal(new[] { "Item 1 of 3", "Item 2 of 3", "Item 3 of 3", "Item 1 of 3" }, statuses);
            }
        }

        [Fact]
        public void ANewSearchStartsAtItsFirstMatch() {
            using (Window window = new Window(Window.ShippedModels)) {
                window.SearchBox.Text = "o";
                window.PressEnter();
                window.PressEnter();
                Assert.Equal("Item 2 of 5", window.Status);
                // Changing the text resets the position, so the next Enter reports 1 of 3 rather
                // than continuing from 2.
                window.SearchBox.Text = "et";
                window.PressEnter();
                Assert.Equal("Item 1 of 3", window.Status);
            }
        }

        [Fact]
        public void PasteSearchesTheClipboardText() {
            using (Window window = new Window(Window.ShippedModels)) {
                // The clipboard is shared system state that the paste button reads directly.
                Clipboard.SetText("taxi");
                window.Find<Button>("pasteFromClipboard_btn").PerformClick();
                Assert.Equal("taxi", window.SearchBox.Text);
                Assert.Equal(new[] { "taxi" }, Highlighted(window));
            }
        }

        [Fact]
        public void WhiteSpaceOnTheClipboardLeavesTheSearchAlone() {
            using (Window window = new Window(Window.ShippedModels)) {
                window.SearchBox.Text = "co";
                // White space only on the clipboard is ignored, so both the box and its earlier
                // result stay as they were.
                Clipboard.SetText(" \t ");
                window.Find<Button>("pasteFromClipboard_btn").PerformClick();
                Assert.Equal("co", window.SearchBox.Text);
                Assert.Equal("2 items found", window.Found);
            }
        }

        [Fact]
        public void TheBalloonShowsBesideThePasteButtonAtStartAndOnMouseEnter() {
            using (Window window = new Window(Window.ShippedModels)) {
                Button paste = window.Find<Button>("pasteFromClipboard_btn");
                Label balloon = window.Find<Label>("infoBalloon");
                Assert.True(balloon.Visible);
                Assert.Equal("Paste from clipboard", balloon.Text);
                // The balloon's left edge is at or right of the button's right edge, so it sits
                // beside the button.
                Assert.True(balloon.Left >= paste.Right);
                // Hiding it first makes the mouse-enter effect observable.
                balloon.Visible = false;
                Window.Raise(paste, "OnMouseEnter", EventArgs.Empty);
                Assert.True(balloon.Visible);
            }
        }
    }
}
