using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// One coin or note of a change-money template: its picture above a count field. ValutaValue is
	/// the value in cents, ValutaPackValue the pieces per roll; GetValuta gives the amount counted.
	/// </summary>
	public class ValutaDisplay : UserControl
	{
		private PictureBox picValuta;
		private CountField numCount;

		public event EventHandler ValutaChanged;

		[Category("QUAVEFEN")]
		public Image ValutaImage
		{
			get { return picValuta.Image; }
			set { picValuta.Image = value; }
		}

		[Category("QUAVEFEN")]
		public ImageLayout ValutaImageLayout
		{
			get { return picValuta.BackgroundImageLayout; }
			set
			{
				picValuta.BackgroundImageLayout = value;
				picValuta.SizeMode = value == ImageLayout.Stretch ? PictureBoxSizeMode.StretchImage
					: value == ImageLayout.Zoom ? PictureBoxSizeMode.Zoom
					: value == ImageLayout.Center ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal;
			}
		}

		[Category("QUAVEFEN")]
		[Description("Wert in Cent")]
		public double ValutaValue { get; set; }

		[Category("QUAVEFEN")]
		[Description("Stück pro Rolle")]
		public int ValutaPackValue { get; set; }

		[Category("QUAVEFEN")]
		[Description("Anzahl")]
		public decimal Value
		{
			get { return numCount.Value; }
			set { numCount.Value = Math.Max(numCount.Minimum, Math.Min(numCount.Maximum, value)); }
		}

		public ValutaDisplay()
		{
			picValuta = new PictureBox();
			numCount = new CountField();
			SuspendLayout();
			picValuta.Dock = DockStyle.Fill;
			picValuta.SizeMode = PictureBoxSizeMode.CenterImage;
			numCount.Dock = DockStyle.Bottom;
			numCount.Maximum = 100000;
			numCount.ValueChanged += delegate { if (ValutaChanged != null) ValutaChanged(this, EventArgs.Empty); };
			Controls.Add(picValuta);
			Controls.Add(numCount);
			Name = "ValutaDisplay";
			Size = new Size(50, 73);
			ResumeLayout(false);
		}

		/// <summary>Count field that takes a typed count over however it is left (Mono's NumericUpDown does so on Enter only).</summary>
		private class CountField : NumericUpDown
		{
			protected override void OnLeave(EventArgs e)
			{
				ValidateEditText();
				base.OnLeave(e);
			}
		}

		/// <summary>Counted amount: count x value, per roll when pack is set.</summary>
		public float GetValuta(bool pack)
		{
			return (float)((double)Value * ValutaValue / 100 * (pack ? ValutaPackValue : 1));
		}
	}
}
