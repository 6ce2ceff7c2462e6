/*
 * Holds one person's share of an order: id, name, amount, status and order id. personid is an int,
 * but orderid and amount are strings, so matching them against numeric ids or summing amounts
 * needs conversion first.
 */
namespace LanmeMex
{
    public class Structurepersonwise
    {
        private int _person_id;
        public int personid
        {
            get { return _person_id; }
            set { _person_id = value; }
        }
        private string _person_name;
        public string personname
        {
            get { return _person_name; }
            set { _person_name = value; }
        }
        private string _amount;
        public string amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private string _status;
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _orderid;
        public string orderid
        {
            get { return _orderid; }
            set { _orderid = value; }
        }
    }
}
