/*
 * Records one use of a card service as a serializable plain entity with pass-through properties.
 * It holds the shop, card number, service number and content, the count used this time, the count
 * left afterwards, and who made the change and when.
 */
using System;
namespace OBLERIX.Model
{
	/// <summary>
	/// Model_ErpMemberCardServiceContentUseLog:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
	public class Model_ErpMemberCardServiceContentUseLog
	{
		public Model_ErpMemberCardServiceContentUseLog()
		{}
		#region Model
		private int _id;
		private string _mcsl_dividedshop;
		private string _mcsl_number;
		private string _mcsl_memberservicenumber;
		private string _mcsl_servicecontent;
		/// <summary>
		/// The used count and the after-use count are two unrelated ints here. For a card with 5
		/// remaining and 2 used, the caller must compute and store 3 itself. The entity does not
		/// check that either value is non-negative.
		/// </summary>
		private int _mcsl_serviceuesnumber;
		private int _mcsl_serviceuesafternumber;
		/// <summary>
		/// The time field starts at DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _mcsl_updatedatetime;
		private string _mcsl_updatename;
		/// <summary>
		/// 自增
		/// </summary>
		public int ID
		{
            set{ _id=value;}
            get{return _id;}
		}
		/// <summary>
		/// 店铺编号
		/// </summary>
		public string Mcsl_DividedShop
		{
            set{ _mcsl_dividedshop=value;}
            get{return _mcsl_dividedshop;}
		}
		/// <summary>
		/// 会员卡编号
		/// </summary>
		public string Mcsl_Number
		{
            set{ _mcsl_number=value;}
            get{return _mcsl_number;}
		}
		/// <summary>
		/// 服务编号
		/// </summary>
		public string Mcsl_MemberServiceNumber
		{
            set{ _mcsl_memberservicenumber=value;}
            get{return _mcsl_memberservicenumber;}
		}
		/// <summary>
		/// 服务内容
		/// </summary>
		public string Mcsl_ServiceContent
		{
            set{ _mcsl_servicecontent=value;}
            get{return _mcsl_servicecontent;}
		}
		/// <summary>
		/// 本次使用服务次数
		/// </summary>
		public int Mcsl_ServiceUesNumber
		{
            set{ _mcsl_serviceuesnumber=value;}
            get{return _mcsl_serviceuesnumber;}
		}
		/// <summary>
		/// 使用服务后剩余次数
		/// </summary>
		public int Mcsl_ServiceUesAfterNumber
		{
            set{ _mcsl_serviceuesafternumber=value;}
            get{return _mcsl_serviceuesafternumber;}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime Mcsl_UpdateDateTime
		{
            set{ _mcsl_updatedatetime=value;}
            get{return _mcsl_updatedatetime;}
		}
		/// <summary>
		/// 操作人
		/// </summary>
		public string Mcsl_UpdateName
		{
            set{ _mcsl_updatename=value;}
            get{return _mcsl_updatename;}
		}
		#endregion Model

	}
}
