/*
 * Serializable record that holds only an integer ID, which defaults to 0.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpTeamActiveSet
	{
        public Model_ErpTeamActiveSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
