/*
 * Holds five string values for one item row. Each public property reads and writes its own private
 * field with no checks or conversion, so the id, price and delete marker all stay text and a null
 * is stored as given. Unset properties read as null.
 */
namespace LanmeMex
{
    public class StructureSplitItems
    {
        private string _person_id;
        private string _item_id;
        private string _menu_name;
        private string _order_item_price;
        private string _delete;

        public string person_id
        {
            get { return _person_id; }
            set { _person_id = value; }
        }
        public string item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        public string menu_name
        {
            get { return _menu_name; }
            set { _menu_name = value; }
        }
        public string order_item_price
        {
            get { return _order_item_price; }
            set { _order_item_price = value; }
        }
        public string delete
        {
            get { return _delete; }
            set { _delete = value; }
        }
    }
}
