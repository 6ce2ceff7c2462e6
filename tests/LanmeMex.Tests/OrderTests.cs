/*
 * Drives the app through ordering and paying, scripting the phone with text commands and reading
 * back the rendered screen text, while the staff side is reached over HTTP and results are checked
 * in the server's data and log. Cart and Paid build on AtMenu: Cart leaves the phone on the cart
 * screen (OrderHistory), and Paid continues from there to Successpage, so each test builds its
 * starting state by calling them in that order. Order picks the newest order on the server, which
 * is the order the phone is working on while only one table has been visited.
 */
using System.Linq;
using WebService;
using Xunit;

namespace LanmeMex.Tests
{
    public class OrderTests
    {
        /// <summary>From the menu: adds qty of the grid's dish at row through ItemDetails and opens the cart.</summary>
        static string Cart(TestApp app, int row = 0, int qty = 1)
        {
            app.Run("row grvOrder " + row);
            for (var i = 0; i < qty; i++) app.Run("tap Imgplusprice");
            return app.Run("tap Btnpriceadd", "button Ok", "tap bottom");
        }

        /// <summary>From the menu: orders a soup, sends it, asks to pay; the staff marks it paid: ends on Successpage.</summary>
        static string Paid(TestApp app)
        {
            // Places the order, dismisses its dialog and taps Pay, confirming with Yes; the 1.2 s
            // wait follows the dialog before the next tap, as elsewhere in these tests.
            Cart(app);
            app.Run("tap btnplaceorder", "button Ok", "wait 1.2", "tap btnBillingClosed", "button Yes");
            // The order is marked paid through the staff request, not from the phone; the 5.2 s
            // wait then lets paymentsuccess move on to Successpage.
            app.Staff("mark_paid?order_id=" + Order(app).Id);
            return app.Run("wait 5.2");
        }

        /// <summary>
        /// Takes the last order in the server's data, so after a second table is visited it is that
        /// table's order.
        /// </summary>
        static Order Order(TestApp app) => app.Server.Data.Orders.Last();

        [Fact]
        public void PlusAndMinusChangeAnUnsentLineAndTheLastMinusEmptiesTheCart()
        {
            using var app = new TestApp();
            app.AtMenu();
            var s = Cart(app);
            // [#000000] is the colour of a line not yet sent; the sent and ready colours are
            // checked in PlaceThenReorderAReadyLineAndUpdate.
            Assert.Contains("txtitemname TextView \"Tomato Soup\" [#000000]", s);
            Assert.Contains("Do you want to add [ Tomato Soup ] ?", app.Run("tap imgplus"));
            s = app.Run("button Ok", "wait 1.2");
            Assert.Contains("txtqty1 EditText \"2\"", s);
            // Two soups at 65.00 each: 2 x 65 = 130.00 Kr.
            Assert.Contains("lblordertotal TextView \"130.00 Kr\"", s);
            Assert.Contains("-- dialog: Delete Item --", app.Run("tap imgminus"));
            // Each confirmed minus takes one off: 2 goes to 1 here, and the next minus removes the
            // last one.
            Assert.Contains("txtqty1 EditText \"1\"", app.Run("button Delete", "wait 1.2"));
            s = app.Run("tap imgminus", "button Delete", "wait 1.2");
            // With no lines left, the cart shows its empty text and no place-order button, and the
            // server's order holds no lines.
            Assert.Contains("There is no order for this table yet", s);
            Assert.DoesNotContain("btnplaceorder", s);
            Assert.Empty(Order(app).Lines);
        }

