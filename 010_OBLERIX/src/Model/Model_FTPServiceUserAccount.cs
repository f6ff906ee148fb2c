namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_FTPServiceUserAccount
	{
        public Model_FTPServiceUserAccount(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
