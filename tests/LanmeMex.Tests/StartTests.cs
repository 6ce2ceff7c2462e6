using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanmeMex.Tests
{
    public class StartTests
    {
        [Fact]
        public void FreshPhoneStartsAtLogin()
        {
            using var app = new TestApp();
            Assert.StartsWith("== Login ==", app.Screen);
            Assert.Contains("btnsignup Button", app.Screen);
        }

        [Fact]
        public void SignUpWithoutNameShowsRequiredFieldAndSendsNothing()
        {
            using var app = new TestApp();
            var screen = app.Run("type txtemail guest@example.com", "type txtcode 47", "type txtnumber 12345678", "tap cbtc", "tap btnsignup");
            Assert.Contains("-- dialog: Required field missing --", screen);
            Assert.Contains("please enter a valid name.", screen);
            Assert.Empty(app.Server.Log);
        }
    }
}