        [Fact]
        public void KitchenNoteIsSavedShownAgainAndSentWithTheOrder()
        {
            using var app = new TestApp();
            app.AtMenu();
            Cart(app);
            // The note field starts empty, showing only its hint.
            Assert.Contains("txtnote EditText (Your preferences)", app.Run("tap btnpreference"));
            app.Run("type txtnote No onions & extra bread", "tap imgsave");
            // Saving writes the note to the server's order before anything is placed.
            Assert.Equal("No onions & extra bread", Order(app).Preference);
            Assert.Contains("txtnote EditText \"No onions & extra bread\"", app.Run("tap btnpreference"));
            // Saving an empty field keeps the earlier note instead of clearing it, as the next
            // assert checks.
            app.Run("type txtnote", "tap imgsave");
            Assert.Equal("No onions & extra bread", Order(app).Preference);
            app.Run("tap btnplaceorder");
            // The kitchen log entry ends with quantity, dish and note together.
            Assert.Contains(app.Server.Log, l => l.StartsWith("Kitchen: order") && l.EndsWith("1 x Tomato Soup; note: No onions & extra bread"));
        }

        [Fact]
        public void PlaceThenReorderAReadyLineAndUpdate()
        {
            using var app = new TestApp();
            app.AtMenu();
            Cart(app, qty: 2);
            // Two soups are placed as one line of quantity 2.
            Assert.Contains("-- dialog: Order placed successfully --", app.Run("tap btnplaceorder"));
            var s = app.Run("button Ok", "wait 1.2");
            // [#1da1f2] marks a sent line; once a line is sent, Pay replaces place order and the
            // note button is gone.
            Assert.Contains("txtitemname TextView \"Tomato Soup\" [#1da1f2]", s);
            Assert.Contains("btnBillingClosed Button \"Pay\"", s);
            Assert.DoesNotContain("btnpreference", s);
            // A minus on a sent line only sends the guest to a waiter, and the quantity stays 2.
            Assert.Contains("-- dialog: Kindly Contact Waiter --", app.Run("tap imgminus", "button Delete"));
            Assert.Equal(2, Order(app).Lines.Single().Qty);
            // After the staff marks the order ready, the line turns [#6ac259] and its minus is
            // disabled.
            app.Staff("ready?order_id=" + Order(app).Id);
            s = app.Run("button Ok", "wait 1.2");
            Assert.Contains("txtitemname TextView \"Tomato Soup\" [#6ac259]", s);
            Assert.Contains("imgminus ImageView [disabled]", s);
            // Plus on a ready line offers a reorder, which adds a second unsent line (#1) instead
            // of raising the first, and the cart then offers Update Order.
            Assert.Contains("Do you want to reorder [Tomato Soup] ?", app.Run("tap imgplus"));
            s = app.Run("button Ok", "wait 1.2");
            Assert.Contains("txtitemname#1 TextView \"Tomato Soup\" [#000000]", s);
            Assert.Contains("btnupdateorder Button \"Update Order\"", s);
            Assert.Contains("-- dialog: Order updated successfully --", app.Run("tap btnupdateorder"));
            Assert.Contains("btnBillingClosed", app.Run("button Ok", "wait 1.2"));
            // After the update, both lines are sent, with quantities 2 and 1 in that order.
            Assert.Equal(new[] { 2, 1 }, Order(app).Lines.Where(l => l.Sent).Select(l => l.Qty));
        }

