/*
 * Holds one order's summary: restaurant and branch names, order total, subtotal, tax, tips and
 * creation date. Only orderitemid is numeric. Every money value and the date stay strings, so
 * totals cannot be checked, summed or compared without parsing.
 */
namespace LanmeMex
{
    public class StructurenewOrderHistory
    {
        private int _order_item_id;
        public int orderitemid
        {
            get { return _order_item_id; }
            set { _order_item_id = value; }
        }
        private string _Restaurant_name;
        public string restaurantname
        {
            get { return _Restaurant_name; }
            set { _Restaurant_name = value; }
        }
        private string _branch_name;
        public string branchname
        {
            get { return _branch_name; }
            set { _branch_name = value; }
        }
        private string _order_total;
        public string ordertotal
        {
            get { return _order_total; }
            set { _order_total = value; }
        }
        private string _sub_total;
        public string subtotal
        {
            get { return _sub_total; }
            set { _sub_total = value; }
        }
        private string _tax;
        public string tax
        {
            get { return _tax; }
            set { _tax = value; }
        }
        private string _tips;
        public string Tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        private string _order_create_date;
        public string ordercreatedate
        {
            get { return _order_create_date; }
            set { _order_create_date = value; }
        }
    }
}
