/*
 * Runs the menu screens through TestApp with text commands such as tap, row, type, button, back
 * and start, then checks the screen text that Run returns. Some tests also read the fake server's
 * stored order. Server.Failing names the calls the server fails until it is reassigned, and
 * TestApp.Reported checks that the named screen showed the failure. Tests that add dishes start
 * with AtMenu and end by comparing the cart lines saved on the server, so each money total on
 * screen can be matched against line prices times quantities.
 */
using System.Collections.Generic;
using System.Linq;
using WebService;
using Xunit;

namespace LanmeMex.Tests
{
    /// <summary>The menu (grid, drawer tree, search), the dish screen and adding to the cart.</summary>
    public class MenuTests
    {
        /// <summary>
        /// Single throws unless the store holds exactly one order, so every caller also asserts
        /// that this session has only one order.
        /// </summary>
        static List<OrderLine> Cart(TestApp app) => app.Server.Data.Orders.Single().Lines;

        /// <summary>
        /// Turns a line into a tuple so that Assert.Equal compares name, quantity and unit price at
        /// once. Status, Sent and ids are left out.
        /// </summary>
        static (string, int, decimal) Line(OrderLine l) => (l.Name, l.Qty, l.Price);

        [Fact]
        public void GridShowsFirstCategoryAndDrawerRowPicksIt()
        {
            using var app = new TestApp();
            var s = app.AtMenu();
            Assert.Contains("catname TextView \"Starters\"", s);
            Assert.Contains("txtname TextView \"Tomato Soup\"", s);
            Assert.Contains("txtprice#1 TextView \"89.00 Kr\"", s);
            Assert.Contains("bottom LinearLayout [disabled]", s);
            Assert.Contains("noofitem TextView \" Cart is empty\"", s);
            // With the drawer open, a grid row tap must not open a dish; the screen stays on
            // MainMenu and no overlay is shown.
            s = app.Run("tap imgmenu", "row grvOrder 0");
            Assert.StartsWith("== MainMenu ==", s);
            Assert.DoesNotContain("overlay", s);
            // A #n suffix tells apart views that share an id, in screen order. Here tvv#1 is the
            // second drawer row, Drinks.
            s = app.Run("tap tvv#1");
            Assert.Contains("catname TextView \"Drinks\"", s);
            s = app.Run("tap txttreev");
            Assert.Contains("catname TextView \"Starters\"", s);
            Assert.Contains("txtname TextView \"Tomato Soup\"", s);
            Assert.DoesNotContain("left_drawer", s);
            // Grid row 1 in Starters is Chicken Wings, the dish AddPlainDish adds at 89.00.
            s = app.Run("row grvOrder 1");
            Assert.StartsWith("== ItemDetails ==", s);
            Assert.Contains("txtname TextView \"Chicken Wings\"", s);
        }

        [Fact]
        public void DrawerTreeExpandsAndLeafLoadsItsDishes()
        {
            using var app = new TestApp();
            app.AtMenu();
            var s = app.Run("tap imgmenu");
            Assert.Contains("tvv TextView \"  Food\"", s);
            Assert.Contains("tvv#1 TextView \"  Drinks\"", s);
            // Tapping Food expands it, and its children's rows take the tvv indices after it. That
            // is why the next tap, on tvv#2, reveals Pizza as tvv#3.
            s = app.Run("tap tvv", "tap tvv#2");
            Assert.Contains("tvv#3 TextView \"  Pizza\"", s);
            s = app.Run("tap tvv#3");
            Assert.Contains("catname TextView \"Pizza\"", s);
            Assert.Contains("txtname TextView \"Margherita Pizza\"", s);
            // A dish with modifiers is priced "from" its lowest option. AddDishWithModifier later
            // shows its larger option at 149.
            Assert.Contains("txtprice TextView \"from 99.00 Kr\"", s);
            Assert.DoesNotContain("overlay", s);
            // Tapping Food again collapses it, so none of its children's rows stay in the text.
            s = app.Run("tap tvv");
            Assert.DoesNotContain("\"  Pizza\"", s);
            s = app.Run("tap imgcls");
            Assert.DoesNotContain("left_drawer", s);
        }

