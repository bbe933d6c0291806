// Stand-in for the MetroSuite UI library, which no package registry serves.
using System.Drawing;
using System.Windows.Forms;

namespace MetroSuite {
    /// <summary>
    /// A status strip whose DefaultColor is its background.
    /// </summary>
    public class MetroStatusStrip : StatusStrip {
        public Color DefaultColor {
            get {
                return this.BackColor;
            }
            set {
                this.BackColor = value;
            }
        }
    }
}
