/*
 * Takes one order of 219.00 Kr through each way of paying it: total bill with a tip, refusals,
 * split per person and split per item, each settled with the four-character code from the staff
 * side. Placed builds the order through the app and then starts Payment directly; Code fetches the
 * code over a staff request, and Split drives the split choice from Payment. Failing requests are
 * switched on and off around single steps so that each screen's connectivity alert is checked. The
 * Order object from Placed is read again after payment to see its new state.
 */
using System.Linq;
using WebService;
using Xunit;

namespace LanmeMex.Tests
{
    /// <summary>The payment screens nothing in the app starts, run from the device's start command on an order placed through the app.</summary>
    public class PaymentTests
    {
        /// <summary>Orders 2 x Tomato Soup (65) and 1 x Chicken Wings (89), places the order, leaves the cart and starts Payment.</summary>
        static Order Placed(TestApp app)
        {
            app.AtMenu();
            app.Run("row grvOrder 0", "tap Imgplusprice", "tap Imgplusprice", "tap Btnpriceadd", "button Ok");
            app.Run("tap Imgright", "tap Imgplusprice", "tap Btnpriceadd", "button Ok", "tap bottom", "tap btnplaceorder", "button Ok", "back");
            var order = app.Server.Data.Orders.Single();
            app.Run("start Payment Orderid=" + order.Id);
            return order;
        }

        /// <summary>
        /// Cuts the code out of the JSON text by taking what follows "secret_code":" and keeping
        /// its first four characters; a reply without that key throws.
        /// </summary>
        static string Code(TestApp app, Order o) => app.Staff("secret_code?order_id=" + o.Id).Split("\"secret_code\":\"")[1][..4];

        /// <summary>
        /// Opens the split choice, picks a way and a person count, and continues; returns the
        /// resulting screen.
        /// </summary>
        static string Split(TestApp app, string way, int persons) =>
            app.Run("tap Imgtotalbillsplit", "tap " + way, "type txtperson " + persons, "tap btncontinue");

        [Fact]
        public void TotalBillIsPaidWithTipAndTheStaffCode()
        {
            using var app = new TestApp();
            var o = Placed(app);
            Assert.StartsWith("== Payment ==", app.Screen);
            Assert.Contains("txtitemqty TextView \"65.00 Kr x 2\"", app.Screen);
            // 2 x 65 + 89 = 219.00; the tax shown, 43.80, is one fifth of that while the total
            // stays 219.00, so tax is displayed, not added.
            Assert.Contains("txttaxamount TextView \"43.80 Kr\"", app.Screen);
            Assert.Contains("lblordertotal TextView \"219.00 Kr\"", app.Screen);
            // The waiter call fails on both Payment, through imgverticalthird, and ProceedPayment.
            app.Server.Failing = new[] { "call_waiter" };
            TestApp.Reported(app.Run("tap imgverticalthird"), "Payment");
            TestApp.Reported(app.Run("button Ok", "tap Imgtotalbill", "tap btncontinue", "tap imgwaiter"), "ProceedPayment");
            app.Server.Failing = new string[0];
            // A 20 Kr tip: 219 + 20 = 239.00.
            var s = app.Run("button Ok", "tap btnaddtips", "type txtnote 20", "tap imgsave");
            Assert.Contains("lbltips TextView \"20.00 Kr\"", s);
            Assert.Contains("lbltotal TextView \"239.00 Kr\"", s);
            Assert.Contains("txtsecretcode EditText", app.Run("tap rbtncash"));
            s = app.Run("type txtsecretcode " + Code(app, o), "tap btnconfirm");
            Assert.StartsWith("== Successpage ==", s);
            Assert.Contains("lblpayment TextView \"239.00 Kr.\"", s);
            // Checks state, pay type and tips together as one tuple.
            Assert.Equal((OrderState.Paid, 2, 20m), (o.State, o.PayType, o.Tips));
        }

        [Fact]
        public void PaymentRefusesNoChoiceAndAWrongCode()
        {
            using var app = new TestApp();
            var o = Placed(app);
            Assert.Contains("please select atleast one option for payment", app.Run("tap btncontinue"));
            app.Run("button Ok", "tap Imgtotalbill", "tap btncontinue", "tap rbtncard");
            // The code is fetched, but 0000 is typed instead; the wrong code keeps ProceedPayment
            // with a failure dialog, and the order stays waiting.
            Code(app, o);
            var s = app.Run("type txtsecretcode 0000", "tap btnconfirm");
            Assert.StartsWith("== ProceedPayment ==", s);
            Assert.Contains("-- dialog: Payment Fail --", s);
            Assert.Equal(OrderState.PaymentRequested, o.State);
        }

