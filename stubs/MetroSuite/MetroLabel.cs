// Stand-in for the MetroSuite UI library, which no package registry serves.
using System.Windows.Forms;

namespace MetroSuite {
    /// <summary>
    /// A label; everything it needs comes from Label.
    /// </summary>
    public class MetroLabel : Label {
    }
}
