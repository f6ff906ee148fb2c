/*
 * Serializable holder of a single int ID, with a plain get/set and nothing else.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOtherAppointment
	{
        public Model_ErpOtherAppointment(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
