using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN {
    public class QUAVEFENButton : Button {
        private bool _round;

        public QUAVEFENButton() {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            // Fügen Sie Initialisierungen nach dem InitializeComponent()-Aufruf hinzu.
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.DoubleBuffer, true);
        }
        // 
        // QUAVEFENTableFigure
        // 
        private void InitializeComponent() {
            this.SuspendLayout();
            this.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.Name = "QUAVEFENTableFigure";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(100, 100);
            this.ResumeLayout(false);
        }


        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Designer

        /// <summary>
        /// Oval
        /// </summary>
        [Description("Oval")]
        [Category("QUAVEFEN")]
        public bool Round {
            // The region is updated before Invalidate so that the repaint already uses the new
            // shape.
            set { _round = value; UpdateRegion(); Invalidate(); }
            get { return _round; }
        }
        #endregion

        protected override void OnResize(EventArgs e) {
            // Without this, the ellipse would keep the size it had when Round was last set.
            UpdateRegion();
            base.OnResize(e);
        }

        private void UpdateRegion() {
            if (_round) {
                using (GraphicsPath path = new GraphicsPath()) {
                    // The ellipse is inset 2 px at the top and left and 3 px at the right and
                    // bottom; a 100×100 button gets an ellipse from 2 to 97.
                    path.AddEllipse(new Rectangle(2, 2, Width - 5, Height - 5));
                    Region = new Region(path);
                }
            } else {
                // A null region makes the button rectangular again.
                Region = null;
            }
        }
    }
}
