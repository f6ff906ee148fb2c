/*
 * Serializable record of one commission rule row: a percentage, a performance range given by begin
 * and end integers, a flag, a type and type code, and a creation time. Properties wrap private
 * fields with no checks.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpWageCommissionSet
	{
        public Model_ErpWageCommissionSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _wcs_createtime;
		public System.DateTime Wcs_CreateTime
		{
		    get{ return _wcs_createtime; }
			set{ _wcs_createtime = value;}
		}
		
		private decimal _wcs_percentage;
		public decimal Wcs_Percentage
		{
		    get{ return _wcs_percentage; }
			set{ _wcs_percentage = value;}
		}
		
		/// <summary>
		/// Begin and end are independent ints that default to 0. No rule keeps begin at or below
		/// end, and nothing here decides whether the ends of the range are inclusive.
		/// </summary>
		private int _wcs_performancebeginvalue;
		public int Wcs_PerformanceBeginValue
		{
		    get{ return _wcs_performancebeginvalue; }
			set{ _wcs_performancebeginvalue = value;}
		}
		
		private int _wcs_performanceendvalue;
		public int Wcs_PerformanceEndValue
		{
		    get{ return _wcs_performanceendvalue; }
			set{ _wcs_performanceendvalue = value;}
		}
		
		private bool _wcs_performancehight;
		public bool Wcs_PerformanceHight
		{
		    get{ return _wcs_performancehight; }
			set{ _wcs_performancehight = value;}
		}
		
		private string _wcs_type;
		public string Wcs_Type
		{
		    get{ return _wcs_type; }
			set{ _wcs_type = value;}
		}
		
		private string _wcs_typecode;
		public string Wcs_TypeCode
		{
		    get{ return _wcs_typecode; }
			set{ _wcs_typecode = value;}
		}
		
	}
}
