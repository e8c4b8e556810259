/*
 * Declares shared UI enums and delegates, covering size steps, gradient directions, border sides,
 * alignments and frame layouts, plus a scroll-box event handler whose argument type carries no
 * data.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using system = System;
using log4net;

namespace cashDESKi.QUAVEFEN
{
	public enum STDSize
	{
		MINOR,
		MIDDLE,
		MAJOR,
		MAJOR_2
	}

	public delegate void RWTScrollBoxEventHandler( object sender, RWTScrollBoxEventArgs e );

	public class RWTScrollBoxEventArgs : system.EventArgs
	{
	}

	/// <summary>
	/// Env√ºlle f√ºr die von RWT ver√∂ffentlichen Ereignisse im
	/// FmLogin-Formular.
	/// </summary>
	public delegate void fmLoginEventHandler(object sender, fmLoginEventArgs e);

	public enum QUAVEFENGradientMode
	{
		Horizontal,
		Vertical,
		ForwardDiagonal,
		BackwardDiagonal,
		None
	};

	public enum QUAVEFENBorderStyle
	{
		None,
		LeftOnly,
		TopOnly,
		RightOnly,
		BottomOnly,
		TopBottomOnly
	};

	public enum QUAVEFENVerticalAlignment
	{
		/// <summary>
		/// Each value equals a ContentAlignment member, so a cast to ContentAlignment gives
		/// TopCenter or BottomCenter.
		/// </summary>
		Vertical   = ContentAlignment.TopCenter,     // 0x0002
		Horizontal = ContentAlignment.BottomCenter   // 0x0200
	}

	public enum RWTLRAlignment
	{
		Left,
		Right
	}

	public enum FrameLayouts
	{
		Horisontal,
		Vertical
	}
}
