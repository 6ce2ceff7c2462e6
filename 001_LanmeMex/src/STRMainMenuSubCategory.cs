/*
 * Holds one menu entry returned by the search service. Searchpage.getsearchresult fills it from a
 * search_item element, passing the numeric fields through Common.ConvertToInt and setting
 * menu_description to "". The resulting list goes to the grid adapter.
 */
namespace LanmeMex
{
    public class STRMainMenuSubCategory
    {
        private int _MenuID;
        public int menu_id
        {
            get { return _MenuID; }
            set { _MenuID = value; }
        }
        private string _Menuname;
        public string menu_name
        {
            get { return _Menuname; }
            set { _Menuname = value; }
        }
        private string _Description;
        public string menu_description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private string _menuimage;
        public string menu_image
        {
            get { return _menuimage; }
            set { _menuimage = value; }
        }

        /// <summary>
        /// Kept as the string the service sent, so formatting or arithmetic needs parsing first.
        /// </summary>
        private string _price;
        public string price
        {
            get { return _price; }
            set { _price = value; }
        }
        private int _foodtype;
        public int food_type
        {
            get { return _foodtype; }
            set { _foodtype = value; }
        }
        private int _supplymentorygrpID;
        public int supplement_group_id
        {
            get { return _supplymentorygrpID; }
            set { _supplymentorygrpID = value; }
        }
        /// <summary>
        /// _sideorder backs side_orders and _setsideorder backs set_side_order. The two fields are
        /// declared together, ahead of both properties.
        /// </summary>
        private int _sideorder;
        private int _setsideorder;

        public int set_side_order
        {
            get { return _setsideorder; }
            set { _setsideorder = value; }
        }

        public int side_orders
        {
            get { return _sideorder; }
            set { _sideorder = value; }
        }
    }
}
