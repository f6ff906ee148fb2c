/*
 * Serializable type whose only state is an integer ID defaulting to zero.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpInventoryRecords
	{
        public Model_ErpInventoryRecords(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
