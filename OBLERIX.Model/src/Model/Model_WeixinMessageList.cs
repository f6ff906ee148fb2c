/*
 * Serializable holder whose only data is an integer ID, which starts at 0.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_WeixinMessageList
	{
        public Model_WeixinMessageList(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
