/*
 * Serializable holder with a single integer ID member, defaulting to 0.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_WeixinMessageRule
	{
        public Model_WeixinMessageRule(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
