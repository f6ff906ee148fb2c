/*
 * Serializable record carrying nothing but an integer ID, which defaults to zero.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpRosteringSettings
	{
        public Model_ErpRosteringSettings(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
