/*
 * Keeps the WeChat interface settings and the WeChat custom menu value in rows of the
 * system-configuration table, using DAL_ErpSystemConfigure for storage. The settings row, keyed by
 * "MicroInterfaceSet", holds XML that DAL_SaveXMLConfig builds from a Model_MicroInterface. The
 * constructor loads that row, or inserts it with defaults on first use, and keeps it in a field so
 * UpdateMicroInterfaceSet can regenerate the XML and write it back. The custom menu lives in a
 * separate row, keyed by "MicroInterfaceCustommenu", that is read or created on demand and updated
 * as a whole row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;
using System.Runtime.Serialization.Formatters.Binary;
using OBLERIX.DAL;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 微官网接口
    /// </summary>
    public class DAL_MicroInterface
    {
        DAL_ErpSystemConfigure scfDal = new DAL_ErpSystemConfigure();
        /// <summary>
        /// Cached settings row: the constructor fills it, and UpdateMicroInterfaceSet changes its
        /// value and saves it, so both must see the same instance.
        /// </summary>
        OBLERIX.Model.Model_ErpSystemConfigure scfModel = new Model_ErpSystemConfigure();
        /// <summary>
        /// Stays null until the constructor runs; UpdateMicroInterfaceSet depends on the
        /// constructor having assigned it.
        /// </summary>
        DAL_SaveXMLConfig sxmlDal = null;
        /// <summary>
        /// Serves both as the Sconfig_Code lookup key and as the root name handed to
        /// DAL_SaveXMLConfig.
        /// </summary>
        string rootNodeName = "MicroInterfaceSet";

        /// <summary>
        /// The constructor hands this instance to DAL_SaveXMLConfig; the setter only reassigns this
        /// field.
        /// </summary>
        Model_MicroInterface model = new Model_MicroInterface();
        /// <summary>
        /// 微信接口设置
        /// </summary>
        public Model_MicroInterface Model
        {
            get { return model; }
            set { model = value; }
        }
        string CustommenuCode = "MicroInterfaceCustommenu";
        public DAL_MicroInterface()
        {
            // Every construction checks for the row first, so only the first instance ever inserts
            // it.
            bool b = scfDal.Exists("Sconfig_Code",rootNodeName);
            if (b)
            {
                scfModel = (Model_ErpSystemConfigure)scfDal.GetModelObject("Sconfig_Code", rootNodeName);
                sxmlDal = new DAL_SaveXMLConfig(scfModel.Sconfig_Value,this.Model, rootNodeName);
            }
            else
            {
                // With no stored XML, DAL_SaveXMLConfig is given null and the model, and its
                // XmlString is then saved as the initial value.
                sxmlDal = new DAL_SaveXMLConfig(null, this.Model, rootNodeName);
                scfModel.Sconfig_Code = rootNodeName;
                scfModel.Sconfig_Name = "微信接口设置";
                scfModel.Sconfig_Order = 99;
                scfModel.Sconfig_IsEnabled = true;
                scfModel.Sconfig_Remark = "保存微信接口设置Xml值";
                scfModel.Sconfig_Type = "System";
                scfModel.Sconfig_CreateDatetime = DateTime.Now;
                scfModel.Sconfig_Value = sxmlDal.XmlString;
                scfModel.Sconfig_CreateName = "System";
                // Inserts the new row; later updates locate it by Sconfig_Code.
                scfDal.Add(scfModel);
            }

        }
        #region 微信接口设置
        /// <summary>
        /// 更改微信接口设置
        /// </summary>
        /// <param name="model">用于保存消息类型设置的实体</param>
        /// <returns></returns>
        public bool UpdateMicroInterfaceSet(Model_MicroInterface model)
        {
            // The order matters: regenerate the XML, copy it into the cached row, then persist.
            // Without the copy, the stale XML would be written back.
            sxmlDal.UpdateXMLConfig(model);
            scfModel.Sconfig_Value = sxmlDal.XmlString;
            return scfDal.Update(scfModel, "Sconfig_Code", "=", "ID");
        }
        #endregion

        #region 微信接口自定义菜单设置
        /// <summary>
        /// 获取微信接口自定义菜单模型
        /// </summary>
        /// <returns></returns>
        public OBLERIX.Model.Model_ErpSystemConfigure GetCustommenuModel()
        {
            // This local shadows the field of the same name, so the custom menu row never replaces
            // the cached settings row.
            OBLERIX.Model.Model_ErpSystemConfigure scfModel = new Model_ErpSystemConfigure();
            bool b = scfDal.Exists("Sconfig_Code", CustommenuCode);
            if (b)
            {
                scfModel = (Model_ErpSystemConfigure)scfDal.GetModelObject("Sconfig_Code", CustommenuCode);
            }
            else
            {
                scfModel.Sconfig_Code = CustommenuCode;
               scfModel.Sconfig_Name = "微信接口自定义菜单设置";
               scfModel.Sconfig_Order = 99;
               scfModel.Sconfig_IsEnabled = true;
               scfModel.Sconfig_Remark = "保存微信接口自定义菜单设置值";
               scfModel.Sconfig_Type = "System";
               scfModel.Sconfig_CreateDatetime = DateTime.Now; 
               // A newly created menu row starts with an empty value.
               scfModel.Sconfig_Value = "";
               scfModel.Sconfig_CreateName = "System";
                scfDal.Add(scfModel);
            }

            // Returns either the loaded row or the row just inserted.
            return scfModel; 
         }

        /// <summary>
        /// 更改微信接口自定义菜单模型
        /// </summary>
        /// <param name="_CustommenuModelModel">自定义菜单模型</param>
        /// <returns></returns>
        public bool UpdateMicroInterfaceCustommenuModel(OBLERIX.Model.Model_ErpSystemConfigure _CustommenuModelModel)
        {

            // Expects a row such as the one GetCustommenuModel returns, with its Sconfig_Code
            // intact.
            return scfDal.Update(_CustommenuModelModel, "Sconfig_Code", "=", "ID");
        }
        #endregion
    }
}
