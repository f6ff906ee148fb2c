namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPrinterSet
	{
        public Model_ErpPrinterSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
