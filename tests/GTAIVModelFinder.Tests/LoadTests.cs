/*
 * Checks how a Window built from models text fills its list. Each kept line becomes one row, and
 * that row's cell texts joined by "|" give back the line. Blank lines and lines with too few
 * fields are dropped. A null or empty source shows an error box and adds no row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GTAIVModelFinder.Tests {
    public class LoadTests {
        [Fact]
        public void EveryLineOfTheShippedModelsBecomesARow() {
            // RemoveEmptyEntries drops the empty piece after a trailing newline, so the expected
            // lines match the row count.
            string[] lines = Window.ShippedModels.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            using (Window window = new Window(Window.ShippedModels)) {
                string[] rows = window.List.Items.Cast<ListViewItem>()
                    .Select(row => string.Join("|", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text)))
                    .ToArray();
                Assert.Equal(lines, rows);
                Assert.Equal(lines.Length + " items loaded.", window.Status);
            }
        }

        [Fact]
        public void BlankAndShortLinesAreSkippedAndTheRestLoads() {
            Window window = null;
            // Four non-empty lines go in, and banshee has only two fields, so two rows load; the
            // null result means no box appeared.
            Assert.Null(Window.CloseMessageBox(() => window = new Window("admiral|1264341792|0x4B5C5320\nbanshee|3253274834\ninfernus|418536135|0x18F25AC7\n\n")));
            using (window) {
                Assert.Equal(new[] { "admiral", "infernus" }, window.List.Items.Cast<ListViewItem>().Select(row => row.Text));
                Assert.Equal("2 items loaded.", window.Status);
            }
        }

        [Theory]
        [InlineData(null, "Could not find file 'models.txt'.")]
        [InlineData("", "Could not read file 'models.txt'. File is empty.")]
        public void ABadModelsFileEndsInItsErrorAndAddsNoRow(string models, string message) {
            Window window = null;
            string[] box = Window.CloseMessageBox(() => window = new Window(models));
            using (window) {
                Assert.Equal("Error", box[0]);
                Assert.StartsWith(message, box[1]);
                Assert.Empty(window.List.Items);
            }
        }
    }
}
