/*
 * Serializable record holding an ID, one DateTime, and name, remark, type and order number
 * strings, each exposed through an unchecked get/set over a private field. The kp_ properties
 * begin with a lowercase prefix. Code that looks up properties by name with default,
 * case-sensitive reflection must match that casing.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpKepanLogo
	{
        public Model_ErpKepanLogo(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _kp_kepanname;
		public string kp_KepanName
		{
		    get{ return _kp_kepanname; }
			set{ _kp_kepanname = value;}
		}
		
		private string _kp_kepanremark;
		public string kp_KepanRemark
		{
		    get{ return _kp_kepanremark; }
			set{ _kp_kepanremark = value;}
		}
		
		/// <summary>
		/// Left unset, this stays DateTime.MinValue rather than null, since DateTime is a value
		/// type.
		/// </summary>
		private System.DateTime _kp_kepantime;
		public System.DateTime kp_KepanTime
		{
		    get{ return _kp_kepantime; }
			set{ _kp_kepantime = value;}
		}
		
		private string _kp_kepantype;
		public string kp_KepanType
		{
		    get{ return _kp_kepantype; }
			set{ _kp_kepantype = value;}
		}
		
		private string _kp_ordernumber;
		public string kp_OrderNumber
		{
		    get{ return _kp_ordernumber; }
			set{ _kp_ordernumber = value;}
		}
		
	}
}
