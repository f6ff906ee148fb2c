/*
 * Serializable holder whose sole member is an integer ID, initially 0.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_OldOrderHistory
	{
        public Model_OldOrderHistory(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
