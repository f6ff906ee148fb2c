/*
 * Carries one pending WeChat template message: the recipient OpenID, the customer and order
 * numbers, the prepared Json body, the template and the send time. Every property is a plain get
 * and set over its own field, with no validation.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 待发送的微信模板消息
	/// </summary>
	[System.Serializable]
	public class SendTemplateMessageContentObj
	{
        public SendTemplateMessageContentObj(){}
		
		private string _openid;
		/// <summary>
		/// 接收者 OpenID
		/// </summary>
		public string OpenID
		{
		    get{ return _openid; }
			set{ _openid = value;}
		}
		
		private string _customername;
		/// <summary>
		/// 客户姓名
		/// </summary>
		public string CustomerName
		{
		    get{ return _customername; }
			set{ _customername = value;}
		}
		
		private string _ordernumber;
		/// <summary>
		/// 订单号
		/// </summary>
		public string OrderNumber
		{
		    get{ return _ordernumber; }
			set{ _ordernumber = value;}
		}
		
		private string _vicenumber;
		/// <summary>
		/// 订单子编号
		/// </summary>
		public string ViceNumber
		{
		    get{ return _vicenumber; }
			set{ _vicenumber = value;}
		}
		
		/// <summary>
		/// The Json body is held as a plain string. Nothing in this class builds or checks it.
		/// </summary>
		private string _jsoncontent;
		/// <summary>
		/// 模板消息的 Json 内容
		/// </summary>
		public string JsonContent
		{
		    get{ return _jsoncontent; }
			set{ _jsoncontent = value;}
		}
		
		/// <summary>
		/// Until it is assigned, MTemplate holds the enum's zero value.
		/// </summary>
		private OBLERIX.EnumPublic.MicroTemplate _mtemplate;
		/// <summary>
		/// 模板
		/// </summary>
		public OBLERIX.EnumPublic.MicroTemplate MTemplate
		{
		    get{ return _mtemplate; }
			set{ _mtemplate = value;}
		}
		
		/// <summary>
		/// Because DateTime is a value type, SendDateTime is DateTime.MinValue until it is set.
		/// </summary>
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
