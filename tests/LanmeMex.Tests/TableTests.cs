/*
 * Checks the scan step. A table code, given as text or as a PGM image, opens Welcome for that
 * table and marks it requested on the server, while other codes are refused with a toast. AtScan
 * registers and skips the tutorial so each test starts on QRscan; the last two tests follow the
 * staff opening the table and the guest cancelling.
 */
using System.IO;
using System.Text;
using Xunit;
using ZXing;
using ZXing.QrCode;

namespace LanmeMex.Tests
{
    public class TableTests
    {
        static TestApp AtScan()
        {
            var app = new TestApp();
            app.Register();
            Assert.StartsWith("== QRscan ==", app.Run("tap txtskip"));
            return app;
        }

        [Fact]
        public void TableCodeHeldToTheCameraAsPgmOpensWelcome()
        {
            using var app = AtScan();
            // Renders table 2's code as a 240x240 QR matrix with ZXing.
            var m = new QRCodeWriter().encode(TestApp.TableCode(1, 1, 2), BarcodeFormat.QR_CODE, 240, 240);
            var file = Path.Combine(app.Folder, "table.pgm");
            using (var f = File.Create(file))
            {
                // Writes a binary PGM (P5) header with a comment line, width, height and maximum
                // grey 255, then one byte per pixel, row by row: 40 for dark modules and 210 for
                // light ones.
                f.Write(Encoding.ASCII.GetBytes("P5\n# table 2\n240 240\n255\n"));
                for (int y = 0; y < 240; y++)
                    for (int x = 0; x < 240; x++) f.WriteByte(m[x, y] ? (byte)40 : (byte)210);
            }
            var screen = app.Run("camera " + file);
            Assert.StartsWith("== Welcome ==", screen);
            Assert.Contains("txtCity TextView \"Riverside\"", screen);
            Assert.Contains("txttable TextView \"Table 2\"", screen);
            Assert.Contains("the staff will open your table", screen);
            Assert.DoesNotContain("btnorder", screen);
            // The scan marks table 2 requested and stores its id in the session, and a relaunch
            // returns to Welcome.
            Assert.True(app.Server.Data.Table(2).Requested);
            Assert.Equal("2", Common.getsession("tableid"));
            Assert.StartsWith("== Welcome ==", app.Restart());
        }

        [Fact]
        public void CodesThatAreNoOpenTableAreRefused()
        {
            using var app = AtScan();
            var screen = app.Run("camera qr:https://example.com/menu");
            Assert.StartsWith("== QRscan ==", screen);
            Assert.Contains("-- toast: Invalid QR Code --", screen);
            // Table 9's code is refused as not available, while table 3's code opens Welcome.
            screen = app.Run("camera qr:" + TestApp.TableCode(1, 1, 9));
            Assert.StartsWith("== QRscan ==", screen);
            Assert.Contains("-- toast: Table currently not available --", screen);
            Assert.StartsWith("== Welcome ==", app.Run("camera qr:" + TestApp.TableCode(1, 1, 3)));
        }

        [Fact]
        public void TableLoginThatFailsIsReportedAndTheCodeWorksAgain()
        {
            using var app = AtScan();
            app.Server.Failing = new[] { "table_login" };
            // A failed table login is reported on QRscan, and the same code works once the service
            // answers.
            TestApp.Reported(app.Run("camera qr:" + TestApp.TableCode(1, 1, 2)), "QRscan");
            app.Server.Failing = new string[0];
            Assert.StartsWith("== Welcome ==", app.Run("button Ok", "camera qr:" + TestApp.TableCode(1, 1, 2)));
        }

        [Fact]
        public void StaffOpensTheTableAndWelcomeGreetsTheGuest()
        {
            using var app = new TestApp();
            app.AtTable();
            var screen = app.Run("wait 2.5");
            Assert.Contains("the staff will open your table", screen);
            Assert.DoesNotContain("btnorder", screen);
            // The phone keeps waiting until the staff open request, which answers status 1; the
            // next wait shows the greeting.
            Assert.Contains("\"status\":\"1\"", app.Staff("open_table?table_id=1"));
            screen = app.Run("wait 2.5");
            Assert.Contains("txtname TextView \"Welcome Ola Nordmann\"", screen);
            Assert.DoesNotContain("the staff will open your table", screen);
            // Once the table is open, leaving asks for a waiter and the open order stays.
            Assert.Contains("-- dialog: Please call waiter --", app.Run("tap imgback", "button Yes"));
            Assert.NotNull(app.Server.Data.OpenOrder(1));
            Assert.StartsWith("== MainMenu ==", app.Run("button Ok", "tap btnorder"));
        }

        [Fact]
        public void GuestCancelsBeforeTheTableOpensAndIsBackOnScan()
        {
            using var app = new TestApp();
            app.AtTable(2, "Kari Nordmann", "98765432");
            Assert.Contains("-- dialog: Cancel Order --", app.Run("tap imgback"));
            // No keeps Welcome and the request; Yes returns to QRscan, clears the request and sets
            // Restrorentid to 0.
            Assert.StartsWith("== Welcome ==", app.Run("button No"));
            Assert.True(app.Server.Data.Table(2).Requested);
            var screen = app.Run("tap imgback", "button Yes");
            Assert.StartsWith("== QRscan ==", screen);
            Assert.Contains("lblwelcomemsg TextView \"Kari Nordmann\"", screen);
            Assert.False(app.Server.Data.Table(2).Requested);
            Assert.Equal("0", Common.getsession("Restrorentid"));
            Assert.StartsWith("== QRscan ==", app.Restart());
        }
    }
}
