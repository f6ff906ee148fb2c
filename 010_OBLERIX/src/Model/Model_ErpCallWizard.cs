namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpCallWizard
	{
        public Model_ErpCallWizard(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