        [Fact]
        public void SplitPerPersonIsPaidToTheLastPerson()
        {
            using var app = new TestApp();
            var o = Placed(app);
            // The person field starts at 4; more than that is refused, and so is an empty field.
            Assert.Contains("txtperson EditText \"4\"", app.Run("tap Imgtotalbillsplit", "tap Imgsplitbillperitem"));
            Assert.Contains("Cant split person not more then actual person", app.Run("type txtperson 5", "tap btncontinue"));
            Assert.Contains("please enter no of person", app.Run("button Ok", "type txtperson", "tap btncontinue"));
            var s = app.Run("button Ok", "type txtperson 3", "tap btncontinue");
            Assert.StartsWith("== PersonwiseBill ==", s);
            // 219 / 3 = 73.00 per person; #2 is the third row.
            Assert.Contains("txtamount#2 TextView \"73.00 Kr\"", s);
            Assert.Contains("txtresult TextView \"219.00 Kr\"", s);
            app.Server.Failing = new[] { "call_waiter" };
            TestApp.Reported(app.Run("tap imgwaiter"), "PersonwiseBill");
            app.Server.Failing = new string[0];
            // Payment is started again on the same order; after a three-way split, asking for 2 is
            // refused, so the count cannot drop below the persons already set.
            app.Run("button Ok", "start Payment Orderid=" + o.Id);
            Assert.Contains("please enter greater then  or equal to actual person", Split(app, "Imgsplitbillperitem", 2));
            // The first person adds a 10 Kr tip: 73 + 10 = 83.00.
            app.Run("button Ok", "type txtperson 3", "tap btncontinue", "tap btnpayment", "tap btnaddtips", "type edttips 10", "tap imgsave");
            Assert.Contains("lbltotal TextView \"83.00 Kr\"", app.Screen);
            var code = Code(app, o);
            // With person_paynow failing too, both the waiter call and the card payment are
            // reported on personwisepayment.
            app.Server.Failing = new[] { "call_waiter", "person_paynow" };
            TestApp.Reported(app.Run("tap imgwaiter"), "personwisepayment");
            TestApp.Reported(app.Run("button Ok", "tap rdocard", "type edtpasscode " + code, "tap btnconfirm"), "personwisepayment");
            app.Server.Failing = new string[0];
            s = app.Run("button Ok", "tap rdocard", "type edtpasscode " + code, "tap btnconfirm");
            // After the card payment, the first person shows a tick and the bill total includes
            // the tip: 219 + 10 = 229.00.
            Assert.Contains("imgpayment ImageView [image: paymenttickimg]", s);
            Assert.Contains("txtresult TextView \"229.00 Kr\"", s);
            // The same cash run, done twice, settles the two remaining persons; the second run
            // ends on Successpage.
            app.Run("tap btnpayment", "tap rdocash", "type edtpasscode " + code, "tap btnconfirm");
            s = app.Run("tap btnpayment", "tap rdocash", "type edtpasscode " + code, "tap btnconfirm");
            Assert.StartsWith("== Successpage ==", s);
            Assert.Contains("lblpayment TextView \"229.00 Kr.\"", s);
            Assert.True(o.State == OrderState.Paid && o.Persons.Count == 3 && o.Persons.All(p => p.Paid));
        }

