/*
 * Serializable holder carrying only an integer ID, which defaults to 0.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_MaterialPrice
	{
        public Model_MaterialPrice(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
