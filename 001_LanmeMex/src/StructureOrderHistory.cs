/*
 * Holds one ordered line: its name, price, quantity, date, gross total and two separate status
 * strings, one general and one for the kitchen. Only orderitemid is an int. Amounts, quantity and
 * date are strings, so sums, comparisons or sorting by date need parsing first.
 */
namespace LanmeMex
{
    public class StructureOrderHistory
    {
        private int _order_item_id;
        public int orderitemid
        {
            get { return _order_item_id; }
            set { _order_item_id = value; }
        }
        private string _order_item_name;
        public string orderitemname
        {
            get { return _order_item_name; }
            set { _order_item_name = value; }
        }
        private string _order_item_price;
        public string orderitemprice
        {
            get { return _order_item_price; }
            set { _order_item_price = value; }
        }
        private string _item_status;
        public string itemstatus
        {
            get { return _item_status; }
            set { _item_status = value; }
        }
        private string _qty;
        public string qty
        {
            get { return _qty; }
            set { _qty = value; }
        }
        private string _created_date;
        public string createdate
        {
            get { return _created_date; }
            set { _created_date = value; }
        }
        private string _gross_total;
        public string grosstotal
        {
            get { return _gross_total; }
            set { _gross_total = value; }
        }
        /// <summary>
        /// Separate from _item_status, so setting one never changes the other.
        /// </summary>
        private string _kitchen_item_status;
        public string kitchenitemstatus
        {
            get { return _kitchen_item_status; }
            set { _kitchen_item_status = value; }
        }
    }
}