        [Fact]
        public void PayRequestWaitsAcrossARelaunchUntilTheStaffMarksItPaid()
        {
            using var app = new TestApp();
            app.AtMenu();
            Cart(app);
            app.Run("tap btnplaceorder", "button Ok", "wait 1.2");
            // With make_Payment failing, the Pay tap reports the connectivity alert on the cart.
            app.Server.Failing = new[] { "make_Payment" };
            TestApp.Reported(app.Run("tap btnBillingClosed"), "OrderHistory");
            app.Server.Failing = new string[0];
            // With the service back, Pay asks first; No keeps the guest on the cart.
            Assert.Contains("-- dialog: Make Payment --", app.Run("button Ok", "tap btnBillingClosed"));
            Assert.StartsWith("== OrderHistory ==", app.Run("button No"));
            // Yes moves to paymentsuccess, and the order waits in PaymentRequested.
            Assert.StartsWith("== paymentsuccess ==", app.Run("tap btnBillingClosed", "button Yes"));
            Assert.Equal(OrderState.PaymentRequested, Order(app).State);
            // Both a relaunch and back keep the guest on paymentsuccess while the request is open.
            Assert.StartsWith("== paymentsuccess ==", app.Restart());
            Assert.StartsWith("== paymentsuccess ==", app.Run("back"));
            // Even after the staff marks the order paid, a failing check_order_payment keeps the
            // phone on paymentsuccess without a crash; once the check answers, the next wait
            // reaches Successpage.
            app.Server.Failing = new[] { "check_order_payment" };
            app.Staff("mark_paid?order_id=" + Order(app).Id);
            var s = app.Run("wait 5.2");
            Assert.StartsWith("== paymentsuccess ==", s);
            Assert.DoesNotContain("-- crash", s);
            app.Server.Failing = new string[0];
            s = app.Run("wait 5.2");
            Assert.StartsWith("== Successpage ==", s);
            Assert.Contains("lblname TextView \" Dear Ola Nordmann\"", s);
            // One soup at 65.00; this screen shows the amount with a trailing full stop.
            Assert.Contains("lblpayment TextView \"65.00 Kr.\"", s);
            // A paid order no longer holds the phone, so a relaunch goes back to scanning.
            Assert.StartsWith("== QRscan ==", app.Restart());
        }

        [Fact]
        public void FeedbackNeedsAStarAndIsStoredThenUpdated()
        {
            using var app = new TestApp();
            app.AtMenu();
            Paid(app);
            // Saving with no star selected is refused with a prompt.
            Assert.Contains("Kindly provide 5 stars", app.Run("tap btnfeedback", "tap imgsave"));
            var s = app.Run("button Ok", "tap str4");
            // Tapping the fourth star lights four, counted as screen lines ending with the star1
            // image.
            Assert.Equal(4, s.Split('\n').Count(l => l.EndsWith("[image: star1]")));
            Assert.Contains("Thank you for providing us with your valuable rating.", app.Run("tap imgsave"));
            Assert.Equal(4, Order(app).Rating);
            // A second save on the same order reports an update and replaces 4 with 5.
            Assert.Contains("Your valuable feedback has been updated.", app.Run("button Ok", "tap btnfeedback", "tap str5", "tap imgsave"));
            Assert.Equal(5, Order(app).Rating);
        }

        [Fact]
        public void EmailReceiptIsPrefilledAndNeedsAValidAddress()
        {
            using var app = new TestApp();
            app.AtMenu();
            Paid(app);
            // The field is prefilled with the address given at registration.
            Assert.Contains("txtemail EditText \"ola@example.com\"", app.Run("tap btnemailrec"));
            // An address with no dot after the @ is refused, and nothing is recorded.
            Assert.Contains("Please enter a valid email.", app.Run("type txtemail ola@example", "tap imgsave"));
            Assert.Empty(Order(app).Emails);
            var s = app.Run("button Ok", "type txtemail ola.n@example.com", "tap imgsave");
            Assert.Contains("An email has been successfully sent to ola.n@example.com", s);
            Assert.Equal(new[] { "ola.n@example.com" }, Order(app).Emails);
            // Successpage is started directly with Orderid=99, and sending from there must still
            // end on Successpage with no spinner left.
            s = app.Run("button Ok", "start Successpage Orderid=99 tableid=1", "tap btnemailrec", "tap imgsave");
            Assert.StartsWith("== Successpage ==", s);
            Assert.DoesNotContain("Please wait...", s);
        }

        [Fact]
        public void PrintReceiptThenNoReceiptGoesBackToScanning()
        {
            using var app = new TestApp();
            app.AtMenu();
            Paid(app);
            Assert.Contains("Kindly collect your printed receipt from the reception.", app.Run("tap btnprintrec"));
            // Printing counts one print on the order; no receipt and a relaunch both lead to
            // QRscan.
            Assert.Equal(1, Order(app).Prints);
            Assert.StartsWith("== QRscan ==", app.Run("button Ok", "tap btnnoreceipt"));
            Assert.StartsWith("== QRscan ==", app.Restart());
        }

