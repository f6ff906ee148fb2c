/*
 * Holds an int ID and a DDR_Number string, both plain field-backed properties that read 0 and null
 * when unset.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpDressDepositReceivables
	{
        public Model_ErpDressDepositReceivables(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _ddr_number;
		public string DDR_Number
		{
		    get{ return _ddr_number; }
			set{ _ddr_number = value;}
		}
		
	}
}
