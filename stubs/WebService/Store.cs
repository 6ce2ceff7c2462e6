// Stands in for the restaurant's PHP web service: its data (the seeded menu and tables) and the live state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace WebService
{
    public class Restaurant { public int Id; public string Name; }
    public class Branch { public int Id; public string Name, WelcomeLogo, SubLogo, Currency; }
    public class Table { public int Id, Guests, RequestUserId; public string Name; public bool Requested; }
    public class Category { public int Id, ParentId; public string Name; }
    public class FoodType { public int Id; public string Name; }
    public class SideOrder { public int Id, MenuId; public decimal Price; }
    public class Supplement { public int Id; public string Name; public decimal Price; }
    public class SupplementGroup { public int Id; public string Name; public List<Supplement> Options = new List<Supplement>(); }
    public class Tax { public string Name; public decimal Rate; }
    public class User { public int Id, Device; public string Name, Email, CountryCode, Mobile; public string Phone => CountryCode + Mobile; }
    public class WaiterCall { public int TableId, OrderId; public DateTime At; }

    public class MenuItem
    {
        public int Id, CategoryId, FoodType, SupplementGroupId;
        public string Name, Description, Image;
        public decimal? Price;
        public List<SideOrder> SideOrders = new List<SideOrder>();
    }

    public enum OrderState { Open, PaymentRequested, Paid }

    public class OrderLine
    {
        public int Id, MenuId, Qty;
        public string Name, Status = "PENDING";
        public decimal Price;
        public bool Sent;
        public DateTime Created;
    }

    public class SplitPerson { public int Id, PayType; public string Name; public decimal Amount, Tips; public bool Paid; }
    public class SplitItem { public int Id, LineId, PersonId; }

    public class Order
    {
        public int Id, TableId, Guests, Sends, PaymentMethod, PayType, Rating, Prints;
        public string CustomerName, Preference = "", SecretCode;
        public OrderState State;
        public DateTime Created;
        public DateTime? PaidAt;
        public decimal Tips;
        public List<int> UserIds = new List<int>();
        public List<OrderLine> Lines = new List<OrderLine>();
        public List<SplitPerson> Persons = new List<SplitPerson>();
        public List<SplitItem> SplitItems = new List<SplitItem>();
        public List<string> Emails = new List<string>();
        public decimal Subtotal => Lines.Sum(l => l.Price * l.Qty);
        public decimal Due => Subtotal + Tips + Persons.Sum(p => p.Tips);
    }

    public class Store
    {
        public Restaurant Restaurant;
        public Branch Branch;
        public Tax Tax;
        public List<Table> Tables = new List<Table>();
        public List<Category> Categories = new List<Category>();
        public List<FoodType> FoodTypes = new List<FoodType>();
        public List<SupplementGroup> SupplementGroups = new List<SupplementGroup>();
        public List<MenuItem> MenuItems = new List<MenuItem>();
        public List<User> Users = new List<User>();
        public Dictionary<string, string> SmsCodes = new Dictionary<string, string>();
        public List<Order> Orders = new List<Order>();
        public List<WaiterCall> WaiterCalls = new List<WaiterCall>();
        public int LastUserId, LastOrderId, LastLineId, LastPersonId, LastSplitId;

        public static Store Load(string path) => JsonConvert.DeserializeObject<Store>(File.ReadAllText(path));

        public Table Table(int id) => Tables.Find(t => t.Id == id);
        public MenuItem Item(int id) => MenuItems.Find(m => m.Id == id);
        public User User(int id) => Users.Find(u => u.Id == id);
        public Order Order(int id) => Orders.Find(o => o.Id == id);
        public Order OpenOrder(int tableId) => Orders.Find(o => o.TableId == tableId && o.State != OrderState.Paid);

        public static string Amount(decimal v) => Math.Round(v, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);
        public string Money(decimal v) => Amount(v) + " " + Branch.Currency;
        // Prices include the tax: this is the tax contained in a gross amount.
        public decimal TaxOf(decimal gross) => Math.Round(gross * Tax.Rate / (100 + Tax.Rate), 2, MidpointRounding.AwayFromZero);
    }
}
