namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPackages
	{
        public Model_ErpPackages(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _pak_packagesid;
		public string Pak_PackagesID
		{
		    get{ return _pak_packagesid; }
			set{ _pak_packagesid = value;}
		}
		
		private string _pak_packagesmainclass;
		public string Pak_PackagesMainClass
		{
		    get{ return _pak_packagesmainclass; }
			set{ _pak_packagesmainclass = value;}
		}
		
	}
}
