/*
 * Holds only an integer ID, which defaults to 0 until set.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpExpandField
	{
        public Model_ErpExpandField(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
