/*
 * Extends DAL_CurrentShopSetting and forwards the shop ID to its constructor. It adds one static
 * settings model that every instance in the process shares, whatever shop ID each was built with.
 */
using OBLERIX.DAL;
using OBLERIX.Model;
 
/*
 *功能说明:业务层类,处理对实体的逻辑功能,ERP应用程序配置表(每一个商家有当前应用程序设置).
 *源代码文件采用.net4.0 及C#语言编写
 * */
 
namespace OBLERIX.BLL
{
	public class BLL_CurrentShopSetting:DAL_CurrentShopSetting
	{
        #region 基础构造及其方法
        /// <summary>
        /// 构造有参函数,继承基类
        /// </summary>
        public BLL_CurrentShopSetting(string currentShopID):base(currentShopID) { } 
        /// <summary>
        /// 当前商家配置
        /// </summary>
        public static Model_CurrentShopSetting CurrentShopSet
        {
            // Starts as a new empty model, so it stays non-null until something assigns null.
            get { return currentShopSet; }
            set { currentShopSet = value; }
        }
        #endregion
        /// <summary>
        /// 当前商家配置
        /// </summary>
        private static Model_CurrentShopSetting currentShopSet = new Model_CurrentShopSetting();
	}
}
