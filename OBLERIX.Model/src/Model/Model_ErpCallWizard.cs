/*
 * Serializable call-log row under an integer ID: a status, a telephone number, the call time, a
 * sound recording string, a remark and a last update time.
 */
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
		
		private string _callw_status;
		public string Callw_Status
		{
		    get{ return _callw_status; }
			set{ _callw_status = value;}
		}
		
		private string _callw_telephone;
		public string Callw_Telephone
		{
		    get{ return _callw_telephone; }
			set{ _callw_telephone = value;}
		}
		
		/// <summary>
		/// Both timestamps are DateTime values that stay DateTime.MinValue until assigned; nothing
		/// here sets the update time when another field changes.
		/// </summary>
		private System.DateTime _callw_datetime;
		public System.DateTime Callw_DateTime
		{
		    get{ return _callw_datetime; }
			set{ _callw_datetime = value;}
		}
		
		/// <summary>
		/// Stored as a string, not as audio data.
		/// </summary>
		private string _callw_soundrecording;
		public string Callw_SoundRecording
		{
		    get{ return _callw_soundrecording; }
			set{ _callw_soundrecording = value;}
		}
		
		private string _callw_remark;
		public string Callw_Remark
		{
		    get{ return _callw_remark; }
			set{ _callw_remark = value;}
		}
		
		private System.DateTime _callw_updatedatetime;
		public System.DateTime Callw_UpdateDatetime
		{
		    get{ return _callw_updatedatetime; }
			set{ _callw_updatedatetime = value;}
		}
		
	}
}
