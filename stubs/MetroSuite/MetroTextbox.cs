// Stand-in for the MetroSuite UI library, which no package registry serves.
using System.Drawing;
using System.Windows.Forms;

namespace MetroSuite {
    /// <summary>
    /// A text box whose KeyDown event is raised for every key, Enter included.
    /// </summary>
    public class MetroTextbox : TextBox {
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e);

        public new event KeyDownEventHandler KeyDown;

        public Color BorderColor { get; set; }
        public Color DisabledColor { get; set; }
        public Color HoverColor { get; set; }
        public string Watermark { get; set; }

        public Color DefaultColor {
            get {
                return this.BackColor;
            }
            set {
                this.BackColor = value;
            }
        }

        /// <summary>
        /// Return counts as an input key, so that a form's AcceptButton does not take it before
        /// KeyDown is raised.
        /// </summary>
        protected override bool IsInputKey(Keys keyData) {
            return keyData == Keys.Return || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            this.KeyDown?.Invoke(this, e);
        }
    }
}
