/*
 * Pairs a tax name with its amount, both kept as strings behind plain get/set properties; unset
 * values read as null.
 */
namespace LanmeMex
{
    public class StructureTaxOrder
    {
        private string _tax_name;
        private string _tax_amount;

        public string taxname
        {
            get { return _tax_name; }
            set { _tax_name = value; }
        }
        public string taxamount
        {
            get { return _tax_amount; }
            set { _tax_amount = value; }
        }
    }
}
