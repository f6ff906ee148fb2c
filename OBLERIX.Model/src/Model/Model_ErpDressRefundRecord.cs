/*
 * Holds one record as six independently settable values: an integer ID, a decimal amount, a
 * timestamp and three strings. No property validates, derives or links its value to another.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpDressRefundRecord
	{
        public Model_ErpDressRefundRecord(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private decimal _drr_money;
		public decimal DRR_Money
		{
		    get{ return _drr_money; }
			set{ _drr_money = value;}
		}
		
		private string _drr_type;
		public string DRR_Type
		{
		    get{ return _drr_type; }
			set{ _drr_type = value;}
		}
		
		/// <summary>
		/// An unset DateTime reads as DateTime.MinValue, not null, so callers cannot tell "never
		/// set" apart from that date.
		/// </summary>
		private System.DateTime _drr_createdatetime;
		public System.DateTime DRR_CreateDatetime
		{
		    get{ return _drr_createdatetime; }
			set{ _drr_createdatetime = value;}
		}
		
		private string _drr_remark;
		public string DRR_Remark
		{
		    get{ return _drr_remark; }
			set{ _drr_remark = value;}
		}
		
		private string _drr_number;
		public string DRR_Number
		{
		    get{ return _drr_number; }
			set{ _drr_number = value;}
		}
		
	}
}
