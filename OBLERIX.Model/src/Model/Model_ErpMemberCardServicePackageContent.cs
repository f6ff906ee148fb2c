/*
 * Holds one line of a service package: the package number and name, one service number and its
 * content, and how many of that service the package includes, plus create and update audit fields.
 * It is a serializable entity whose properties read and write private fields directly.
 */
using System;
namespace OBLERIX.Model
{
	/// <summary>
	/// Model_ErpMemberCardServicePackageContent:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
	public class Model_ErpMemberCardServicePackageContent
	{
		public Model_ErpMemberCardServicePackageContent()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Each object holds a single service, so listing several services under one package takes
		/// several objects carrying the same package number. Nothing here keeps their package names
		/// in step.
		/// </summary>
		private string _mscpc_packagenumber;
		private string _mscpc_packagename;
		private string _mscpc_memberservicenumber;
		private string _mscpc_memberservicecontent;
		/// <summary>
		/// The service count is a plain int defaulting to 0, with no lower-bound check in the
		/// setter.
		/// </summary>
		private int _mscpc_memberservicecount;
		/// <summary>
		/// The audit times read DateTime.MinValue and the names read null until a caller sets them.
		/// </summary>
		private DateTime _mscpc_createdatetime;
		private string _mscpc_createname;
		private DateTime _mscpc_updatedatetime;
		private string _mscpc_updatename;
		/// <summary>
		/// 自增
		/// </summary>
		public int ID
		{
            set{ _id=value;}
            get{return _id;}
		}
		/// <summary>
		/// 服务套餐编码
		/// </summary>
		public string MscPc_PackageNumber
		{
            set{ _mscpc_packagenumber=value;}
            get{return _mscpc_packagenumber;}
		}
		/// <summary>
		/// 服务套餐名称
		/// </summary>
		public string MscPc_PackageName
		{
            set{ _mscpc_packagename=value;}
            get{return _mscpc_packagename;}
		}
		/// <summary>
		/// 对应服务编码
		/// </summary>
		public string MscPc_MemberServiceNumber
		{
            set{ _mscpc_memberservicenumber=value;}
            get{return _mscpc_memberservicenumber;}
		}
		/// <summary>
		/// 对应服务项目
		/// </summary>
		public string MscPc_MemberServiceContent
		{
            set{ _mscpc_memberservicecontent=value;}
            get{return _mscpc_memberservicecontent;}
		}
		/// <summary>
		/// 服务数量
		/// </summary>
		public int MscPc_MemberServiceCount
		{
            set{ _mscpc_memberservicecount=value;}
            get{return _mscpc_memberservicecount;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MscPc_CreateDatetime
		{
            set{ _mscpc_createdatetime=value;}
            get{return _mscpc_createdatetime;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public string MscPc_CreateName
		{
            set{ _mscpc_createname=value;}
            get{return _mscpc_createname;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime MscPc_UpdateDateTime
		{
            set{ _mscpc_updatedatetime=value;}
            get{return _mscpc_updatedatetime;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string MscPc_UpdateName
		{
            set{ _mscpc_updatename=value;}
            get{return _mscpc_updatename;}
		}
		#endregion Model

	}
}
