/*
 * Carries one text message waiting to be sent: the receiving number string, the message text and
 * the send time. They are plain settable properties with no checks, and the class is serializable
 * so it can be stored or passed as a whole.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 待发送的短信内容
	/// </summary>
	[System.Serializable]
	public class SendSMSContentObj
	{
        public SendSMSContentObj(){}
		
		private string _phonenumbers;
		/// <summary>
		/// 接收号码
		/// </summary>
		public string PhoneNumbers
		{
		    get{ return _phonenumbers; }
			set{ _phonenumbers = value;}
		}
		
		private string _smscontent;
		/// <summary>
		/// 短信内容
		/// </summary>
		public string SmsContent
		{
		    get{ return _smscontent; }
			set{ _smscontent = value;}
		}
		
		private System.DateTime _senddatetime;
		/// <summary>
		/// 发送时间
		/// </summary>
		public System.DateTime SendDateTime
		{
		    get{ return _senddatetime; }
			set{ _senddatetime = value;}
		}
		
	}
}
