/*
 * Describes one service package header for a shop: its number, name, price, class code and class
 * name, an enable status, a remark and audit fields. It is a serializable plain entity in which
 * every property stores and returns its private field unchanged. As a result, the price is not
 * derived from any package lines, and the status is whatever string the caller puts in.
 */
using System;
namespace OBLERIX.Model
{
	/// <summary>
	/// Model_ErpMemberCardServicePackageSet:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
	public class Model_ErpMemberCardServicePackageSet
	{
		public Model_ErpMemberCardServicePackageSet()
		{}
		#region Model
		private int _id;
		private string _mscps_dividedshop;
		private string _mscps_packagenumber;
		private string _mscps_packagename;
		/// <summary>
		/// The price is a decimal defaulting to 0; it is stored as given and not summed from
		/// per-service figures.
		/// </summary>
		private decimal _mscps_packageprice;
		/// <summary>
		/// Class code and class name are kept side by side as separate strings, so changing one
		/// does not update the other.
		/// </summary>
		private string _mscps_packageclass;
		private string _mscps_packageclassname;
		/// <summary>
		/// The status is a string with no initializer, so a new instance reads null until it is
		/// set.
		/// </summary>
		private string _mscps_packagestatus;
		private string _mscps_packageremark;
		/// <summary>
		/// Create and update stamps default to DateTime.MinValue and null and are filled only by
		/// callers.
		/// </summary>
		private DateTime _mscps_createdatetime;
		private string _mscps_createname;
		private DateTime _mscps_updatedatetime;
		private string _mscps_updatename;
		/// <summary>
		/// 自增
		/// </summary>
		public int ID
		{
            set{ _id=value;}
            get{return _id;}
		}
		/// <summary>
		/// 店铺代码
		/// </summary>
		public string MscPs_DividedShop
		{
            set{ _mscps_dividedshop=value;}
            get{return _mscps_dividedshop;}
		}
		/// <summary>
		/// 服务套餐编码
		/// </summary>
		public string MscPs_PackageNumber
		{
            set{ _mscps_packagenumber=value;}
            get{return _mscps_packagenumber;}
		}
		/// <summary>
		/// 服务套餐名称
		/// </summary>
		public string MscPs_PackageName
		{
            set{ _mscps_packagename=value;}
            get{return _mscps_packagename;}
		}
		/// <summary>
		/// 服务套餐价格
		/// </summary>
		public decimal MscPs_PackagePrice
		{
            set{ _mscps_packageprice=value;}
            get{return _mscps_packageprice;}
		}
		/// <summary>
		/// 服务套餐分类
		/// </summary>
		public string MscPs_PackageClass
		{
            set{ _mscps_packageclass=value;}
            get{return _mscps_packageclass;}
		}
		/// <summary>
		/// 服务套餐分类名称
		/// </summary>
		public string MscPs_PackageClassName
		{
            set{ _mscps_packageclassname=value;}
            get{return _mscps_packageclassname;}
		}
		/// <summary>
		/// 启用状态
		/// </summary>
		public string MscPs_PackageStatus
		{
            set{ _mscps_packagestatus=value;}
            get{return _mscps_packagestatus;}
		}
		/// <summary>
		/// 备注说明
		/// </summary>
		public string MscPs_PackageRemark
		{
            set{ _mscps_packageremark=value;}
            get{return _mscps_packageremark;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MscPs_CreateDatetime
		{
            set{ _mscps_createdatetime=value;}
            get{return _mscps_createdatetime;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public string MscPs_CreateName
		{
            set{ _mscps_createname=value;}
            get{return _mscps_createname;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime MscPs_UpdateDateTime
		{
            set{ _mscps_updatedatetime=value;}
            get{return _mscps_updatedatetime;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string MscPs_UpdateName
		{
            set{ _mscps_updatename=value;}
            get{return _mscps_updatename;}
		}
		#endregion Model

	}
}