        [Fact]
        public void SplitPerItemAssignsRemovesAndPays()
        {
            using var app = new TestApp();
            var o = Placed(app);
            // The per-item split with split_itemwise failing is reported on ItemwiseBill, and no
            // progress layout is left behind.
            app.Server.Failing = new[] { "split_itemwise" };
            var s = Split(app, "Imgsplitbillperdis", 2);
            TestApp.Reported(s, "ItemwiseBill");
            Assert.DoesNotContain("layout_progressid", s);
            app.Server.Failing = new[] { "call_waiter" };
            // ItemwiseBill can also be started directly with the order id.
            TestApp.Reported(app.Run("button Ok", "start ItemwiseBill Orderid=" + o.Id, "tap imgwaiter"), "ItemwiseBill");
            app.Server.Failing = new string[0];
            s = app.Run("button Ok");
            Assert.StartsWith("== ItemwiseBill ==", s);
            Assert.Contains("TextView \"Person 2\"", s);
            // Make Payments stays disabled while no item is assigned.
            Assert.Contains("Button \"Make Payments\" [#ffffff] [disabled]", s);
            // Add Items followed by back cancels; reopened, two rows are ticked for the first
            // person and saved: 65 + 89 = 154.00.
            s = app.Run("tap \"Add Items\"", "back", "tap \"Add Items\"", "tap rowCheckBox", "tap rowCheckBox#2", "tap imgsavesplt");
            Assert.Contains("TextView \"Chicken Wings\"", s);
            Assert.Contains("TextView \"154.00 Kr\"", s);
            // Removing row #1 with its close image and confirming drops Chicken Wings, leaving one
            // split item.
            s = app.Run("tap paymentclosedimg#1", "button Ok");
            Assert.DoesNotContain("Chicken Wings", s);
            Assert.Single(o.SplitItems);
            // Person 2 takes both remaining items and, after a cancelled first try, a 15 Kr tip:
            // 65 + 89 + 15 = 169.00; the bill is 219 + 15 = 234.00, and Add Items is disabled once
            // every item is assigned.
            s = app.Run("tap \"Add Items\"#1", "tap rowCheckBox", "tap rowCheckBox#1", "tap imgsavesplt", "tap \"Add Tips\"#1", "back", "tap \"Add Tips\"#1", "type edtnote 15", "tap imgsave");
            Assert.Contains("TextView \"169.00 Kr\"", s);
            Assert.DoesNotContain("-- dialog", s);
            Assert.Contains("TextView \"Total  234.00 Kr\"", s);
            Assert.Contains("Button \"Add Items\" [#ffffff] [disabled]", s);
            var code = Code(app, o);
            s = app.Run("tap \"Make Payments\"");
            // Person 1 pays only the one soup, 65.00.
            Assert.Contains("lbltotal TextView \"65.00 Kr\"", s);
            app.Server.Failing = new[] { "call_waiter" };
            // On this screen the waiter call sits behind tableLayout1.
            TestApp.Reported(app.Run("tap tableLayout1", "tap waiter"), "Itemwisepayment");
            app.Server.Failing = new string[0];
            s = app.Run("button Ok", "tap icard", "type txtcode " + code, "tap btncomfirm");
            Assert.Contains("ImageView [image: paymenttickimg]", s);
            s = app.Run("tap \"Make Payments\"#1", "tap icash", "type txtcode " + code, "tap btncomfirm");
            Assert.StartsWith("== Successpage ==", s);
            Assert.Contains("lblpayment TextView \"234.00 Kr.\"", s);
            // Three split items, one for person 1 and two for person 2, and every person paid.
            Assert.True(o.State == OrderState.Paid && o.SplitItems.Count == 3 && o.Persons.All(p => p.Paid));
            app.Run("tap btngoodbye", "camera qr:" + TestApp.TableCode(1, 1, 2));
            app.Staff("open_table?table_id=2");
            // A second visit orders one soup; splitting that order per item still opens
            // ItemwiseBill, and back returns to Payment.
            app.Run("wait 2.5", "tap btnorder", "row grvOrder 0", "tap Imgplusprice", "tap Btnpriceadd", "button Ok", "tap bottom", "tap btnplaceorder", "button Ok", "back");
            app.Run("start Payment Orderid=" + app.Server.Data.Orders.Last().Id);
            Assert.StartsWith("== ItemwiseBill ==", Split(app, "Imgsplitbillperdis", 2));
            Assert.StartsWith("== Payment ==", app.Run("back"));
        }

        [Fact]
        public void RefreshMainActivityAndPopadditemOpenFromStart()
        {
            using var app = new TestApp();
            // These screens are started directly; pulling to refresh replaces the list and leaves
            // no refreshing mark.
            Assert.Contains("btnsignup Button \"Sign up\"", app.Run("start MainActivity"));
            Assert.Contains("TextView \"Add item\"", app.Run("start popadditem"));
            Assert.Contains("TextView \"Ruby\"", app.Run("start Refresh"));
            var s = app.Run("pull swipeRefreshLayout");
            Assert.Contains("TextView \"C#\"", s);
            Assert.DoesNotContain("[refreshing]", s);
        }
    }
}
