/*
 * Prints bons through the device manager singleton and checks the text it writes for a named
 * printer, one file per printer in a fresh temporary folder. Each test creates the manager,
 * prints, frees it in a finally block, and only then reads the file back.
 */
using System;
using System.IO;
using System.Linq;
using cashDESKi;
using cashDESKi.device;
using Xunit;

namespace cashDESK.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Points CASHDESK_DEVICES at a new folder under the temp path, so each test reads only its
        /// own printer output; the variable is process-wide and stays set afterwards.
        /// </summary>
        static string DeviceDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cdtest_" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("CASHDESK_DEVICES", dir);
            return dir;
        }

        [Fact]
        public void ReceiptThroughDeviceMgrHoldsTheBonLinesAtThePrinterWidth()
        {
            string dir = DeviceDir();
            var coffee = Fake<IProductBooking>.With("Name", "Milchkaffee mit Hafermilch und Karamellsirup", "EndPrice", 2.5f,
                "Price", 2.5f, "PriceDefault", 2.5f, "Quantity", 1f, "UnitDefault", 1f, "Tax", 19f, "TaxSign", "A");
            var cake = Fake<IProductBooking>.With("Name", "Kuchen", "EndPrice", 6.4f, "Price", 3.2f, "PriceDefault", 3.2f,
                "Quantity", 2f, "UnitDefault", 1f, "UnitSign", "Stk", "Tax", 7f, "TaxSign", "B");
            var bookings = Fake<IProductBookingList>.With("GetAllClientsObj", new IDBO[] { coffee, cake });
            var bon = Fake<IBon>.With("Total", 8.9f, "GetProductBookingList", bookings);

            // The printer name passed here is the file name, plus .txt, that is read after the
            // manager is freed.
            DeviceMgr.CreateInstance(false, null, 0, null, "TM-T88", null);
            try
            {
                DeviceMgr.Instance.PrintItems(Guid.NewGuid(), bon, false);
                // a pre-print shows the total as still to pay, the tax split keeps its signs
                DeviceMgr.Instance.PrintItems(Guid.NewGuid(), bon, true);
            }
            finally
            {
                DeviceMgr.FreeInstance();
            }

            string[] lines = File.ReadAllLines(Path.Combine(dir, "TM-T88.txt"));
            Assert.All(lines, line => Assert.True(line.Length <= 42, line));
            // a long name is cut with a dot, the price stays at the right edge
            Assert.Contains(lines, l => l.Length == 42 && l.StartsWith("Milchkaffee mit Hafermilch") && l.EndsWith(". 2,50 A"));
            Assert.Contains(lines, l => l.Length == 42 && l.StartsWith("Kuchen ") && l.EndsWith(" 6,40 B"));
            // Quantity 2 at price 3,20 per unit default 1 with unit sign Stk makes up the detail
            // line under the cake.
            Assert.Contains(lines, l => l.StartsWith("   2 * 3,20/1 Stk"));
            Assert.Contains(lines, l => l.Length == 42 && l.StartsWith("Summe") && l.EndsWith(" 8,90  "));
            // tax split: net, tax, gross per rate in four columns of 10
            Assert.Equal(2, lines.Count(l => l == "A= 19,00 %      2,10      0,40      2,50"));
            Assert.Equal(2, lines.Count(l => l == "B=  7,00 %      5,98      0,42      6,40"));
            Assert.Contains(lines, l => l.Length == 42 && l.EndsWith(" -8,90  "));
        }

        [Fact]
        public void SlipForTheSecondPrinterIsLaidOutOnItWhenThereIsNoFirstOne()
        {
            string dir = DeviceDir();
            var cashStation = Fake<ICashStation>.With("IsFlagExists", true);
            var bon = Fake<IBon>.With("RNR", "4711", "TargetDate", new DateTime(2026, 12, 24));
            var booking = Fake<IProductBooking>.With("Name", "Hemd, weiss, gestaerkt");

            // Only the second printer is named, so the slip must be written to that printer's
            // file.
            DeviceMgr.CreateInstance(false, null, 0, null, null, "Abholung");
            try
            {
                DeviceMgr.Instance.PrintOrderMarkedBon(cashStation, bon, booking, 0, 2, "", false);
            }
            finally
            {
                DeviceMgr.FreeInstance();
            }

            string[] lines = File.ReadAllLines(Path.Combine(dir, "Abholung.txt"));
            // Position 0 of 2 is printed as 1/2 at the right edge of a full 42-column line, after
            // the name with its commas.
            Assert.Contains(lines, l => l.Length == 42 && l.StartsWith("Hemd, weiss, gestaerkt ") && l.EndsWith(" 1/2"));
            Assert.Contains(new string('=', 42), lines);
        }
    }
}
