/*
 * Debug form that collects barcode scans from a serial port: setup opens COM1 at 9600 baud, 8N1,
 * and attaches a DataReceived handler that appends chunks to scan until a line ending in CR LF is
 * complete, then passes the trimmed text to UpdateDisplay.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using cashDESKi;

namespace brameTix.ctrlDebug
{
    public class ProductDisplayTest : Form
    {
        private IContainer components = null;

        public BrameTixApplication App
        {
            get { return app; }
        }
        /// <summary>
        /// Taken from the global application instance when the form is constructed; the cast throws
        /// if that instance is of another type.
        /// </summary>
        private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;
        /// <summary>
        /// Holds partial reads across DataReceived events until a full line has arrived.
        /// </summary>
        private String scan = "";

        public ProductDisplayTest()
        {
            InitializeComponent();
        }

        private void item_Click(object sender, EventArgs e)
        {
            // The sender must be an QUAVEFENButtonItem, or the cast throws.
            MessageBox.Show(((cashDESKi.QUAVEFEN.QUAVEFENButtonItem)sender).Name);
        }


        private SerialPort scannerSerialPort;
        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void setup()
        {
            scannerSerialPort = new SerialPort("com1", 9600, Parity.None, 8, StopBits.One);
            if (!scannerSerialPort.IsOpen)
            {
                // Open throws if the port does not exist or another program holds it.
                scannerSerialPort.Open();
                // set a data received event to call scannerSerialPort_DataReceived method
                // when serial port receives data
                scannerSerialPort.DataReceived +=
                    new System.IO.Ports.SerialDataReceivedEventHandler(scannerSerialPort_DataReceived);
            }

        }

        private void scannerSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this event on a secondary thread, and ReadExisting returns only
            // what is buffered, so one scan can arrive over several events.
            scan += scannerSerialPort.ReadExisting();
            if (scan.EndsWith("\r\n"))
            {
                // Drops the terminator, for example "ABC\r\n" (5 characters) becomes Substring(0,
                // 3) = "ABC".
                scan = scan.Substring(0, scan.Length - 2);
                UpdateDisplay(scan);
                // Reset so the next scan starts from an empty buffer.
                scan = "";
            }
        }

        private void UpdateDisplay(String txt)
        {
        }

        private void rwtBonItem1_ItemClick(object sender, EventArgs e)
        {
        }

        private void ProductDisplayTest_Load(object sender, EventArgs e)
        {
        }

        private void rwtBonItem1_Load(object sender, EventArgs e)
        {
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ProductDisplayTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 417);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProductDisplayTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProductDisplayTest";
            this.Load += new System.EventHandler(this.ProductDisplayTest_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
