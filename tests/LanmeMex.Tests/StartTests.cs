/*
 * Checks that a phone with no saved data opens on Login.
 */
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
    }
}
