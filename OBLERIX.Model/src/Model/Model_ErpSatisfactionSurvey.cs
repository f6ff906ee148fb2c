/*
 * Carries a survey record that links order numbers, an employee and several set IDs, with a count,
 * a type, a remark and audit names and times. Each property stores its value as given, with no
 * lookups or checks.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpSatisfactionSurvey
	{
        public Model_ErpSatisfactionSurvey(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _sfs_createname;
		public string Sfs_CreateName
		{
		    get{ return _sfs_createname; }
			set{ _sfs_createname = value;}
		}
		
		private System.DateTime _sfs_createtime;
		public System.DateTime Sfs_CreateTime
		{
		    get{ return _sfs_createtime; }
			set{ _sfs_createtime = value;}
		}
		
		private string _sfs_employeeid;
		public string Sfs_EmployeeID
		{
		    get{ return _sfs_employeeid; }
			set{ _sfs_employeeid = value;}
		}
		
		private string _sfs_ordernumber;
		public string Sfs_OrderNumber
		{
		    get{ return _sfs_ordernumber; }
			set{ _sfs_ordernumber = value;}
		}
		
		private string _sfs_ordernumberdeputy;
		public string Sfs_OrderNumberDeputy
		{
		    get{ return _sfs_ordernumberdeputy; }
			set{ _sfs_ordernumberdeputy = value;}
		}
		
		private string _sfs_otherid;
		public string Sfs_OtherID
		{
		    get{ return _sfs_otherid; }
			set{ _sfs_otherid = value;}
		}
		
		/// <summary>
		/// The rating set ID and the returning matters set ID are strings, while the survey set ID
		/// below is an int, so they are stored and compared differently.
		/// </summary>
		private string _sfs_ratingsetid;
		public string Sfs_RatingSetID
		{
		    get{ return _sfs_ratingsetid; }
			set{ _sfs_ratingsetid = value;}
		}
		
		private string _sfs_remark;
		public string Sfs_Remark
		{
		    get{ return _sfs_remark; }
			set{ _sfs_remark = value;}
		}
		
		private string _sfs_returningmatterssetid;
		public string Sfs_ReturningMattersSetID
		{
		    get{ return _sfs_returningmatterssetid; }
			set{ _sfs_returningmatterssetid = value;}
		}
		
		/// <summary>
		/// A plain int with no bound, and nothing in this class increments it.
		/// </summary>
		private int _sfs_surveycount;
		public int Sfs_SurveyCount
		{
		    get{ return _sfs_surveycount; }
			set{ _sfs_surveycount = value;}
		}
		
		/// <summary>
		/// Defaults to 0, so an unset survey set ID reads as 0 rather than null.
		/// </summary>
		private int _sfs_surveysetid;
		public int Sfs_SurveySetID
		{
		    get{ return _sfs_surveysetid; }
			set{ _sfs_surveysetid = value;}
		}
		
		private int _sfs_type;
		public int Sfs_Type
		{
		    get{ return _sfs_type; }
			set{ _sfs_type = value;}
		}
		
		private string _sfs_updatename;
		public string Sfs_UpdateName
		{
		    get{ return _sfs_updatename; }
			set{ _sfs_updatename = value;}
		}
		
		private System.DateTime _sfs_updatetime;
		public System.DateTime Sfs_UpdateTime
		{
		    get{ return _sfs_updatetime; }
			set{ _sfs_updatetime = value;}
		}
		
	}
}
