/*
 * Keeps one shop's settings model as XML in a system configuration row whose Sconfig_Code is the
 * shop ID. The constructor either loads that row and hands its XML to DAL_SaveXMLConfig, or, for a
 * new non-blank ID, serializes the fresh model and inserts a row. UpdateCurrentShopSetting later
 * writes a changed model back through the same helper into the same row object.
 */
using System;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.CustomAttributes;
using Newtonsoft.Json;

namespace OBLERIX.DAL
{
    public class DAL_CurrentShopSetting
    {
        DAL_ErpSystemConfigure scfDal = new DAL_ErpSystemConfigure();
        Model_ErpSystemConfigure scfModel = new Model_ErpSystemConfigure();

        /// <summary>
        /// Stays null when the ID has no stored row and is blank; UpdateCurrentShopSetting uses it
        /// without a check.
        /// </summary>
        DAL_SaveXMLConfig sxmlDal = null;
        DAL_ErpCompanyInfo compInfoDal = new DAL_ErpCompanyInfo();
        string rootNodeName = "CurrentShopSetting";
        private Model_CurrentShopSetting model = new Model_CurrentShopSetting();

        public DAL_CurrentShopSetting(string currentShopID)
        {
            Model.StudioStoreNumbers = currentShopID;
            bool existsState = scfDal.Exists("Sconfig_Code", currentShopID);
            if (existsState == true)
            {
                scfModel = (Model_ErpSystemConfigure)scfDal.GetModelObject("Sconfig_Code", currentShopID);
                sxmlDal = new DAL_SaveXMLConfig(scfModel.Sconfig_Value, this.Model, rootNodeName);
            }
            else
            {
                // A whitespace-only ID counts as blank, so nothing is created or stored.
                if (currentShopID.Trim().Length>0)
                {
                    sxmlDal = new DAL_SaveXMLConfig(null, this.Model, rootNodeName);

                    scfModel.Sconfig_Code = currentShopID;
                    scfModel.Sconfig_Name = "本店设置";
                    scfModel.Sconfig_Order = 99;
                    scfModel.Sconfig_IsEnabled = true;
                    scfModel.Sconfig_Remark = "保存系统本店设置Xml值";
                    scfModel.Sconfig_Type = "System";
                    scfModel.Sconfig_CreateDatetime = DateTime.Now;
                    scfModel.Sconfig_Value = sxmlDal.XmlString;
                    scfModel.Sconfig_CreateName = "System";
                    scfDal.Add(scfModel); 
                }
            }
        }
        public Model_CurrentShopSetting Model
        {
            get { return model; }
            set { model = value; }
        }

        public bool UpdateCurrentShopSetting(Model_CurrentShopSetting model)
        {
            sxmlDal.UpdateXMLConfig(model);
            scfModel.Sconfig_Value = sxmlDal.XmlString;
            // The XML is rebuilt from the given model before saving, and the result of
            // scfDal.Update is returned as is.
            return scfDal.Update(scfModel, "Sconfig_Code", "=", "ID");
        }
    }
}
