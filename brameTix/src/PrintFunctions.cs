/*
 * Prints a snapshot of a Windows Forms control: PrintControl copies the control's client area into
 * a bitmap with a GDI BitBlt between device contexts, keeps it in a field and calls Print, whose
 * PrintPage handler draws that bitmap. The lock keeps concurrent calls on one instance from
 * sharing the field.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace brameTix
{
    public class PrintFunctions
    {
        [DllImport("gdi32.dll")]
        private static extern long BitBlt(IntPtr hdcDest, int xDest, int yDest, int nWidth, int nHeight, IntPtr hdcSource, int xSrc, int ySrc, int dwRop);
        private const int SRCCOPY = 0x00CC0020;
        private Image _ImageToPrint;

        public PrintFunctions()
        {
        }

        public void PrintControl(Control pCtrl)
        {
            PrintControl(pCtrl, null);
        }

        public void PrintControl(Control pCtrl, string pPrinterName)
        {
            lock(this)
            {
                System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
                // A null or empty name leaves the document's default printer.
                if(pPrinterName != null && pPrinterName != string.Empty)
                    doc.PrinterSettings.PrinterName = pPrinterName;
                doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.doc_PrintPage);

                Graphics ctrlGraphics = Graphics.FromHwnd(pCtrl.Handle);
                Rectangle rect = pCtrl.ClientRectangle;
                _ImageToPrint = new Bitmap(rect.Width, rect.Height, ctrlGraphics);

                IntPtr ctrlHdc = ctrlGraphics.GetHdc();
                Graphics imageGraphics = Graphics.FromImage(_ImageToPrint);
                IntPtr imageHdc = imageGraphics.GetHdc();
                // This copies the control's on-screen pixels from its device context, not a fresh
                // rendering.
                BitBlt(imageHdc, 0, 0, rect.Width, rect.Height, ctrlHdc, 0, 0, SRCCOPY);
                // Both device contexts are released before their Graphics objects are disposed.
                ctrlGraphics.ReleaseHdc(ctrlHdc);
                imageGraphics.ReleaseHdc(imageHdc);
                imageGraphics.Dispose();
                ctrlGraphics.Dispose();
                try
                {
                    doc.Print();
                }
                finally
                {
                    // Runs even if Print throws, so the handler is detached and the bitmap freed.
                    doc.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(this.doc_PrintPage);
                    _ImageToPrint.Dispose();
                    _ImageToPrint = null;//aufräumen
                }
            }
        }

        private void doc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // HasMorePages stays false, so only one page prints, with the image at its top-left
            // corner.
            e.Graphics.DrawImage(_ImageToPrint, 0, 0);
        }
    }
}
