/*
 * Carries three integer ids and two strings for one supplement price entry. Each property reads
 * and writes its own private field with no checks, and the property names drop the underscores of
 * their fields (supplementgroupid is backed by _supplement_Group_id). Unset ids read as 0 and
 * unset strings as null.
 */
namespace LanmeMex
{
    public class StructureSubsupplement
    {
        private int _supplement_Group_id;
        private int _supplement_price_id;
        private string _supplement_name;
        private string _supplement_price;
        private int _tid;

        public int supplementgroupid
        {
            get { return _supplement_Group_id; }
            set { _supplement_Group_id = value; }
        }
        public int supplementpriceid
        {
            get { return _supplement_price_id; }
            set { _supplement_price_id = value; }
        }
        public string supplementname
        {
            get { return _supplement_name; }
            set { _supplement_name = value; }
        }
        public string supplementprice
        {
            get { return _supplement_price; }
            set { _supplement_price = value; }
        }
        public int tid
        {
            get { return _tid; }
            set { _tid = value; }
        }
    }
}
