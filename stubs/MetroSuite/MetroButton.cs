// Stand-in for the MetroSuite UI library, which no package registry serves.
using System.Drawing;
using System.Windows.Forms;

namespace MetroSuite {
    /// <summary>
    /// A button that shows its Icon as its image.
    /// </summary>
    public class MetroButton : Button {
        public Color BorderColor { get; set; }
        public Color DisabledColor { get; set; }
        public bool DrawBorder { get; set; }
        public Color HoverColor { get; set; }
        public Color PressedColor { get; set; }
        public int RoundingArc { get; set; }

        public Color DefaultColor {
            get {
                return this.BackColor;
            }
            set {
                this.BackColor = value;
            }
        }

        public Image Icon {
            get {
                return this.Image;
            }
            set {
                this.Image = value;
            }
        }
    }
}
