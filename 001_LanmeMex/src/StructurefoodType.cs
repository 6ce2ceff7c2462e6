/*
 * One food type choice for the filter, built by Searchpage from the response's food_type array.
 */
namespace LanmeMex
{
	public class Structurefoodtype
	{
		private int _FoodID;
		private string _FoodTypeName;

		public int food_type_id
		{
			get { return _FoodID; }
			set { _FoodID = value; }
		}
		public string food_type_name
		{
			get { return _FoodTypeName; }
			set { _FoodTypeName = value; }
		}
	}
}
