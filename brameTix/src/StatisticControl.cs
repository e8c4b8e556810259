/*
 * Builds a fixed-size panel with a one-pixel bordered line docked at the top and a bold caption
 * strip below it, then replaces the caption's placeholder text in the constructor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace brameTix
    {
    public class StatisticControl : UserControl
        {
        private System.ComponentModel.IContainer components;
        private Panel paTrennlinieOben;
        private Panel paCaption;
        private Label laCaption;

        public StatisticControl()
            {
            InitializeComponent();
            // This must follow InitializeComponent, which sets the placeholder caption and would
            // overwrite anything assigned earlier.
            this.laCaption.Text = "Funktionen sind noch in der Entwicklung.";
            }

        protected override void Dispose(bool disposing)
            {
            if (disposing && components != null)
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            this.paTrennlinieOben = new Panel();
            this.paCaption = new Panel();
            this.laCaption = new Label();
            this.paCaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // paTrennlinieOben
            // 
            this.paTrennlinieOben.BorderStyle = BorderStyle.FixedSingle;
            this.paTrennlinieOben.Dock = DockStyle.Top;
            this.paTrennlinieOben.Location = new Point(0, 0);
            this.paTrennlinieOben.Name = "paTrennlinieOben";
            this.paTrennlinieOben.Size = new Size(850, 1);
            this.paTrennlinieOben.TabIndex = 4;
            // 
            // paCaption
            // 
            this.paCaption.Controls.Add(this.laCaption);
            this.paCaption.Dock = DockStyle.Top;
            this.paCaption.Location = new Point(0, 1);
            this.paCaption.Name = "paCaption";
            this.paCaption.Size = new Size(850, 40);
            this.paCaption.TabIndex = 5;
            // 
            // laCaption
            // 
            this.laCaption.Dock = DockStyle.Fill;
            this.laCaption.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.laCaption.Location = new Point(0, 0);
            this.laCaption.Name = "laCaption";
            this.laCaption.Padding = new Padding(10, 10, 0, 0);
            this.laCaption.Size = new Size(850, 40);
            this.laCaption.TabIndex = 7;
            this.laCaption.Text = "#Statistiken#";
            // 
            // StatisticControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.paCaption);
            this.Controls.Add(this.paTrennlinieOben);
            this.Name = "StatisticControl";
            this.Size = new Size(850, 520);
            this.paCaption.ResumeLayout(false);
            this.ResumeLayout(false);
            }
        }
    }
