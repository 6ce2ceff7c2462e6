/*
 * Checks sign-up through the Login and OTP screens. The OTP appears in the server's SMS log, and a
 * user record and the userid session value exist only after a correct code is verified. Failing
 * requests are reported on the screen they came from, and a missing name or a bad email is refused
 * before anything is sent.
 */
using System.Linq;
using Xunit;

namespace LanmeMex.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void NewUserRegistersSeesTutorialAndLandsOnScanAgainAfterRestart()
        {
            using var app = new TestApp();
            var screen = app.Register();
            Assert.StartsWith("== Tutorial ==", screen);
            // Nine tutorial pages, numbered from 0; the last one, page 8, drops the Skip link.
            Assert.Contains("[page 0 of 9]", screen);
            Assert.Contains("txtskip TextView \"Skip\"", screen);
            screen = app.Run("page cards_view_pager 8");
            Assert.Contains("[image: AM9]", screen);
            Assert.DoesNotContain("txtskip", screen);
            screen = app.Run("tap txtgetstarted");
            Assert.StartsWith("== QRscan ==", screen);
            Assert.Contains("lblwelcomemsg TextView \"Ola Nordmann\"", screen);
            var user = Assert.Single(app.Server.Data.Users);
            // The country code 47 typed at sign-up is stored in front of the number.
            Assert.Equal(("Ola Nordmann", "ola@example.com", "4712345678"), (user.Name, user.Email, user.Phone));
            // The session's userid is the new user's id as text.
            Assert.Equal(user.Id.ToString(), Common.getsession("userid"));
            Assert.StartsWith("== QRscan ==", app.Restart());
        }

        [Fact]
        public void WrongOtpSaysSoAndResendReplacesTheCode()
        {
            using var app = new TestApp();
            app.Run("type txtname Kari", "type txtemail kari@example.no", "type txtcode 47", "type txtnumber 98765432", "tap cbtc", "tap btnsignup");
            var first = app.LastSms("4798765432");
            Assert.Contains("Kindly enter the OTP code", app.Run("tap imgverify"));
            var screen = app.Run("button Ok", "type txteditotp 12345", "tap imgverify");
            Assert.Contains("-- dialog: OTP failed --", screen);
            Assert.StartsWith("== OTPscreen ==", screen);
            app.Run("button Ok", "tap resendcode");
            Assert.Equal(2, app.Server.Log.Count(l => l.StartsWith("SMS to 4798765432: ")));
            var second = app.LastSms("4798765432");
            // Checked only when the resend produced a different code; the first code must then be
            // refused.
            if (second != first) Assert.Contains("-- dialog: OTP failed --", app.Run("type txteditotp " + first, "tap imgverify"));
            Assert.Empty(app.Server.Data.Users);
            // There is no user and userid is empty until a code is verified.
            Assert.Equal("", Common.getsession("userid"));
            Assert.StartsWith("== Tutorial ==", app.Run("button Ok", "type txteditotp " + second, "tap imgverify"));
            Assert.Equal("Kari", Assert.Single(app.Server.Data.Users).Name);
        }

        [Fact]
        public void SignUpVerifyAndResendThatFailAreReported()
        {
            using var app = new TestApp();
            app.Server.Failing = new[] { "send_sms" };
            TestApp.Reported(app.Run("type txtname Kari", "type txtemail kari@example.no", "type txtcode 47", "type txtnumber 98765432", "tap cbtc", "tap btnsignup"), "Login");
            app.Server.Failing = new[] { "addUser" };
            // With addUser failing, the correct code is reported on OTPscreen; a failing resend is
            // reported too, and the code already typed still verifies afterwards.
            app.Run("button Ok", "tap btnsignup");
            TestApp.Reported(app.Run("type txteditotp " + app.LastSms("4798765432"), "tap imgverify"), "OTPscreen");
            app.Server.Failing = new[] { "send_sms" };
            TestApp.Reported(app.Run("button Ok", "tap resendcode"), "OTPscreen");
            app.Server.Failing = new string[0];
            Assert.StartsWith("== Tutorial ==", app.Run("button Ok", "tap imgverify"));
            Assert.Equal("Kari", Assert.Single(app.Server.Data.Users).Name);
        }

        [Fact]
        public void SignUpRefusesAMissingNameOrABadEmailAndSendsNothing()
        {
            using var app = new TestApp();
            var screen = app.Run("type txtemail ola@example.com", "type txtcode 47", "type txtnumber 12345678", "tap cbtc", "tap btnsignup");
            Assert.Contains("-- dialog: Required field missing --", screen);
            Assert.Contains("please enter a valid name.", screen);
            app.Run("button Ok", "type txtname Ola");
            // Both an empty address and one with no dot after the @ are refused.
            foreach (var email in new[] { "", "ola@example" })
            {
                Assert.Contains("-- dialog: Email not valid --", app.Run("type txtemail " + email, "tap btnsignup"));
                app.Run("button Ok");
            }
            // Nothing reached the server, not even an SMS.
            Assert.Empty(app.Server.Log);
            // A valid address with dots, a hyphen and a subdomain is accepted and kept in the
            // session.
            Assert.StartsWith("== OTPscreen ==", app.Run("type txtemail ola.nordmann-1@mail.example.no", "tap btnsignup"));
            Assert.Equal("ola.nordmann-1@mail.example.no", Common.getsession("email"));
        }
    }
}
