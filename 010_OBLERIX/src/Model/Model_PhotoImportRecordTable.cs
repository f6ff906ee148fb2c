namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_PhotoImportRecordTable
	{
        public Model_PhotoImportRecordTable(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _createdtime;
		public System.DateTime CreatedTime
		{
		    get{ return _createdtime; }
			set{ _createdtime = value;}
		}
		
		private int _designpiece;
		public int DesignPiece
		{
		    get{ return _designpiece; }
			set{ _designpiece = value;}
		}
		
		private System.DateTime _designpiecebackuptime;
		public System.DateTime DesignPieceBackupTime
		{
		    get{ return _designpiecebackuptime; }
			set{ _designpiecebackuptime = value;}
		}
		
		private System.DateTime _designpiecedeletetime;
		public System.DateTime DesignPieceDeleteTime
		{
		    get{ return _designpiecedeletetime; }
			set{ _designpiecedeletetime = value;}
		}
		
		private System.DateTime _designpieceimporttime;
		public System.DateTime DesignPieceImportTime
		{
		    get{ return _designpieceimporttime; }
			set{ _designpieceimporttime = value;}
		}
		
		private int _earlyretouch;
		public int EarlyRetouch
		{
		    get{ return _earlyretouch; }
			set{ _earlyretouch = value;}
		}
		
		private System.DateTime _earlyretouchbackuptime;
		public System.DateTime EarlyRetouchBackupTime
		{
		    get{ return _earlyretouchbackuptime; }
			set{ _earlyretouchbackuptime = value;}
		}
		
		private System.DateTime _earlyretouchdeletetime;
		public System.DateTime EarlyRetouchDeleteTime
		{
		    get{ return _earlyretouchdeletetime; }
			set{ _earlyretouchdeletetime = value;}
		}
		
		private System.DateTime _earlyretouchimporttime;
		public System.DateTime EarlyRetouchImportTime
		{
		    get{ return _earlyretouchimporttime; }
			set{ _earlyretouchimporttime = value;}
		}
		
		private int _fineretouch;
		public int FineRetouch
		{
		    get{ return _fineretouch; }
			set{ _fineretouch = value;}
		}
		
		private System.DateTime _fineretouchbackuptime;
		public System.DateTime FineRetouchBackupTime
		{
		    get{ return _fineretouchbackuptime; }
			set{ _fineretouchbackuptime = value;}
		}
		
		private System.DateTime _fineretouchdeletetime;
		public System.DateTime FineRetouchDeleteTime
		{
		    get{ return _fineretouchdeletetime; }
			set{ _fineretouchdeletetime = value;}
		}
		
		private System.DateTime _fineretouchimporttime;
		public System.DateTime FineRetouchImportTime
		{
		    get{ return _fineretouchimporttime; }
			set{ _fineretouchimporttime = value;}
		}
		
		private string _importstoreid;
		public string ImportStoreID
		{
		    get{ return _importstoreid; }
			set{ _importstoreid = value;}
		}
		
		private string _ordernumber;
		public string OrderNumber
		{
		    get{ return _ordernumber; }
			set{ _ordernumber = value;}
		}
		
		private int _primitivepicture;
		public int PrimitivePicture
		{
		    get{ return _primitivepicture; }
			set{ _primitivepicture = value;}
		}
		
		private System.DateTime _primitivepicturebackuptime;
		public System.DateTime PrimitivePictureBackupTime
		{
		    get{ return _primitivepicturebackuptime; }
			set{ _primitivepicturebackuptime = value;}
		}
		
		private System.DateTime _primitivepicturedeletetime;
		public System.DateTime PrimitivePictureDeleteTime
		{
		    get{ return _primitivepicturedeletetime; }
			set{ _primitivepicturedeletetime = value;}
		}
		
		private System.DateTime _primitivepictureimporttime;
		public System.DateTime PrimitivePictureImportTime
		{
		    get{ return _primitivepictureimporttime; }
			set{ _primitivepictureimporttime = value;}
		}
		
	}
}
