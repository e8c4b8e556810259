using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Selectable panel, base of the header items and header groups: a click selects it, and with
	/// AutoDeselected the other item panels of the same parent lose their selection. While pressed
	/// or selected the background takes BackItemPressColor / BackItemSelectedColor.
	/// </summary>
	public class QUAVEFENItemPanel : QUAVEFENPanel
	{
		private bool _selected = false;
		private bool _autoDeselected = true;
		private bool _pressed = false;
		private QUAVEFENGradientMode _itemGradientMode = QUAVEFENGradientMode.None;
		private Color _pressColor = Color.FromKnownColor(KnownColor.ControlDark);
		private Color _selectedColor = Color.FromKnownColor(KnownColor.ControlLight);

		#region Properties
		[Category("QUAVEFEN")]
		[Description("Ausgewählt")]
		public bool Selected
		{
			get{return _selected;}
			set
			{
				_selected=value;
				if(value && AutoDeselected && Parent!=null)
				{
					foreach(Control c in Parent.Controls)
					{
						if(c!=this && c is QUAVEFENItemPanel)
						{
							((QUAVEFENItemPanel)c).Selected=false;
						}
					}
				}
				Invalidate();
			}
		}

		[Category("QUAVEFEN")]
		[Description("Andere Elemente des Parents beim Auswählen abwählen")]
		public bool AutoDeselected
		{
			get{return _autoDeselected;}
			set{_autoDeselected=value;}
		}

		[Category("QUAVEFEN")]
		[Description("Gradient für ausgewählten oder gedrückten Hintergrund")]
		public QUAVEFENGradientMode BackItemGradientMode
		{
			get{return _itemGradientMode;}
			set
			{
				_itemGradientMode=value;
				Invalidate();
			}
		}

		[Category("QUAVEFEN")]
		[Description("Hintergrund beim Drücken")]
		public Color BackItemPressColor
		{
			get{return _pressColor;}
			set
			{
				_pressColor=value;
				Invalidate();
			}
		}

		[Category("QUAVEFEN")]
		[Description("Hintergrund wenn ausgewählt")]
		public Color BackItemSelectedColor
		{
			get{return _selectedColor;}
			set
			{
				_selectedColor=value;
				Invalidate();
			}
		}
		#endregion

		#region Eventhandling
		protected override void OnMouseDown(MouseEventArgs e)
		{
			_pressed=true;
			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			_pressed=false;
			Invalidate();
			base.OnMouseUp(e);
		}

		protected override void OnClick(EventArgs e)
		{
			Selected=true;
			base.OnClick(e);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			if(!_pressed && !Selected)
			{
				return;
			}
			Color color = _pressed ? BackItemPressColor : BackItemSelectedColor;
			if(BackItemGradientMode==QUAVEFENGradientMode.None || ClientRectangle.Width==0 || ClientRectangle.Height==0)
			{
				using(Brush brush = new SolidBrush(color))
				{
					e.Graphics.FillRectangle(brush, ClientRectangle);
				}
			}
			else
			{
				using(Brush brush = new LinearGradientBrush(ClientRectangle, color, BackGradientColor, (LinearGradientMode)BackItemGradientMode))
				{
					e.Graphics.FillRectangle(brush, ClientRectangle);
				}
			}
			PaintSpecialBorder(e);
		}
		#endregion
	}
}