        [Fact]
        public void MenuDrawerTreeAndCartLoadsThatFailAreReported()
        {
            using var app = new TestApp();
            app.AtTable();
            app.Staff("open_table?table_id=1");
            // Lets 2.5 seconds pass in the app after staff open table 1, before the order button
            // is tapped.
            app.Run("wait 2.5");
            app.Server.Failing = new[] { "category_list", "order_itemCount" };
            TestApp.Reported(app.Run("tap btnorder"), "MainMenu");
            // Each assignment replaces the failing list. Here the category list loads again, so
            // the grid fills while only the tree's failure is reported.
            app.Server.Failing = new[] { "category_tree" };
            var s = app.Run("start MainMenu");
            TestApp.Reported(s, "MainMenu");
            Assert.Contains("txtname TextView \"Tomato Soup\"", s);
            // A failing cart count is reported on the dish screen, yet the dish itself still
            // shows.
            app.Server.Failing = new[] { "order_itemCount" };
            s = app.Run("button Ok", "row grvOrder 1");
            TestApp.Reported(s, "ItemDetails");
            Assert.Contains("txtname TextView \"Chicken Wings\"", s);
        }

        [Fact]
        public void SearchAndFoodTypeFilter()
        {
            using var app = new TestApp();
            app.AtMenu();
            var s = app.Run("tap imgsearch", "tap txtsearch");
            Assert.Contains("-- dialog: Search Text Is Required --", s);
            // An empty search gives the "required" dialog, and no search screen opens until text
            // is typed.
            s = app.Run("button Ok", "type edtsearch burger", "tap txtsearch");
            Assert.StartsWith("== Searchpage ==", s);
            Assert.Contains("Search result for '' burger ''", s);
            Assert.Contains("\"Beef Burger\"", s);
            Assert.Contains("\"Bean Burger\"", s);
            s = app.Run("tap Btnfilter");
            Assert.Contains("txtfoodname TextView \"Non-veg\"", s);
            Assert.Contains("txtfoodname#1 TextView \"Veg\"", s);
            // Ticking the second food type (Veg) and saving filters the results to Bean Burger
            // with no dialog.
            s = app.Run("tap ckbfoodtype#1", "tap imgsave");
            Assert.DoesNotContain("-- dialog", s);
            Assert.Contains("txtname TextView \"Bean Burger\"", s);
            Assert.DoesNotContain("Beef Burger", s);
            s = app.Run("row lsmenu 0");
            Assert.Contains("txtname TextView \"Bean Burger\"", s);
            // Going back from the dish shows Beef Burger in the results again.
            s = app.Run("back");
            Assert.StartsWith("== Searchpage ==", s);
            Assert.Contains("\"Beef Burger\"", s);
        }

        [Fact]
        public void AddPlainDish()
        {
            using var app = new TestApp();
            app.AtMenu();
            // Adding before any plus tap gives "Quantity Missing", so the quantity starts at zero.
            var s = app.Run("row grvOrder 1", "tap Btnpriceadd");
            Assert.Contains("-- dialog: Quantity Missing --", s);
            // Three plus taps and one minus tap give 0+3−1 = 2.
            s = app.Run("button Ok", "tap Imgplusprice", "tap Imgplusprice", "tap Imgplusprice", "tap Imgminusprice");
            Assert.Contains("txtnameprice EditText \"2\"", s);
            s = app.Run("tap Btnpriceadd");
            Assert.Contains("-- dialog: Successful --", s);
            Assert.Contains("txtnoofitem TextView \"2 Item in cart\"", s);
            // 2 × 89.00 = 178.00. The cart holds a single line of quantity 2 rather than two
            // lines.
            Assert.Contains("txttotal TextView \" Total 178.00 Kr\"", s);
            Assert.Equal(("Chicken Wings", 2, 89m), Line(Assert.Single(Cart(app))));
            s = app.Run("button Ok");
            Assert.DoesNotContain("-- dialog", s);
            // From the first dish of Starters, Imgleft steps to Tomato Soup, the dish before it.
            // Imgleft is then hidden because there is no dish further back.
            s = app.Run("tap Imgleft");
            Assert.Contains("txtname TextView \"Tomato Soup\"", s);
            Assert.DoesNotContain("Imgleft", s);
            s = app.Run("back", "back");
            Assert.StartsWith("== MainMenu ==", s);
            // This screen words the count as "Items", while the dish screen above says "Item".
            Assert.Contains("noofitem TextView \"2 Items in cart\"", s);
        }

