namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpVendor
	{
        public Model_ErpVendor(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
