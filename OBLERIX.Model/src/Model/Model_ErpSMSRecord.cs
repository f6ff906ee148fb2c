/*
 * Carries one SMS record with its content, recipient number, sender, status, a cost, two counts
 * and several dates. It has no behaviour of its own. Each property reads and writes a private
 * field exactly as assigned.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpSMSRecord
	{
        public Model_ErpSMSRecord(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _smsr_birthdaymarriage;
		public string Smsr_BirthdayMarriage
		{
		    get{ return _smsr_birthdaymarriage; }
			set{ _smsr_birthdaymarriage = value;}
		}
		
		private string _smsr_content;
		public string Smsr_Content
		{
		    get{ return _smsr_content; }
			set{ _smsr_content = value;}
		}
		
		private System.DateTime _smsr_createdatetime;
		public System.DateTime Smsr_CreateDatetime
		{
		    get{ return _smsr_createdatetime; }
			set{ _smsr_createdatetime = value;}
		}
		
		/// <summary>
		/// A non-nullable DateTime, so a record without a holiday time still reads
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime _smsr_holidaytime;
		public System.DateTime Smsr_HolidayTime
		{
		    get{ return _smsr_holidaytime; }
			set{ _smsr_holidaytime = value;}
		}
		
		private string _smsr_recipientnumber;
		public string Smsr_RecipientNumber
		{
		    get{ return _smsr_recipientnumber; }
			set{ _smsr_recipientnumber = value;}
		}
		
		private System.DateTime _smsr_sendcreatedatetime;
		public System.DateTime Smsr_SendCreateDatetime
		{
		    get{ return _smsr_sendcreatedatetime; }
			set{ _smsr_sendcreatedatetime = value;}
		}
		
		/// <summary>
		/// An int, so any cost is stored in whole units with no fraction.
		/// </summary>
		private int _smsr_sendexpense;
		public int Smsr_SendExpense
		{
		    get{ return _smsr_sendexpense; }
			set{ _smsr_sendexpense = value;}
		}
		
		private string _smsr_sendpeople;
		public string Smsr_SendPeople
		{
		    get{ return _smsr_sendpeople; }
			set{ _smsr_sendpeople = value;}
		}
		
		/// <summary>
		/// The two count fields have no link between them, and setting one leaves the other
		/// unchanged.
		/// </summary>
		private int _smsr_sendsumcount;
		public int Smsr_SendSumCount
		{
		    get{ return _smsr_sendsumcount; }
			set{ _smsr_sendsumcount = value;}
		}
		
		private int _smsr_sendsumcount2;
		public int Smsr_SendSumCount2
		{
		    get{ return _smsr_sendsumcount2; }
			set{ _smsr_sendsumcount2 = value;}
		}
		
		private string _smsr_status;
		public string Smsr_Status
		{
		    get{ return _smsr_status; }
			set{ _smsr_status = value;}
		}
		
	}
}
