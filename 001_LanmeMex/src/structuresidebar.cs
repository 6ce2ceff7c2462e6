/*
 * Holds two integer ids, one for the item and one for the menu, plus a name and a price. The price
 * stays a string, so it needs parsing before any arithmetic.
 */
namespace LanmeMex
{
    public class structuresidebar
    {
        private int _side_order_item_id;
        public int sideorderitemid
        {
            get { return _side_order_item_id; }
            set { _side_order_item_id = value; }
        }
        private int _sideorder_menu_id;
        public int sideordermenuid
        {
            get { return _sideorder_menu_id; }
            set { _sideorder_menu_id = value; }
        }
        private string _side_order_item_name;
        public string sideorderitemname
        {
            get { return _side_order_item_name; }
            set { _side_order_item_name = value; }
        }
        private string _side_order_price;
        public string sideorderprice
        {
            get { return _side_order_price; }
            set { _side_order_price = value; }
        }
    }
}
