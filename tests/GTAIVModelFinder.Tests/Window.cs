using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GTAIVModelFinder.Tests {
    /// <summary>
    /// The Main form created and shown as Program does, in a working directory of its own that
    /// holds the given models.txt (none when models is null), with its parts reached by name.
    /// </summary>
    internal sealed class Window : IDisposable {
        public static readonly string ShippedModels = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "models.txt"));

        public readonly Main Form;
        private readonly string directory;
        private readonly string oldDirectory;

        public Window(string models) {
            this.directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(this.directory);
            if (models != null) {
                File.WriteAllText(Path.Combine(this.directory, "models.txt"), models);
            }
            this.oldDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = this.directory;
            this.Form = new Main();
            this.Form.Show();
            Application.DoEvents();
        }

        public ListView List => this.Find<ListView>("allModels_lv");
        public TextBox SearchBox => this.Find<TextBox>("search_txtbox");
        public string Found => this.Find<Label>("found_lbl").Text;
        public string Status => this.Find<StatusStrip>("metroStatusStrip1").Items["status_lbl"].Text;

        public T Find<T>(string name) where T : Control {
            return (T)this.Form.Controls.Find(name, true)[0];
        }

        public ToolStripItem MenuItem(string menu, string item) {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)this.Find<MenuStrip>("main_menuStrip").Items[menu];
            return menuItem.DropDownItems[item];
        }

        public T Field<T>(string name) {
            return (T)typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.Form);
        }

        /// <summary>
        /// Raises a protected event method of a control, where no public path raises it.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e) {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Hands the search box a key press of Enter the way the message loop does: pre-processed
        /// first, where the form's AcceptButton may take it, then sent to the box itself.
        /// </summary>
        public void PressEnter() {
            TextBox box = this.SearchBox;
            const int WM_KEYDOWN = 0x100;
            Message message = Message.Create(box.Handle, WM_KEYDOWN, (IntPtr)Keys.Return, IntPtr.Zero);
            if (box.PreProcessControlMessage(ref message) != PreProcessControlState.MessageProcessed) {
                box.WindowTarget.OnMessage(ref message);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Runs action, closes the first message box it opens, and returns the box's caption and
        /// text, or null when none opened.
        /// </summary>
        public static string[] CloseMessageBox(Action action) {
            string[] box = null;
            using (Timer timer = new Timer { Interval = 100 }) {
                timer.Tick += (sender, e) => {
                    foreach (Form form in Application.OpenForms) {
                        if (form.GetType().Name == "MessageBoxForm") {
                            timer.Stop();
                            string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                            box = new[] { form.Text, text };
                            form.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                action();
                Application.DoEvents();
            }
            return box;
        }

        public void Dispose() {
            this.Form.Dispose();
            Environment.CurrentDirectory = this.oldDirectory;
            Directory.Delete(this.directory, true);
        }
    }
}
