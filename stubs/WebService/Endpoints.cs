// Stands in for the restaurant's PHP web service: one public method per <name>.php the app calls, plus the staff requests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace WebService
{
    internal sealed class Endpoints
    {
        static readonly object[] None = new object[0];
        readonly Store d;
        readonly string baseUrl;
        readonly Action<string> print;

        public Endpoints(Store store, string baseUrl, Action<string> print)
        {
            d = store;
            this.baseUrl = baseUrl;
            this.print = print;
        }

        // Reply envelopes: O = {"key":[rows]}, A = [{"key":[rows]}] (also category_tree's raw form).
        static object O(string key, IEnumerable<object> rows) => new Dictionary<string, object> { [key] = rows };
        static object A(string key, IEnumerable<object> rows) => new[] { O(key, rows) };
        static object[] St(string status) => new object[] { new { status } };
        static string Digits(string s) => new string((s ?? "").Where(char.IsDigit).ToArray());

        string Url(string relative) => baseUrl + relative;
        string Money(decimal v) => d.Money(v);
        bool BranchOk(Query q) => q.Int("branch_id") == 0 || q.Int("branch_id") == d.Branch.Id;
        string TableName(Order o) => d.Table(o.TableId).Name + " (" + o.TableId + ")";

        static decimal? Tip(Query q) =>
            decimal.TryParse(q["tips"]?.Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var t) ? t : null;

        // ---- sign-up ----

        public object send_sms(Query q)
        {
            var number = Digits(q["number"]);
            if (number.Length == 0) return O("getMessageCode", None);
            var code = Random.Shared.Next(1000, 10000).ToString(CultureInfo.InvariantCulture);
            d.SmsCodes[number] = code;
            print($"SMS to {number}: {code}");
            return O("getMessageCode", new[] { new { verify_code = code } });
        }

        public object addUser(Query q)
        {
            string code = Digits(q["code"]), mobile = Digits(q["mobile"]);
            if (mobile.Length == 0) return O("getRegisterDetail", None);
            var u = d.Users.Find(x => x.Phone == code + mobile);
            if (u == null) d.Users.Add(u = new User { Id = ++d.LastUserId, Name = "" });
            u.Name = q["name"] ?? u.Name;
            u.Email = q["email"]?.Replace(' ', '+') ?? u.Email;
            u.CountryCode = code;
            u.Mobile = mobile;
            u.Device = q.Int("device");
            return O("getRegisterDetail", new[] { new { status = u.Id } });
        }

        // ---- table ----

        public object table_login(Query q)
        {
            var t = d.Table(q.Int("table_id"));
            if (t == null || q.Int("restaurant_id") != d.Restaurant.Id || q.Int("branch_id") != d.Branch.Id)
                return O("getLoginStatus", None);
            t.Requested = true;
            t.RequestUserId = 0;
            print($"Table request from {t.Name} ({t.Id})");
            return O("getLoginStatus", new[] { new { table_id = t.Id, branch_id = d.Branch.Id, table_name = t.Name, branch_name = d.Branch.Name, welcome_logo = Url(d.Branch.WelcomeLogo), sub_logo = Url(d.Branch.SubLogo) } });
        }

        public object checkOrder1(Query q) => CheckOrder(q, true);

        public object checkOrder(Query q) => CheckOrder(q, false);

        // A row while the table has an open order (its guests join it); checkOrder1 also names the
        // guest waiting behind the table's pending request.
        object CheckOrder(Query q, bool waiting)
        {
            var t = d.Table(q.Int("table_id"));
            var user = d.User(q.Int("user_id"));
            var o = t == null ? null : d.OpenOrder(t.Id);
            if (o == null)
            {
                if (waiting && t != null && t.Requested && user != null) t.RequestUserId = user.Id;
                return O("getCustomerDetail", None);
            }
            if (user != null && !o.UserIds.Contains(user.Id))
            {
                if (o.UserIds.Count == 0) o.CustomerName = user.Name;
                o.UserIds.Add(user.Id);
            }
            return O("getCustomerDetail", new[] { new { customer_name = o.CustomerName, order_id = o.Id } });
        }

        public object remove_waiter_call(Query q)
        {
            var t = d.Table(q.Int("table_id"));
            if (t == null) return O("getRemoveWaiter", St("0"));
            if (t.Requested) print($"Table request from {t.Name} ({t.Id}) withdrawn");
            t.Requested = false;
            t.RequestUserId = 0;
            d.WaiterCalls.RemoveAll(w => w.TableId == t.Id);
            return O("getRemoveWaiter", St("1"));
        }

        public object call_waiter(Query q)
        {
            var t = d.Table(q.Int("table_id"));
            if (t == null) return A("getCallWaiter", St("0"));
            d.WaiterCalls.Add(new WaiterCall { TableId = t.Id, OrderId = d.OpenOrder(t.Id)?.Id ?? 0, At = DateTime.Now });
            print($"Waiter called to table {t.Name} ({t.Id})");
            return A("getCallWaiter", St("1"));
        }

        // ---- menu ----

        IEnumerable<Category> Leaves(int parent) => d.Categories.Where(c => c.ParentId == parent)
            .SelectMany(c => d.Categories.Any(x => x.ParentId == c.Id) ? Leaves(c.Id) : new[] { c });

        IEnumerable<object> Tree(int parent, int level) => d.Categories.Where(c => c.ParentId == parent)
            .Select(c => new { category_id = c.Id, category_name = c.Name, level, sub = Tree(c.Id, level + 1) });

        string PriceText(MenuItem m) => m.Price != null ? Money(m.Price.Value)
            : "from " + Money(d.SupplementGroups.Find(g => g.Id == m.SupplementGroupId).Options.Min(s => s.Price));

        object Dish(MenuItem m) => new
        {
            menu_id = m.Id, menu_name = m.Name, menu_description = m.Description, menu_image = Url(m.Image), price = PriceText(m),
            food_type = m.FoodType, supplement_group_id = m.SupplementGroupId, side_order = m.SideOrders.Count, set_side_order = 0
        };

        public object category_list(Query q) =>
            O("getCategoryList", BranchOk(q) ? Leaves(0).Select(c => new { category_id = c.Id, category_name = c.Name }) : None);

        public object category_tree(Query q) => A("getCategoryTree", BranchOk(q) ? Tree(0, 1) : None);

        public object category_item(Query q) =>
            O("getCategoryItem", BranchOk(q) ? d.MenuItems.Where(m => m.CategoryId == q.Int("category_id")).Select(Dish) : None);

        public object search(Query q)
        {
            var text = q["search_text"] ?? "";
            var types = q.List("type").Select(Query.ToInt).ToList();
            var hits = d.MenuItems.Where(m => BranchOk(q) && (types.Count == 0 || types.Contains(m.FoodType)) &&
                (m.Name.Contains(text, StringComparison.OrdinalIgnoreCase) || m.Description.Contains(text, StringComparison.OrdinalIgnoreCase)));
            var types2 = d.FoodTypes.Select(f => new { food_type_id = f.Id, food_type_name = f.Name });
            return O("getSearchItemList", new[] { new { Search_result = new { search_item = hits.Select(Dish), food_type = types2 } } });
        }

        public object itemDetail(Query q)
        {
            var m = d.Item(q.Int("menu_id"));
            if (m == null || !BranchOk(q)) return O("getItemDetail", None);
            var same = d.MenuItems.Where(x => x.CategoryId == m.CategoryId).ToList();
            int i = same.IndexOf(m);
            var item = new
            {
                menu_id = m.Id, menu_name = m.Name, menu_description = m.Description, menu_image = Url(m.Image),
                category_name = d.Categories.Find(c => c.Id == m.CategoryId)?.Name ?? "", categoryid = m.CategoryId, food_type = m.FoodType,
                price = m.Price == null ? "" : Money(m.Price.Value),
                next_menu_id = i + 1 < same.Count ? same[i + 1].Id : 0, previous_menu_id = i > 0 ? same[i - 1].Id : 0,
                supplement_group = d.SupplementGroups.Where(g => g.Id == m.SupplementGroupId).Select(g => new
                {
                    supplement_group_id = g.Id, supplement_group_name = g.Name,
                    supplement = g.Options.Select(s => new { supplement_price_id = s.Id, supplement_name = s.Name, supplement_price = Money(s.Price) })
                }),
                sideorder = m.SideOrders.Select(s => new { side_order_item_id = s.Id, sideorder_menu_id = s.MenuId, side_order_item_name = d.Item(s.MenuId).Name, side_order_price = Money(s.Price) })
            };
            return O("getItemDetail", new[] { new { item } });
        }

        // ---- the table's order ----

        public object order_itemCount(Query q)
        {
            var o = d.OpenOrder(q.Int("table_id"));
            return O("getItemCount", new[] { new { item_count = o?.Lines.Sum(l => l.Qty) ?? 0, order_total = Money(o?.Subtotal ?? 0) } });
        }

        // Adds to an identical un-sent line when there is one.
        void AddLine(Order o, int menuId, string name, decimal price, int qty)
        {
            var l = o.Lines.Find(x => !x.Sent && x.MenuId == menuId && x.Name == name && x.Price == price);
            if (l == null) o.Lines.Add(l = new OrderLine { Id = ++d.LastLineId, MenuId = menuId, Name = name, Price = price, Created = DateTime.Now });
            l.Qty += qty;
        }

        public object add_item(Query q)
        {
            var o = d.OpenOrder(q.Int("table_id"));
            var m = d.Item(q.Int("menu_id"));
            int qty = q.Int("qty");
            if (o?.State != OrderState.Open || m == null || qty < 1 || !BranchOk(q)) return A("getItemAdded", St("0"));
            var group = d.SupplementGroups.Find(g => g.Id == m.SupplementGroupId);
            var options = q.List("price_id").Select(Query.ToInt).Where(i => i > 0).Distinct().OrderBy(i => i)
                .Select(i => group?.Options.Find(s => s.Id == i)).ToList();
            if (options.Contains(null) || (m.Price == null && options.Count == 0)) return A("getItemAdded", St("0"));
            var name = options.Count == 0 ? m.Name : m.Name + " (" + string.Join(", ", options.Select(s => s.Name)) + ")";
            AddLine(o, m.Id, name, (m.Price ?? 0) + options.Sum(s => s.Price), qty);
            return A("getItemAdded", St("1"));
        }

        public object add_sideorder(Query q)
        {
            var o = d.OpenOrder(q.Int("table_id"));
            var m = d.Item(q.Int("menu_id"));
            int qty = q.Int("qty");
            var sides = q.List("sideorder_id").Select(Query.ToInt).Distinct().Select(i => m?.SideOrders.Find(s => s.MenuId == i)).ToList();
            if (o?.State != OrderState.Open || m == null || qty < 1 || !BranchOk(q) || sides.Count == 0 || sides.Contains(null))
                return A("getItemAdded", St("0"));
            foreach (var s in sides) AddLine(o, s.MenuId, d.Item(s.MenuId).Name + " (side order)", s.Price, qty);
            return A("getItemAdded", St("1"));
        }

        // "1" first placement, "2" new items after a placement, "3" all sent (Pay), "0" otherwise.
        static string DisplayButton(Order o) =>
            o.State != OrderState.Open || o.Lines.Count == 0 ? "0" : o.Lines.All(l => l.Sent) ? "3" : o.Sends == 0 ? "1" : "2";

        Dictionary<string, object> Bill(Order o) => new Dictionary<string, object>
        {
            ["order_id"] = o.Id,
            ["order_item_detail"] = o.Lines.Select(l => new
            {
                order_item_id = l.Id, order_item_name = l.Name, order_item_price = Money(l.Price), qty = l.Qty,
                created_date = l.Created.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture),
                gross_total = Money(l.Price * l.Qty), item_status = l.Status, kitchen_item_status = l.Sent ? 1 : 0
            }),
            ["tax_detail"] = new[] { new { tax_name = d.Tax.Name, tax_amount = Money(d.TaxOf(o.Subtotal)) } },
            ["subtotal"] = new[] { new { subtotal = Money(o.Subtotal) } },
            ["total"] = new[] { new { total = Money(o.Subtotal) } }
        };

        public object orderHistory(Query q)
        {
            var o = d.OpenOrder(q.Int("table_id"));
            if (o == null || o.Lines.Count == 0) return O("getOrderDetail", None);
            var bill = Bill(o);
            bill["display_button"] = DisplayButton(o);
            return O("getOrderDetail", new[] { new { order_history = bill } });
        }

        public object getPreference(Query q)
        {
            var o = d.OpenOrder(q.Int("table_id"));
            return A("getPreference", o == null ? None : new[] { new { order_preference = o.Preference } });
        }

        public object addPreference(Query q)
        {
            var o = d.OpenOrder(q.Int("table_id"));
            if (o?.State != OrderState.Open || q["preference"] == null) return A("getAddPreferenceStatus", St("0"));
            o.Preference = q["preference"];
            return A("getAddPreferenceStatus", St("1"));
        }

        public object updateItem(Query q)
        {
            int id = q.Int("item_id");
            var o = d.Orders.Find(x => x.Lines.Any(l => l.Id == id));
            var l = o?.Lines.Find(x => x.Id == id);
            string status = "1";
            if (o?.State != OrderState.Open) status = "0";
            else if (q.Int("plus") == 1)
            {
                if (l.Sent) AddLine(o, l.MenuId, l.Name, l.Price, 1);
                else l.Qty++;
            }
            else if (l.Sent) status = "2";
            else if (--l.Qty == 0) o.Lines.Remove(l);
            return A("getUpdateItemQty", St(status));
        }

        public object sendKitchen(Query q)
        {
            var o = d.OpenOrder(q.Int("table_id"));
            var lines = o?.State == OrderState.Open ? o.Lines.Where(l => !l.Sent).ToList() : new List<OrderLine>();
            if (lines.Count == 0) return A("gerKitchenStatus", St("0"));
            foreach (var l in lines)
            {
                l.Sent = true;
                l.Status = "PREPARING";
            }
            o.Sends++;
            print($"Kitchen: order {o.Id} at {TableName(o)}: " + string.Join(", ", lines.Select(l => l.Qty + " x " + l.Name))
                + (o.Preference.Length > 0 ? "; note: " + o.Preference : ""));
            return A("gerKitchenStatus", St(o.Sends == 1 ? "1" : "2"));
        }

        // ---- payment ----

        // Paying starts once everything is sent: the order then takes no more items.
        bool Payable(Order o)
        {
            if (o?.State == OrderState.Open && o.Lines.Count > 0 && o.Lines.All(l => l.Sent))
            {
                o.State = OrderState.PaymentRequested;
                print($"Bill requested for order {o.Id} at {TableName(o)}: {Money(o.Subtotal)}");
            }
            return o?.State == OrderState.PaymentRequested;
        }

        void Pay(Order o)
        {
            o.State = OrderState.Paid;
            o.PaidAt = DateTime.Now;
            print($"Order {o.Id} at {TableName(o)} paid: {Money(o.Due)}");
        }

        // Switching between total (1), item-wise (2) and person-wise (3) drops the old split, unless someone paid.
        static bool UseMethod(Order o, int method)
        {
            if (o.PaymentMethod == method) return true;
            if (o.Persons.Any(p => p.Paid)) return false;
            o.PaymentMethod = method;
            o.Persons.Clear();
            o.SplitItems.Clear();
            o.Tips = 0;
            return true;
        }

        public object make_Payment(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            if (o == null || (q.Int("table_id") > 0 && o.TableId != q.Int("table_id"))) o = d.OpenOrder(q.Int("table_id"));
            var before = o?.State;
            string status = !Payable(o) ? "0" : before == OrderState.Open ? "1" : o.Persons.Count > 0 ? "3" : "2";
            return A("getPayment", St(status));
        }

        public object check_order_payment(Query q) =>
            O("getOrderPaymentStatus", St(d.Order(q.Int("order_id"))?.State == OrderState.Paid ? "1" : "0"));

        public object reviewOrder(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            return O("getReviewOrder", o == null ? None : new[] { new { bill_detail = Bill(o) } });
        }

        public object paymentOption(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            int method = q.Int("payment_method");
            if ((method != 2 && method != 3) || !Payable(o) || !UseMethod(o, method)) return A("getPaymentstatus", None);
            return A("getPaymentstatus", new[] { new { split_bill_people = o.Persons.Count, number_of_person = o.Guests } });
        }

        string FreeName(Order o) => Enumerable.Range(1, o.Persons.Count + 1).Select(k => "Person " + k).First(n => o.Persons.All(p => p.Name != n));

        void AddPerson(Order o, decimal amount) =>
            o.Persons.Add(new SplitPerson { Id = ++d.LastPersonId, Name = FreeName(o), Amount = amount });

        // ---- total bill ----

        public object proceed(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            return A("getProceedDetail", o == null ? None : new[] { new { gross_total = Money(o.Subtotal), tips = Money(o.Tips), total = Money(o.Subtotal + o.Tips) } });
        }

        public object total_getTip(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            return A("getTip", o == null ? None : new[] { new { tips = Store.Amount(o.Tips) } });
        }

        public object total_addTip(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            var tip = Tip(q);
            if (tip == null || !Payable(o) || !UseMethod(o, 1)) return A("getAddTipStatus", St("0"));
            o.Tips = tip.Value;
            return A("getAddTipStatus", St("1"));
        }

        static string PayTypeName(int type) => type == 1 ? "card" : "cash";

        public object totalbill_payment(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            int type = q.Int("type");
            if ((type != 1 && type != 2) || !Payable(o) || !UseMethod(o, 1)) return A("getPaymentStatus", St("0"));
            o.PayType = type;
            print($"Order {o.Id} at {TableName(o)}: bill of {Money(o.Due)} to be paid by {PayTypeName(type)}");
            return A("getPaymentStatus", St("1"));
        }

        bool CodeOk(Order o, Query q) => o?.SecretCode != null && q["secret_key"] == o.SecretCode;

        public object paynow(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            if (!CodeOk(o, q)) return A("getPaynowStatus", St("0"));
            if (o.State != OrderState.Paid)
            {
                if (!Payable(o) || !UseMethod(o, 1)) return A("getPaynowStatus", St("0"));
                Pay(o);
            }
            return A("getPaynowStatus", St("1"));
        }

        // ---- split persons (person-wise and item-wise) ----

        (Order, SplitPerson) Person(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            return (o, o?.Persons.Find(p => p.Id == q.Int("person_id")));
        }

        decimal ItemsOf(Order o, SplitPerson p) => o.SplitItems.Where(s => s.PersonId == p.Id).Sum(s => o.Lines.Find(l => l.Id == s.LineId).Price);

        decimal Share(Order o, SplitPerson p) => o.PaymentMethod == 2 ? ItemsOf(o, p) : p.Amount;

        IEnumerable<OrderLine> Unassigned(Order o) => o.Lines.SelectMany(l => Enumerable.Repeat(l, l.Qty - o.SplitItems.Count(s => s.LineId == l.Id)));

        string SetTip(Query q)
        {
            var (o, p) = Person(q);
            var tip = Tip(q);
            if (p == null || p.Paid || tip == null || !Payable(o)) return "0";
            p.Tips = tip.Value;
            return "1";
        }

        string ChoosePayType(Query q)
        {
            var (o, p) = Person(q);
            int type = q.Int("type");
            if (p == null || p.Paid || (type != 1 && type != 2) || Share(o, p) <= 0 || !Payable(o)) return "0";
            p.PayType = type;
            print($"Order {o.Id} at {TableName(o)}: {p.Name} pays {Money(Share(o, p) + p.Tips)} by {PayTypeName(type)}");
            return "1";
        }

        // "1" this person paid, "2" that settled the order, "0" wrong code.
        string PersonPaynow(Query q)
        {
            var (o, p) = Person(q);
            if (p == null || !CodeOk(o, q)) return "0";
            if (!p.Paid)
            {
                if (!Payable(o) || Share(o, p) <= 0) return "0";
                p.Paid = true;
                print($"Order {o.Id}: {p.Name} paid {Money(Share(o, p) + p.Tips)}");
                bool settled = o.PaymentMethod == 2
                    ? !Unassigned(o).Any() && o.Persons.All(x => x.Paid || ItemsOf(o, x) == 0)
                    : o.Persons.All(x => x.Paid);
                if (settled) Pay(o);
            }
            return o.State == OrderState.Paid ? "2" : "1";
        }

        // ---- person-wise ----

        public object proceedPerson(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            int n = q.Int("split_person");
            if (!Payable(o) || n < 1 || n > o.Guests || !UseMethod(o, 3) || n <= o.Persons.Count(p => p.Paid))
                return A("getProceedPersonStatus", St("0"));
            if (o.Persons.Count != n)
            {
                o.Persons.RemoveAll(p => !p.Paid);
                var rest = o.Subtotal - o.Persons.Sum(p => p.Amount);
                int m = n - o.Persons.Count;
                var share = Math.Floor(rest * 100 / m) / 100;
                for (int i = 0; i < m; i++) AddPerson(o, i < m - 1 ? share : rest - share * (m - 1));
            }
            return A("getProceedPersonStatus", St("1"));
        }

        public object split_personwise(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            if (o == null) return O("getPersonpayment", None);
            var persons = o.PaymentMethod == 3 ? o.Persons : new List<SplitPerson>();
            return O("getPersonpayment", new[] { new { person_detail = new
            {
                Person_pay = persons.Select(p => new { person_id = p.Id, person_name = p.Name, amount = Money(p.Amount), status = p.Paid ? 1 : 0 }),
                total = Money(o.Due)
            } } });
        }

        public object person_pay(Query q)
        {
            var (o, p) = Person(q);
            if (p == null) return A("getPersonPayStatus", None);
            var total = Share(o, p) + p.Tips;
            return A("getPersonPayStatus", new[] { new
            {
                gross_total = Money(Share(o, p)), tips = Money(p.Tips), total = Money(total),
                paid = p.Paid ? Money(total) : "", reamining = p.Paid ? Money(0) : ""
            } });
        }

        public object person_addTip(Query q) => A("getAddTipStatus", St(SetTip(q)));

        public object personbill_payment(Query q) => A("getPersonPaymentStatus", St(ChoosePayType(q)));

        public object person_paynow(Query q) => A("getPersonPaynowStatus", St(PersonPaynow(q)));

        // ---- item-wise ----

        public object proceedItem(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            int n = q.Int("split_person");
            if (!Payable(o) || n < 1 || n > o.Guests || !UseMethod(o, 2)) return A("getProceedItemStatus", St("0"));
            while (o.Persons.Count < n) AddPerson(o, 0);
            return A("getProceedItemStatus", St("1"));
        }

        public object split_itemwise(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            if (o == null) return O("getSplitItem", None);
            // The bill screen needs at least one person; it can open before proceedItem arrives.
            if (o.Persons.Count == 0 && Payable(o) && UseMethod(o, 2)) AddPerson(o, 0);
            bool free = Unassigned(o).Any();
            return O("getSplitItem", o.Persons.Select(p =>
            {
                var items = o.SplitItems.Where(s => s.PersonId == p.Id).Select(s => (s, l: o.Lines.Find(l => l.Id == s.LineId))).ToList();
                var sub = ItemsOf(o, p);
                var open = p.Paid || items.Count == 0 ? 0 : 1;
                return new { item_bill = new
                {
                    person_id = p.Id, order_name = p.Name,
                    item = items.Select(x => new { item_id = x.s.Id, person_id = p.Id, menu_name = x.l.Name, order_item_price = Money(x.l.Price), delete = p.Paid ? 0 : 1 }),
                    total = items.Count == 0 ? None : new object[] { new { subtotal = Money(sub), tax = Money(d.TaxOf(sub)), tips = Money(p.Tips), total = Money(sub + p.Tips) } },
                    payment_status = p.Paid ? 1 : 0,
                    add_item_button = p.Paid || !free ? 0 : 1, tip_button = open, payment_button = open,
                    order_total = Money(o.Due)
                } };
            }).ToList());
        }

        public object select_item(Query q)
        {
            var (o, p) = Person(q);
            return O("getSelectItem", p == null || p.Paid ? None : Unassigned(o).Select(l => new
            {
                person_id = p.Id, order_item_id = l.Id, menu_name = l.Name, order_item_price = Money(l.Price), selected = 0
            }).ToList());
        }

        public object split_addItem(Query q)
        {
            var (o, p) = Person(q);
            if (p == null || p.Paid || !Payable(o)) return A("getSplitItemAddStatus", St("0"));
            int added = 0;
            foreach (var units in q.List("item").Select(s => Query.ToInt(s.Split('~')[0])).GroupBy(i => i))
            {
                int n = Math.Min(units.Count(), Unassigned(o).Count(l => l.Id == units.Key));
                for (int i = 0; i < n; i++, added++) o.SplitItems.Add(new SplitItem { Id = ++d.LastSplitId, LineId = units.Key, PersonId = p.Id });
            }
            return A("getSplitItemAddStatus", St(added > 0 ? "1" : "0"));
        }

        public object delete_item(Query q)
        {
            var (o, p) = Person(q);
            var s = p == null || p.Paid ? null : o.SplitItems.Find(x => x.Id == q.Int("split_item_id") && x.PersonId == p.Id);
            if (s == null) return A("getDeleteItemStatus", St("0"));
            o.SplitItems.Remove(s);
            return A("getDeleteItemStatus", St("1"));
        }

        public object item_addTip(Query q) => A("getItemAddTipStatus", St(SetTip(q)));

        public object proceedItemPayment(Query q)
        {
            var (o, p) = Person(q);
            return A("getProceedItemPayment", p == null ? None : new[] { new { total = Money(Share(o, p) + p.Tips) } });
        }

        public object itembill_payment(Query q) => A("getItemPaymentStatus", St(ChoosePayType(q)));

        public object item_paynow(Query q) => A("getItemPaynowStatus", St(PersonPaynow(q)));

        // ---- after payment ----

        public object success_payment(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            return A("getSuccessOrder", o == null ? None : new[] { new { customer_name = o.CustomerName, restaurant_name = d.Restaurant.Name, order_amount = Money(o.Due) } });
        }

        public object order_email(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            var address = q["email_id"];
            if (o == null || address == null || !address.Contains('@')) return A("getEmailStatus", St("0"));
            o.Emails.Add(address);
            print($"Receipt of order {o.Id} e-mailed to {address}");
            return A("getEmailStatus", St("1"));
        }

        public object feedback(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            int rating = q.Int("rating");
            if (o == null || rating < 1 || rating > 5) return A("getRatingStatus", St("0"));
            var status = o.Rating == 0 ? "1" : "2";
            o.Rating = rating;
            print($"Rating of order {o.Id}: {rating}");
            return A("getRatingStatus", St(status));
        }

        public object print_receipt(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            if (o == null) return A("getPrintRequest", St("0"));
            o.Prints++;
            print($"Receipt of order {o.Id} printed at the reception");
            return A("getPrintRequest", St("1"));
        }

        public object user_order_history(Query q)
        {
            int user = q.Int("user_id");
            return O("getUserOrderDetail", d.Orders.Where(o => o.State == OrderState.Paid && o.UserIds.Contains(user)).OrderByDescending(o => o.PaidAt).Select(o => new
            {
                order_id = o.Id, restaurant_name = d.Restaurant.Name, branch_name = d.Branch.Name, order_total = Money(o.Due),
                sub_total = Money(o.Subtotal), tax = Money(d.TaxOf(o.Subtotal)), tips = Money(o.Due - o.Subtotal),
                order_create_date = o.Created.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture)
            }));
        }

        // ---- staff side ----

        static object Refused(string error) => new { status = "0", error };

        public object staff_open_table(Query q)
        {
            var t = d.Table(q.Int("table_id"));
            if (t == null) return Refused("unknown table");
            if (d.OpenOrder(t.Id) is Order open) return Refused($"{t.Name} already has open order {open.Id}");
            if (!t.Requested) return Refused($"no guest is waiting at {t.Name}");
            var user = d.User(t.RequestUserId);
            var o = new Order { Id = ++d.LastOrderId, TableId = t.Id, Guests = t.Guests, CustomerName = user?.Name ?? "Guest", Created = DateTime.Now };
            if (user != null) o.UserIds.Add(user.Id);
            d.Orders.Add(o);
            t.Requested = false;
            print($"Staff opened {t.Name} ({t.Id}) for {o.CustomerName}: order {o.Id}");
            return new { status = "1", order_id = o.Id, customer_name = o.CustomerName };
        }

        public object staff_ready(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            if (o == null) return Refused("unknown order");
            var lines = o.Lines.Where(l => l.Sent && l.Status != "READY").ToList();
            lines.ForEach(l => l.Status = "READY");
            print($"Staff: {lines.Count} line(s) of order {o.Id} ready");
            return new { status = "1", order_id = o.Id, ready = lines.Count };
        }

        public object staff_secret_code(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            if (o == null || o.State == OrderState.Paid) return Refused("no unpaid order " + q["order_id"]);
            o.SecretCode ??= Random.Shared.Next(1000, 10000).ToString(CultureInfo.InvariantCulture);
            print($"Secret code of order {o.Id}: {o.SecretCode}");
            return new { status = "1", order_id = o.Id, secret_code = o.SecretCode };
        }

        public object staff_mark_paid(Query q)
        {
            var o = d.Order(q.Int("order_id"));
            if (o == null || o.State == OrderState.Paid) return Refused("no unpaid order " + q["order_id"]);
            Pay(o);
            return new { status = "1", order_id = o.Id, amount = Money(o.Due) };
        }
    }
}
