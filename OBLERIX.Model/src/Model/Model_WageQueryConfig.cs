/*
 * Holds one saved wage query. The name, commission program, project content and query condition
 * are strings, and statistical items is an integer. Nothing here parses the condition text.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_WageQueryConfig
	{
        public Model_WageQueryConfig(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _wqc_commissionprogram;
		public string WQC_CommissionProgram
		{
		    get{ return _wqc_commissionprogram; }
			set{ _wqc_commissionprogram = value;}
		}
		
		private string _wqc_projectcontent;
		public string WQC_ProjectContent
		{
		    get{ return _wqc_projectcontent; }
			set{ _wqc_projectcontent = value;}
		}
		
		private string _wqc_querycondition;
		public string WQC_QueryCondition
		{
		    get{ return _wqc_querycondition; }
			set{ _wqc_querycondition = value;}
		}
		
		private string _wqc_queryname;
		public string WQC_QueryName
		{
		    get{ return _wqc_queryname; }
			set{ _wqc_queryname = value;}
		}
		
		/// <summary>
		/// WQC_StatisticalItems is a plain int with no enum or range check here, and it defaults to
		/// 0.
		/// </summary>
		private int _wqc_statisticalitems;
		public int WQC_StatisticalItems
		{
		    get{ return _wqc_statisticalitems; }
			set{ _wqc_statisticalitems = value;}
		}
		
	}
}
