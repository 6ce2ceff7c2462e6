using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Device;
using WebService;

namespace LanmeMex.Tests
{
    /// <summary>A fresh phone (temporary data folder) running the app against an in-process web service stand-in.</summary>
    public sealed class TestApp : IDisposable
    {
        public readonly Server Server = Server.Start();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "phone-" + Guid.NewGuid().ToString("N"));
        public Phone Phone;
        public string Screen;

        public TestApp()
        {
            Environment.SetEnvironmentVariable("SERVICE_URL", Server.ServiceUrl);
            Restart();
        }

        /// <summary>A new phone on the same data folder, as when the app is launched again.</summary>
        public string Restart()
        {
            Phone?.Dispose();
            Phone = new Phone(Folder);
            return Screen = Phone.Start();
        }

        public string Run(params string[] commands)
        {
            foreach (var command in commands) Screen = Phone.Run(command);
            return Screen;
        }

        public string Staff(string request) => new HttpClient().GetStringAsync(Server.BaseUrl + "staff/" + request).Result;

        /// <summary>A request that failed was reported on the screen it was made from: the connectivity alert, no crash, no spinner left.</summary>
        public static void Reported(string screen, string activity)
        {
            Xunit.Assert.StartsWith("== " + activity + " ==", screen);
            Xunit.Assert.Contains("-- dialog: Check internet connectivity --", screen);
            Xunit.Assert.DoesNotContain("-- crash", screen);
            Xunit.Assert.DoesNotContain("Please wait...", screen);
        }

        public string LastSms(string number) => Server.Log.Last(l => l.StartsWith("SMS to " + number + ": ")).Split(": ")[1];

        /// <summary>The table-code marker QRscan.cs looks for, read from the app's source.</summary>
        public static string TableCode(int restaurant, int branch, int table)
        {
            var dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "LanmeMex.sln"))) dir = Path.GetDirectoryName(dir);
            var source = File.ReadAllText(Path.Combine(dir, "001_LanmeMex", "src", "QRscan.cs"));
            return Regex.Match(source, "ret\\.IndexOf\\(\"([^\"]+)\"\\)").Groups[1].Value + restaurant + "," + branch + "," + table;
        }

        /// <summary>Signs up through Login and the OTP screen; a first registration ends on the tutorial.</summary>
        public string Register(string name = "Ola Nordmann", string number = "12345678", string email = "ola@example.com")
        {
            Run("type txtname " + name, "type txtemail " + email, "type txtcode 47", "type txtnumber " + number, "tap cbtc", "tap btnsignup");
            return Run("type txteditotp " + LastSms("47" + number), "tap imgverify");
        }

        /// <summary>Registers, skips the tutorial and scans table 1's code: ends on Welcome.</summary>
        public string AtTable(int table = 1, string name = "Ola Nordmann", string number = "12345678")
        {
            Register(name, number);
            Run("tap txtskip");
            return Run("camera qr:" + TableCode(1, 1, table));
        }

        /// <summary>At a table the staff has opened: ends on MainMenu.</summary>
        public string AtMenu(int table = 1)
        {
            AtTable(table);
            Staff("open_table?table_id=" + table);
            Run("wait 2.5");
            return Run("tap btnorder");
        }

        public void Dispose()
        {
            Phone?.Dispose();
            Server.Dispose();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
