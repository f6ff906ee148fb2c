/*
 * Serializable type whose only state is an integer ID that defaults to zero.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardPhotographerGiftSet
	{
        public Model_ErpMemberCardPhotographerGiftSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
