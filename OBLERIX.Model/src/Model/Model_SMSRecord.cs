/*
 * Holds one SMS send record. Content, recipient number, an OpenID, the sending shop, the sender
 * and a generated identity are strings. Channel, event, status, type and a send count are
 * integers. Two DateTime stamps mark creation and the start of sending. The class stores the
 * values as given.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_SMSRecord
	{
        public Model_SMSRecord(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _sr_content;
		public string SR_Content
		{
		    get{ return _sr_content; }
			set{ _sr_content = value;}
		}
		
		/// <summary>
		/// An unset DateTime field reads as DateTime.MinValue rather than null, since the type is a
		/// non-nullable struct.
		/// </summary>
		private System.DateTime _sr_createdatetime;
		public System.DateTime SR_CreateDatetime
		{
		    get{ return _sr_createdatetime; }
			set{ _sr_createdatetime = value;}
		}
		
		private string _sr_dividedshop;
		public string SR_DividedShop
		{
		    get{ return _sr_dividedshop; }
			set{ _sr_dividedshop = value;}
		}
		
		private string _sr_openid;
		public string SR_OpenID
		{
		    get{ return _sr_openid; }
			set{ _sr_openid = value;}
		}
		
		private string _sr_recipientnumber;
		public string SR_RecipientNumber
		{
		    get{ return _sr_recipientnumber; }
			set{ _sr_recipientnumber = value;}
		}
		
		/// <summary>
		/// Channel, event, status and type are bare ints with no enum or range here. An unset
		/// record cannot be told apart from one explicitly set to 0.
		/// </summary>
		private int _sr_sendchannel;
		public int SR_SendChannel
		{
		    get{ return _sr_sendchannel; }
			set{ _sr_sendchannel = value;}
		}
		
		private int _sr_sendevent;
		public int SR_SendEvent
		{
		    get{ return _sr_sendevent; }
			set{ _sr_sendevent = value;}
		}
		
		/// <summary>
		/// SR_SendSumCount is a plain int, and nothing here checks that it is positive.
		/// </summary>
		private int _sr_sendsumcount;
		public int SR_SendSumCount
		{
		    get{ return _sr_sendsumcount; }
			set{ _sr_sendsumcount = value;}
		}
		
		private string _sr_smsgenerateidentity;
		public string SR_SMSGenerateIdentity
		{
		    get{ return _sr_smsgenerateidentity; }
			set{ _sr_smsgenerateidentity = value;}
		}
		
		private string _sr_smssendsender;
		public string SR_SMSSendSender
		{
		    get{ return _sr_smssendsender; }
			set{ _sr_smssendsender = value;}
		}
		
		private System.DateTime _sr_startsenddatetime;
		public System.DateTime SR_StartSendDatetime
		{
		    get{ return _sr_startsenddatetime; }
			set{ _sr_startsenddatetime = value;}
		}
		
		private int _sr_status;
		public int SR_Status
		{
		    get{ return _sr_status; }
			set{ _sr_status = value;}
		}
		
		private int _sr_type;
		public int SR_Type
		{
		    get{ return _sr_type; }
			set{ _sr_type = value;}
		}
		
	}
}
