namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpReportModel
	{
        public Model_ErpReportModel(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
