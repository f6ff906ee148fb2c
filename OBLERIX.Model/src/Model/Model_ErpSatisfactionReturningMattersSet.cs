/*
 * Serializable record carrying nothing but an integer ID, which starts at zero.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpSatisfactionReturningMattersSet
	{
        public Model_ErpSatisfactionReturningMattersSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
