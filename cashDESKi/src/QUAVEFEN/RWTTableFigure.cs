/*
 * Tracks one left-button press from down to up: the press records where it started and whether it
 * began in the resize corner, moves apply after a small threshold, and the release either reports
 * the drag or toggles the selection. The press and release run even when the figure is not
 * movable, so such a figure can still be selected by a click. Painting draws the coloured,
 * bordered shape in the background pass and the caption and person count on top of it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Table of the table plan: a rectangle or an ellipse with the table's name and "for n persons".
	/// When movable, dragging moves it (near the lower right corner: resizes it) and raises
	/// PositionChange / SizeChange; a click without dragging toggles Selected and raises ItemSelect.
	/// </summary>
	public class RWTTableFigure : QUAVEFENGroupBox
	{
		/// <summary>
		/// Side in pixels of the square at the lower right corner where a press starts a resize
		/// rather than a move.
		/// </summary>
		private const int RESIZE_AREA = 12;

		private bool _movable;
		private bool _ellipse;
		private string _caption = "";
		private string _personFormat = "{0}";
		private int _count;
		private bool _selected;
		private bool _autoDeselected = true;
		private Color _originalColor = SystemColors.ActiveCaption;
		private Color _pressColor = SystemColors.ControlDarkDark;
		private Color _selectedColor = SystemColors.ControlDark;

		private bool pressed, moved, resizing;
		private Point downPoint;
		private Size downSize;

		public event EventHandler PositionChange;
		public event EventHandler SizeChange;
		public event EventHandler ItemSelect;

		#region Properties
		[Category("QUAVEFEN")] public bool Ellipse { get { return _ellipse; } set { _ellipse = value; UpdateRegion(); Invalidate(); } }
		[Category("QUAVEFEN")] public string Caption { get { return _caption; } set { _caption = value; Invalidate(); } }
		[Category("QUAVEFEN")] [Description("Format für die Personenanzahl, z.B. \"für {0} Personen\"")]
		public string PersonFormat { get { return _personFormat; } set { _personFormat = value; Invalidate(); } }
		[Category("QUAVEFEN")] [Description("Personenanzahl (0: keine Anzeige)")]
		public int Count { get { return _count; } set { _count = value; Invalidate(); } }
		[Category("QUAVEFEN")] public bool AutoDeselected { get { return _autoDeselected; } set { _autoDeselected = value; } }
		[Category("QUAVEFEN")] public Color BackItemOriginalColor { get { return _originalColor; } set { _originalColor = value; Invalidate(); } }
		[Category("QUAVEFEN")] public Color BackItemPressColor { get { return _pressColor; } set { _pressColor = value; Invalidate(); } }
		[Category("QUAVEFEN")] public Color BackItemSelectedColor { get { return _selectedColor; } set { _selectedColor = value; Invalidate(); } }
		[Category("QUAVEFEN")] public TimeSpan Begin { get; set; }
		[Category("QUAVEFEN")] public int Percent { get; set; }
		[Category("QUAVEFEN")] public float Value { get; set; }

		[Category("QUAVEFEN")]
		public bool Selected
		{
			get { return _selected; }
			set
			{
				_selected = value;
				// Siblings are cleared with false, which skips this loop, so the clearing does not
				// cascade.
				if (value && AutoDeselected && Parent != null)
				{
					foreach (Control c in Parent.Controls)
					{
						if (c != this && c is RWTTableFigure)
							((RWTTableFigure)c).Selected = false;
					}
				}
				Invalidate();
			}
		}
		#endregion

		public RWTTableFigure()
		{
			Cursor = Cursors.SizeAll;
			Padding = new Padding(1);
			PaintHeader = false;
			RoundCorners = 10;
			Size = new Size(100, 100);
		}

		/// <summary>
		/// The fields are set directly so that no repaint happens during construction. Ellipse is
		/// set after Size so that UpdateRegion builds the ellipse for the final size.
		/// </summary>
		public RWTTableFigure(bool movable, bool ellipse, string caption, string personFormat, int count, Point location, Size size)
			: this()
		{
			_movable = movable;
			_caption = caption;
			_personFormat = personFormat;
			_count = count;
			Location = location;
			Size = size;
			Ellipse = ellipse;
		}

		private void UpdateRegion()
		{
			// A rectangular figure has no region. A zero-sized figure is left without one as well,
			// since no ellipse can be built.
			if (!Ellipse || Width <= 0 || Height <= 0)
			{
				Region = null;
				return;
			}
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(0, 0, Width, Height);
			// The region clips painting and mouse hits to the ellipse, so a click outside the
			// ellipse but inside the bounds does not reach this figure.
			Region = new Region(path);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateRegion();
		}

		#region Mouse
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left) return;
			pressed = true;
			moved = false;
			// The resize decision is fixed at press time, so a drag keeps resizing even if the
			// pointer leaves the corner.
			resizing = e.X >= Width - RESIZE_AREA && e.Y >= Height - RESIZE_AREA;
			downPoint = e.Location;
			downSize = Size;
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (!_movable) return;
			if (!pressed)
			{
				Cursor = e.X >= Width - RESIZE_AREA && e.Y >= Height - RESIZE_AREA ? Cursors.SizeNWSE : Cursors.SizeAll;
				return;
			}
			int dx = e.X - downPoint.X, dy = e.Y - downPoint.Y;
			// A movement under 3 pixels on both axes is not yet a drag, so a slightly shaky click
			// still counts as a selection click.
			if (!moved && Math.Abs(dx) < 3 && Math.Abs(dy) < 3) return;
			moved = true;
			// While resizing, the control does not move, so dx and dy are measured from the press
			// point. For example, a press at (95,95) on a 100x100 figure and a move to (115,105)
			// give a size of 120x110, with at least 30 on each side.
			if (resizing)
			{
				Size = new Size(Math.Max(30, downSize.Width + dx), Math.Max(30, downSize.Height + dy));
			}
			else
			{
				// The control moves with the pointer, so the grab point stays at downPoint in
				// client coordinates and each dx is only the step since the last move. For
				// example, a grab at (10,10) and a move to (15,12) shift the figure by (5,2).
				Location = new Point(Math.Max(0, Left + dx), Math.Max(0, Top + dy));
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (!pressed) return;
			pressed = false;
			if (moved)
			{
				EventHandler handler = resizing ? SizeChange : PositionChange;
				if (handler != null) handler(this, EventArgs.Empty);
			}
			else
			{
				Selected = !Selected;
				if (ItemSelect != null) ItemSelect(this, EventArgs.Empty);
			}
			Invalidate();
		}
		#endregion

		#region Paint
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (!Ellipse)
			{
				base.OnPaintBackground(e);
			}
			else if (Parent != null)
			{
				using (Brush pb = new SolidBrush(Parent.BackColor))
				{
					e.Graphics.FillRectangle(pb, ClientRectangle);
				}
			}
			// Pressed takes precedence over selected, which takes precedence over the original
			// colour.
			Color color = pressed ? BackItemPressColor : (Selected ? BackItemSelectedColor : BackItemOriginalColor);
			// The shape is inset by 2 pixels and shrunk by 5 so the border stays inside the
			// control. A figure 5 pixels or less on a side gets no shape.
			Rectangle r = new Rectangle(2, 2, Width - 5, Height - 5);
			if (r.Width <= 0 || r.Height <= 0) return;
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			using (Brush b = new SolidBrush(color))
			using (Pen p = new Pen(BorderColor, BorderThickness > 0 ? BorderThickness : 1F))
			{
				if (Ellipse)
				{
					e.Graphics.FillEllipse(b, r);
					e.Graphics.DrawEllipse(p, r);
				}
				else
				{
					e.Graphics.FillRectangle(b, r);
					e.Graphics.DrawRectangle(p, r);
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (StringFormat sf = new StringFormat())
			using (Brush tb = new SolidBrush(CaptionForeColor))
			{
				sf.Alignment = StringAlignment.Center;
				// With a count, the caption sits at the bottom of the upper half and the person
				// line at the top of the lower half, so both meet at the middle. With no count,
				// the caption is centred over the full height.
				sf.LineAlignment = Count > 0 ? StringAlignment.Far : StringAlignment.Center;
				Rectangle top = new Rectangle(0, 0, Width, Count > 0 ? Height / 2 : Height);
				e.Graphics.DrawString(Caption, CaptionFont, tb, top, sf);
				if (Count > 0)
				{
					sf.LineAlignment = StringAlignment.Near;
					// For example, the format "für {0} Personen" with Count 4 gives "für 4
					// Personen".
					e.Graphics.DrawString(string.Format(PersonFormat, Count), Font, tb, new Rectangle(0, Height / 2, Width, Height / 2), sf);
				}
			}
		}
		#endregion
	}
}
