/*
 * Pairs an integer supplement group id with a group name through plain get and set properties that
 * accept any value, null names included.
 */
namespace LanmeMex
{
    public class StructuremainsSupplement
    {
        private int _supplement_group_id;
        public int Supplementgroupid
        {
            get { return _supplement_group_id; }
            set { _supplement_group_id = value; }
        }
        private string _supplement_group_name;
        public string Supplementgroupname
        {
            get { return _supplement_group_name; }
            set { _supplement_group_name = value; }
        }
    }
}
