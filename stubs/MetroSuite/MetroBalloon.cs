// Stand-in for the MetroSuite UI library, which no package registry serves.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroSuite {
    /// <summary>
    /// A small label that ShowBalloon places beside a control with a text, and that hides
    /// itself again after a few seconds.
    /// </summary>
    public class MetroBalloon : Label {
        private readonly Timer hideTimer = new Timer { Interval = 3000 };

        public bool AutoStyle { get; set; }
        public Color BorderColor { get; set; }
        public bool HasTriangle { get; set; }
        public Design.Style Style { get; set; }

        public Color DefaultColor {
            get {
                return this.BackColor;
            }
            set {
                this.BackColor = value;
            }
        }

        public string BalloonText {
            get {
                return this.Text;
            }
            set {
                this.Text = value;
            }
        }

        public MetroBalloon() {
            this.AutoSize = true;
            this.hideTimer.Tick += this.HideTimer_Tick;
        }

        /// <summary>
        /// Shows text to the right of control, on the same parent.
        /// </summary>
        public void ShowBalloon(string text, Control control) {
            this.BalloonText = text;
            this.Location = new Point(control.Right + 4, control.Top + (control.Height - this.Height) / 2);
            this.Visible = true;
            this.BringToFront();
            this.hideTimer.Stop();
            this.hideTimer.Start();
        }

        private void HideTimer_Tick(object sender, EventArgs e) {
            this.hideTimer.Stop();
            this.Visible = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                this.hideTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
