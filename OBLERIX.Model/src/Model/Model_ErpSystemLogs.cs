/*
 * Serializable record of one log entry: content, topic, type, user and creator names, IP and shop
 * strings, and a nullable creation time. It derives from JoinTableSqlModel, so it also carries
 * whatever members that base declares. Serializing an instance through runtime serialization
 * requires the base to be serializable as well.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpSystemLogs : JoinTableSqlModel
	{
        public Model_ErpSystemLogs(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _slogs_content;
		public string Slogs_Content
		{
		    get{ return _slogs_content; }
			set{ _slogs_content = value;}
		}
		
		/// <summary>
		/// Nullable, unlike most timestamps in these models, so an entry with no time set reads
		/// null instead of DateTime.MinValue.
		/// </summary>
		private System.DateTime? _slogs_createdatetime;
		public System.DateTime? Slogs_CreateDatetime
		{
		    get{ return _slogs_createdatetime; }
			set{ _slogs_createdatetime = value;}
		}
		
		private string _slogs_createname;
		public string Slogs_CreateName
		{
		    get{ return _slogs_createname; }
			set{ _slogs_createname = value;}
		}
		
		private string _slogs_dividedshop;
		public string Slogs_DividedShop
		{
		    get{ return _slogs_dividedshop; }
			set{ _slogs_dividedshop = value;}
		}
		
		private string _slogs_ip;
		public string Slogs_IP
		{
		    get{ return _slogs_ip; }
			set{ _slogs_ip = value;}
		}
		
		private string _slogs_topic;
		public string Slogs_Topic
		{
		    get{ return _slogs_topic; }
			set{ _slogs_topic = value;}
		}
		
		private string _slogs_type;
		public string Slogs_Type
		{
		    get{ return _slogs_type; }
			set{ _slogs_type = value;}
		}
		
		private string _slogs_username;
		public string Slogs_UserName
		{
		    get{ return _slogs_username; }
			set{ _slogs_username = value;}
		}
		
	}
}
