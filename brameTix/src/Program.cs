/*
 * Entry point: enables visual styles and sets the text rendering default, which must happen before
 * any window exists, then runs fmAdminMain until it closes.
 */
using System;

namespace brameTix
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new fmAdminMain());
        }
    }
}
