/*
 * Serializable record carrying a single integer ID, which is 0 until assigned.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpTeamMaxTaskSet
	{
        public Model_ErpTeamMaxTaskSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
