/*
 * A plain integer id and name pair with get and set properties and no checks on either value.
 */
namespace LanmeMex
{
    public class structurecat
    {
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }
}