        [Fact]
        public void WaiterCallReachesTheStaffFromEveryScreen()
        {
            using var app = new TestApp();
            app.AtMenu();
            // Two calls come before the cart: one from MainMenu and one from ItemDetails, where
            // the image is Imgwaiter.
            app.Run("tap imgwaiter", "button Ok", "row grvOrder 0", "tap Imgwaiter", "button Ok", "back");
            Cart(app);
            Assert.Contains("-- dialog: Waiter Request Sent --", app.Run("tap imgwaiter"));
            app.Run("button Ok", "tap btnplaceorder", "button Ok", "wait 1.2", "tap btnBillingClosed", "button Yes");
            Assert.Contains("-- dialog: Waiter Request Sent --", app.Run("tap imgwaiter"));
            app.Staff("mark_paid?order_id=" + Order(app).Id);
            Assert.Contains("-- dialog: Waiter Request Sent --", app.Run("button Ok", "wait 5.2", "tap imgwaiter"));
            // Five calls in all, from MainMenu, ItemDetails, the cart, paymentsuccess and
            // Successpage; each is logged with the table name and id and stored once.
            Assert.Equal(5, app.Server.Log.Count(l => l == "Waiter called to table Table 1 (1)"));
            Assert.Equal(5, app.Server.Data.WaiterCalls.Count(w => w.TableId == 1));
        }

        [Fact]
        public void WaiterCallThatFailsIsReportedOnEveryScreen()
        {
            using var app = new TestApp();
            app.AtMenu();
            // call_waiter fails for the whole walk, so every screen must show the alert and no
            // call is stored.
            app.Server.Failing = new[] { "call_waiter" };
            TestApp.Reported(app.Run("tap imgwaiter"), "MainMenu");
            TestApp.Reported(app.Run("button Ok", "button Ok", "row grvOrder 0", "tap Imgwaiter"), "ItemDetails");
            // Searchpage is reached by searching for soup and tapping the result.
            TestApp.Reported(app.Run("button Ok", "back", "tap imgsearch", "type edtsearch soup", "tap txtsearch", "tap Imgwaiter"), "Searchpage");
            app.Run("button Ok", "button Ok", "back");
            Cart(app);
            TestApp.Reported(app.Run("tap imgwaiter"), "OrderHistory");
            app.Run("button Ok", "tap btnplaceorder", "button Ok", "wait 1.2", "tap btnBillingClosed", "button Yes");
            TestApp.Reported(app.Run("tap imgwaiter"), "paymentsuccess");
            app.Staff("mark_paid?order_id=" + Order(app).Id);
            TestApp.Reported(app.Run("button Ok", "wait 5.2", "tap imgwaiter"), "Successpage");
            Assert.Empty(app.Server.Data.WaiterCalls);
        }

        [Fact]
        public void PastOrdersListEveryPaidOrder()
        {
            using var app = new TestApp();
            app.AtMenu();
            Paid(app);
            // Goodbye, then scanning table 2's code, starts a second visit; the staff opens that
            // table and a second order is paid.
            app.Run("tap btngoodbye", "camera qr:" + TestApp.TableCode(1, 1, 2));
            app.Staff("open_table?table_id=2");
            app.Run("wait 2.5", "tap btnorder");
            Paid(app);
            app.Run("tap btngoodbye", "camera qr:" + TestApp.TableCode(1, 1, 1));
            app.Staff("open_table?table_id=1");
            var s = app.Run("wait 2.5", "tap btnorder", "tap settings5");
            Assert.StartsWith("== NewOrderHistory ==", s);
            // Both paid orders appear as rows at 65.00 Kr each, and row 1 opens its detail screen.
            Assert.Equal(2, s.Split('\n').Count(l => l.Contains("itemtotal") && l.EndsWith("\"65.00 Kr\"")));
            Assert.StartsWith("== OrderHistoryDetail ==", app.Run("row lvsideorder 1"));
        }
    }
}
