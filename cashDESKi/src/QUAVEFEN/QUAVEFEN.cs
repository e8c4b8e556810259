using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Runtime.InteropServices;

using log4net;

namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// Wird ausgelöst, wenn ein erfolgreicher Login erfolgt ist.
    /// </summary>
    public class fmLoginEventArgs : EventArgs
    {
        /// <summary>
        /// Wird ausgelöst, wenn ein erfolgreicher Login erfolgt ist.
        /// </summary>
        /// <param name="reason">Ursache des Login</param>
        public fmLoginEventArgs(int reason)
        {
            Reason = reason;
        }

        /// <summary>
        /// Ursache des Login
        /// </summary>
        public int Reason
        {
            get;
            private set;
        }
    }	

    /// <summary>
    /// Basisklasse für häufig verwendete Routinen-Sammlung.
    /// </summary>
    public abstract class QUAVEFEN
    {
        /// <summary>
        /// Hintergrundfarbe für ausgefüllte Felder
        /// </summary>
        public static readonly Color DEFAULT_NOT_EMPTY_BKG = Color.MistyRose;

        //*************************************************************

        #region DLL externals

        /// <summary>
        /// Sendet eine win32-Nachricht an das bestimmte Fensterobjekt
        /// </summary>
        /// <param name="hWnd">Handle des Zielfensters</param>
        /// <param name="msg">Zu sendende win32-Nachricht</param>
        /// <param name="wParam">Bestimmt zusätzliche Informationen des aufzurufenden Prozesses.</param>
        /// <param name="lParam">Bestimmt zusätzliche Informationen des aufzurufenden Prozesses.</param>
        /// <returns>Das Ergebnis hängt von der zu sendenden Nachricht ab.</returns>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        /// <summary>
        /// Sendet eine win32-Nachricht an das bestimmte Fensterobjekt
        /// </summary>
        /// <param name="hWnd">Handle des Zielfensters</param>
        /// <param name="wMsg">Zu sendende win32-Nachricht</param>
        /// <param name="wParam">Bestimmt zusätzliche Informationen des aufzurufenden Prozesses.</param>
        /// <param name="lParam">Bestimmt zusätzliche Informationen des aufzurufenden Prozesses.</param>
        /// <returns>Das Ergebnis hängt von der zu sendenden Nachricht ab.</returns>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, [MarshalAs(UnmanagedType.LPStr)]string lParam);

        #endregion

        #region win32 notices

        /// <summary>
        /// specifies a window class with a drop shadow effect.
        /// </summary>
        public const int CS_DROPSHADOW = 0x00020000;

        /// <summary>
        /// (0x0115)
        /// </summary>
        public const int WM_VSCROLL = 0x0115;

        /// <summary>
        /// (0x0114)
        /// </summary>
        public const int WM_HSCROLL = 0x0114;

        /// <summary>
        /// Scrolls one line up in a vertical scroll bar, or left in a horizontal scroll bar (0)
        /// </summary>
        public const int SB_LINEUP = 0;

        /// <summary>
        /// (0x0100)
        /// </summary>
        public const int WM_KEYDOWN = 0x0100;
        
        /// <summary>
        /// (0x0101)
        /// </summary>
        public const int WM_KEYUP = 0x0101;

        /// <summary>
        /// (0x0102)
        /// </summary>
        public const int WM_CHAR = 0x0102;

        /// <summary>
        /// (0x0104)
        /// </summary>
        public const int WM_SYSKEYDOWN = 0x0104;

        /// <summary>
        /// (0x0105)
        /// </summary>
        public const int WM_SYSKEYUP = 0x0105;

        /// <summary>
        /// (0x000C)
        /// </summary>
        public const int WM_SETTEXT = 0x000C;

        /// <summary>
        /// Scrolls to the lower right corner of the scrolling area. (7)
        /// </summary>
        public const int SB_BOTTOM = 7;

        /// <summary>
        /// Scrolls to the upper left corner of the scrolling area. (6)
        /// </summary>
        public const int SB_TOP = 6;

        #endregion


        //*************************************************************
        
        /// <summary>
        /// Zeigt einen MessageDialog, der die FunktionsStatus-Meldung (allgemein optimiert)
        /// der anzugebenden zu testenden Methode anzeigt.
        /// </summary>
        /// <param name="funktionName">Name der eigentlichen Funktion</param>
        public static void ShowDevelopmentInfo(string funktionName)
        {
            MessageBox.Show(String.Format("Funktion '{0}' ist noch in der Entwicklung.", funktionName), 
                                       "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Gibt die eigentliche Inverse der übergebenen Farbe zurück.
        /// </summary>
        /// <param name="color">Eigentliche Ursprungsfarbe</param>
        /// <returns>Gibt die Inverse zurück</returns>
        public static Color InvertColor(Color color)
        {
            byte R = (byte)~color.R;
            byte G = (byte)~color.G;
            byte B = (byte)~color.B;

            return Color.FromArgb(R, G, B);
        }

        protected QUAVEFEN()
        {
        }
    }
}
