/*
 * Serializable record holding only an integer ID, which is zero until set.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpRegion
	{
        public Model_ErpRegion(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
