/*
 * Defines one grade level as a serializable record. It has a name, number and remark, a decimal
 * amount threshold, an integer points threshold, a decimal discount, and creator and updater
 * details. Properties are plain get/set over private fields.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardGradeSet
	{
        public Model_ErpMemberCardGradeSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// The amount start is decimal while the points start below is int. Nothing here checks
		/// that grades are ordered or non-overlapping across records.
		/// </summary>
		private decimal _mcgs_amountstart;
		public decimal Mcgs_AmountStart
		{
		    get{ return _mcgs_amountstart; }
			set{ _mcgs_amountstart = value;}
		}
		
		private System.DateTime _mcgs_createdatetime;
		public System.DateTime Mcgs_CreateDatetime
		{
		    get{ return _mcgs_createdatetime; }
			set{ _mcgs_createdatetime = value;}
		}
		
		private string _mcgs_createname;
		public string Mcgs_CreateName
		{
		    get{ return _mcgs_createname; }
			set{ _mcgs_createname = value;}
		}
		
		/// <summary>
		/// Stored as given with no range check.
		/// </summary>
		private decimal _mcgs_discount;
		public decimal Mcgs_Discount
		{
		    get{ return _mcgs_discount; }
			set{ _mcgs_discount = value;}
		}
		
		private string _mcgs_gradename;
		public string Mcgs_GradeName
		{
		    get{ return _mcgs_gradename; }
			set{ _mcgs_gradename = value;}
		}
		
		private string _mcgs_number;
		public string Mcgs_Number
		{
		    get{ return _mcgs_number; }
			set{ _mcgs_number = value;}
		}
		
		private int _mcgs_pointsstart;
		public int Mcgs_PointsStart
		{
		    get{ return _mcgs_pointsstart; }
			set{ _mcgs_pointsstart = value;}
		}
		
		private string _mcgs_remark;
		public string Mcgs_Remark
		{
		    get{ return _mcgs_remark; }
			set{ _mcgs_remark = value;}
		}
		
		private System.DateTime _mcgs_updatedatetime;
		public System.DateTime Mcgs_UpdateDatetime
		{
		    get{ return _mcgs_updatedatetime; }
			set{ _mcgs_updatedatetime = value;}
		}
		
		private string _mcgs_updatename;
		public string Mcgs_UpdateName
		{
		    get{ return _mcgs_updatename; }
			set{ _mcgs_updatename = value;}
		}
		
	}
}
