namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpDressRefundRecord
	{
        public Model_ErpDressRefundRecord(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
