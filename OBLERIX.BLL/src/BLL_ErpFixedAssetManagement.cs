/*
 * Adds two fixed-asset operations to the inherited base: a filtered view query that returns a
 * DataSet and an album update by ID that returns success.
 */
using System.Data;

namespace OBLERIX.BLL
{
	public class BLL_ErpFixedAssetManagement : BaseBLL.BaseBLL_ErpFixedAssetManagement
	{
		public BLL_ErpFixedAssetManagement()
		{
		}
		#region  新增函数
		public System.Data.DataSet View_tb_ErpFixedAssetManagement(string StrWhere)
		{
			// A new data-layer object is built on every call, so nothing is kept between calls.
			OBLERIX.DAL.DAL_ErpFixedAssetManagement dal = new OBLERIX.DAL.DAL_ErpFixedAssetManagement();
			return dal.View_tb_ErpFixedAssetManagement(StrWhere);
		}
		public bool updateFam_PhotoAlbum(int ID)
		{
			OBLERIX.DAL.DAL_ErpFixedAssetManagement dal = new OBLERIX.DAL.DAL_ErpFixedAssetManagement();
			return dal.updateFam_PhotoAlbum(ID);
		}
		#endregion
	}
}
