/*
 * Serializable record carrying just an integer ID, left at 0 until assigned.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpTwoPinsProjectCommissionProportion
	{
        public Model_ErpTwoPinsProjectCommissionProportion(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
