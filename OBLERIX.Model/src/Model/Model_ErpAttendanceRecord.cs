/*
 * Serializable record that carries only an integer ID, zero by default.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpAttendanceRecord
	{
        public Model_ErpAttendanceRecord(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
