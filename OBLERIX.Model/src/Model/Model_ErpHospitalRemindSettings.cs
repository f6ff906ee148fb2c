/*
 * Serializable holder for one integer ID, which starts at zero until assigned.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpHospitalRemindSettings
	{
        public Model_ErpHospitalRemindSettings(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
