/*
 * Holds one photo import record tied to an OrderNumber and an ImportStoreID. It has four parallel
 * stages (design piece, early retouch, fine retouch and primitive picture). Each stage pairs an
 * integer with backup, delete and import times stored as long. The class only stores these values
 * and does not interpret them, so the units of the long times and the meaning of the stage
 * integers come from the code that writes them.
 */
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
		
		/// <summary>
		/// CreatedTime is a long like the stage times, not a DateTime, so an unset value reads as
		/// 0.
		/// </summary>
		private long _createdtime;
		public long CreatedTime
		{
		    get{ return _createdtime; }
			set{ _createdtime = value;}
		}
		
		/// <summary>
		/// Each stage repeats the same four members: an int, then BackupTime, DeleteTime and
		/// ImportTime longs. A new stage needs all four to keep the pattern.
		/// </summary>
		private int _designpiece;
		public int DesignPiece
		{
		    get{ return _designpiece; }
			set{ _designpiece = value;}
		}
		
		private long _designpiecebackuptime;
		public long DesignPieceBackupTime
		{
		    get{ return _designpiecebackuptime; }
			set{ _designpiecebackuptime = value;}
		}
		
		private long _designpiecedeletetime;
		public long DesignPieceDeleteTime
		{
		    get{ return _designpiecedeletetime; }
			set{ _designpiecedeletetime = value;}
		}
		
		private long _designpieceimporttime;
		public long DesignPieceImportTime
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
		
		private long _earlyretouchbackuptime;
		public long EarlyRetouchBackupTime
		{
		    get{ return _earlyretouchbackuptime; }
			set{ _earlyretouchbackuptime = value;}
		}
		
		private long _earlyretouchdeletetime;
		public long EarlyRetouchDeleteTime
		{
		    get{ return _earlyretouchdeletetime; }
			set{ _earlyretouchdeletetime = value;}
		}
		
		private long _earlyretouchimporttime;
		public long EarlyRetouchImportTime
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
		
		private long _fineretouchbackuptime;
		public long FineRetouchBackupTime
		{
		    get{ return _fineretouchbackuptime; }
			set{ _fineretouchbackuptime = value;}
		}
		
		private long _fineretouchdeletetime;
		public long FineRetouchDeleteTime
		{
		    get{ return _fineretouchdeletetime; }
			set{ _fineretouchdeletetime = value;}
		}
		
		private long _fineretouchimporttime;
		public long FineRetouchImportTime
		{
		    get{ return _fineretouchimporttime; }
			set{ _fineretouchimporttime = value;}
		}
		
		/// <summary>
		/// Unlike the numeric fields, ImportStoreID and OrderNumber are strings that stay null
		/// until set.
		/// </summary>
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
		
		/// <summary>
		/// PrimitivePicture follows the same four-member stage pattern as DesignPiece, EarlyRetouch
		/// and FineRetouch.
		/// </summary>
		private int _primitivepicture;
		public int PrimitivePicture
		{
		    get{ return _primitivepicture; }
			set{ _primitivepicture = value;}
		}
		
		private long _primitivepicturebackuptime;
		public long PrimitivePictureBackupTime
		{
		    get{ return _primitivepicturebackuptime; }
			set{ _primitivepicturebackuptime = value;}
		}
		
		private long _primitivepicturedeletetime;
		public long PrimitivePictureDeleteTime
		{
		    get{ return _primitivepicturedeletetime; }
			set{ _primitivepicturedeletetime = value;}
		}
		
		private long _primitivepictureimporttime;
		public long PrimitivePictureImportTime
		{
		    get{ return _primitivepictureimporttime; }
			set{ _primitivepictureimporttime = value;}
		}
		
	}
}
