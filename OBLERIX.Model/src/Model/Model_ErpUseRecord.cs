/*
 * Serializable record that holds only an integer ID, 0 until set.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpUseRecord
	{
        public Model_ErpUseRecord(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
