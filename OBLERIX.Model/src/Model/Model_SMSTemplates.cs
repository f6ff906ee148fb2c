/*
 * Holds one SMS template. Title, content, remark, receive objects, type and shop are strings.
 * Category and send event are integers, with a separate string send event value. An enabled flag
 * completes the record.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_SMSTemplates
	{
        public Model_SMSTemplates(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private int _st_category;
		public int ST_Category
		{
		    get{ return _st_category; }
			set{ _st_category = value;}
		}
		
		private string _st_dividedshop;
		public string ST_DividedShop
		{
		    get{ return _st_dividedshop; }
			set{ _st_dividedshop = value;}
		}
		
		/// <summary>
		/// ST_IsEnabled defaults to false, so a template built without setting it reads as
		/// disabled.
		/// </summary>
		private bool _st_isenabled;
		public bool ST_IsEnabled
		{
		    get{ return _st_isenabled; }
			set{ _st_isenabled = value;}
		}
		
		private string _st_receiveobjects;
		public string ST_ReceiveObjects
		{
		    get{ return _st_receiveobjects; }
			set{ _st_receiveobjects = value;}
		}
		
		private string _st_remark;
		public string ST_Remark
		{
		    get{ return _st_remark; }
			set{ _st_remark = value;}
		}
		
		private int _st_sendevent;
		public int ST_SendEvent
		{
		    get{ return _st_sendevent; }
			set{ _st_sendevent = value;}
		}
		
		/// <summary>
		/// ST_SendEventValue is free text next to the integer ST_SendEvent; no parsing or check
		/// ties the two together here.
		/// </summary>
		private string _st_sendeventvalue;
		public string ST_SendEventValue
		{
		    get{ return _st_sendeventvalue; }
			set{ _st_sendeventvalue = value;}
		}
		
		private string _st_smscontent;
		public string ST_SMSContent
		{
		    get{ return _st_smscontent; }
			set{ _st_smscontent = value;}
		}
		
		private string _st_title;
		public string ST_Title
		{
		    get{ return _st_title; }
			set{ _st_title = value;}
		}
		
		/// <summary>
		/// ST_Type is a string here, while SR_Type on the SMS record is an int.
		/// </summary>
		private string _st_type;
		public string ST_Type
		{
		    get{ return _st_type; }
			set{ _st_type = value;}
		}
		
	}
}