        [Fact]
        public void AddDishWithModifier()
        {
            using var app = new TestApp();
            app.AtMenu();
            var s = app.Run("tap imgsearch", "type edtsearch pizza", "tap txtsearch", "row lsmenu 0");
            Assert.Contains("txtname TextView \"Margherita Pizza\"", s);
            // The first option is checked by default, and no lprice view is shown for a dish with
            // modifiers.
            Assert.Contains("radiosub RadioButton [x]", s);
            Assert.DoesNotContain("lprice", s);
            s = app.Run("tap BtnAddmodifier");
            Assert.Contains("-- dialog: Quantity Missing --", s);
            // Picks the third option (Large) and raises the quantity to 1.
            app.Run("button Ok", "tap txtsubname#2", "tap paymentscreen2plus");
            app.Server.Failing = new[] { "add_item" };
            TestApp.Reported(app.Run("tap BtnAddmodifier"), "ItemDetails");
            app.Server.Failing = new string[0];
            // After the failed add_item, the retry succeeds. Assert.Single below shows that the
            // failed attempt saved no line.
            s = app.Run("button Ok", "tap BtnAddmodifier");
            Assert.Contains("radiosub RadioButton [ ]", s);
            Assert.Contains("radiosub#2 RadioButton [x]", s);
            Assert.Contains("-- dialog: Successful --", s);
            Assert.Contains("txttotal TextView \" Total 149.00 Kr\"", s);
            // The line name gets the option in parentheses, and its price is the option's price,
            // 149.
            Assert.Equal(("Margherita Pizza (Large)", 1, 149m), Line(Assert.Single(Cart(app))));
        }

        [Fact]
        public void AddSideOrdersAfterDish()
        {
            using var app = new TestApp();
            app.AtMenu();
            // Opens Food, then a subcategory, then tvv#4, which the assertion at 685 shows is
            // Burgers, and closes the drawer.
            app.Run("tap imgmenu", "tap tvv", "tap tvv#2", "tap tvv#4", "tap imgcls");
            var s = app.Run("row grvOrder 0", "tap Imgplusprice", "tap Btnpriceadd", "button Ok");
            Assert.Contains("txtsideordername TextView \"French Fries\"", s);
            // Once the dish is added and its dialog closed, the dish screen lists side orders and
            // offers btncontinuewith.
            Assert.Contains("btncontinuewith Button", s);
            s = app.Run("tap BtnAddsideorder");
            Assert.Contains("-- dialog: Select Sideorder Quantity --", s);
            // Ticks the first side order and selects the second with quantity 1. Both are added at
            // 674.
            app.Run("button Ok", "tap rowCheckBox", "tap txtsideordername#1", "tap paymentscreen3plus");
            app.Server.Failing = new[] { "add_sideorder" };
            TestApp.Reported(app.Run("tap BtnAddsideorder"), "ItemDetails");
            app.Server.Failing = new string[0];
            s = app.Run("button Ok", "tap BtnAddsideorder");
            Assert.Contains("-- dialog: Successful --", s);
            Assert.Contains("txtnoofitem TextView \"3 Item in cart\"", s);
            // 159 + 35 + 39 = 233.00. Each side order becomes its own cart line named with "(side
            // order)".
            Assert.Contains("txttotal TextView \" Total 233.00 Kr\"", s);
            Assert.Equal(new[] { ("Beef Burger", 1, 159m), ("French Fries (side order)", 1, 35m), ("Side Salad (side order)", 1, 39m) },
                Cart(app).Select(Line));
            s = app.Run("button Ok");
            // With the side orders added, btncontinuewith gives way to btncontinue, which returns
            // to the menu at the dish's category.
            Assert.Contains("btncontinue Button", s);
            Assert.DoesNotContain("btncontinuewith", s);
            s = app.Run("tap btncontinue");
            Assert.StartsWith("== MainMenu ==", s);
            Assert.Contains("catname TextView \"Burgers\"", s);
            Assert.Contains("noofitem TextView \"3 Items in cart\"", s);
        }

        [Fact]
        public void ClosedOrderSendsBackToScanning()
        {
            using var app = new TestApp();
            app.AtMenu();
            app.Run("row grvOrder 0", "tap Imgplusprice");
            // Staff mark order 1 paid between choosing the quantity and tapping add.
            app.Staff("mark_paid?order_id=1");
            Assert.StartsWith("== QRscan ==", app.Run("tap Btnpriceadd"));
            // The add after payment sends the app to scanning and saves no line. Starting the menu
            // or restarting also ends at QRscan.
            Assert.Empty(Cart(app));
            Assert.StartsWith("== QRscan ==", app.Run("start MainMenu"));
            Assert.StartsWith("== QRscan ==", app.Restart());
        }
    }
}
