/*
 * Carries one record that links a member card number to a service number, its content text, a
 * total count and a remaining count. It is a serializable plain entity whose properties pass
 * values straight through to private fields.
 */
using System;
namespace OBLERIX.Model
{
	/// <summary>
	/// Model_ErpMemberCardServiceContent:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
	public class Model_ErpMemberCardServiceContent
	{
		public Model_ErpMemberCardServiceContent()
		{}
		#region Model
		private int _id;
		private string _mcse_number;
		private string _mcse_memberservicenumber;
		private string _mcse_servicecontent;
		/// <summary>
		/// Total and remaining counts are stored separately and never derived from each other. For
		/// example, a total of 10 with 3 used only reads as remaining 7 if the caller writes 7, and
		/// nothing stops remaining from exceeding total or going negative.
		/// </summary>
		private int _mcse_servicetotalcount;
		private int _mcse_servicecount;
		/// <summary>
		/// The time field reads DateTime.MinValue until a caller assigns it.
		/// </summary>
		private DateTime _mcse_updatedatetime;
		private string _mcse_updatename;
		/// <summary>
		/// 自增
		/// </summary>
		public int ID
		{
            set{ _id=value;}
            get{return _id;}
		}
		/// <summary>
		/// 会员卡编号
		/// </summary>
		public string Mcse_Number
		{
            set{ _mcse_number=value;}
            get{return _mcse_number;}
		}
		/// <summary>
		/// 会员卡服务编号
		/// </summary>
		public string Mcse_MemberServiceNumber
		{
            set{ _mcse_memberservicenumber=value;}
            get{return _mcse_memberservicenumber;}
		}
		/// <summary>
		/// 会员卡对应服务内容
		/// </summary>
		public string Mcse_ServiceContent
		{
            set{ _mcse_servicecontent=value;}
            get{return _mcse_servicecontent;}
		}
		/// <summary>
		/// 服务总次数
		/// </summary>
		public int Mcse_ServiceTotalCount
		{
            set{ _mcse_servicetotalcount=value;}
            get{return _mcse_servicetotalcount;}
		}
		/// <summary>
		/// 服务剩余次数
		/// </summary>
		public int Mcse_ServiceCount
		{
            set{ _mcse_servicecount=value;}
            get{return _mcse_servicecount;}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime Mcse_UpdateDateTime
		{
            set{ _mcse_updatedatetime=value;}
            get{return _mcse_updatedatetime;}
		}
		/// <summary>
		/// 添加人
		/// </summary>
		public string Mcse_UpdateName
		{
            set{ _mcse_updatename=value;}
            get{return _mcse_updatename;}
		}
		#endregion Model

	}
}
