using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Device;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanmeMex.Tests
{
    public class StartTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "phone-" + Guid.NewGuid().ToString("N"));

        public void Dispose() => Directory.Delete(folder, true);

        static int UnusedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void FreshPhoneStartsAtLogin()
        {
            using var phone = new Phone(folder);
            var screen = phone.Start();
            Assert.StartsWith("== Login ==", screen);
            Assert.Contains("btnsignup Button", screen);
        }

        [Fact]
        public void SignUpWithoutNameShowsRequiredField()
        {
            Environment.SetEnvironmentVariable("SERVICE_URL", "http://127.0.0.1:" + UnusedPort() + "/app/webservice/");
            using var phone = new Phone(folder);
            phone.Start();
            phone.Run("type txtemail guest@example.com");
            var screen = phone.Run("tap btnsignup");
            Assert.Contains("-- dialog: Required field missing --", screen);
            Assert.Contains("please enter a valid name.", screen);
            Assert.DoesNotContain("-- crash", screen);
        }
    }
}
