/*
 * Serializable record holding only an int ID, which defaults to 0.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpCustomerTrackLog
	{
        public Model_ErpCustomerTrackLog(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
