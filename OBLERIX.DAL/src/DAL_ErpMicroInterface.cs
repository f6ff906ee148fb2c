/*
 * Data access for tb_ErpMicroInterface, which stores per-application interface settings such as
 * AppID, AppSecret, Token and URLs. Add, delete, update and load come from BaseDataOperate, which
 * gets the table name, a column list and a fresh Model_ErpMicroInterface from the overridden
 * properties. The typed methods only forward to the base, using ID as the key and as the column
 * left out of writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.DAL.BaseDAL;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:微信公众号_微信小程_抖音小程序_开放平台_第三方接口参数表
    /// </summary>
    public class DAL_ErpMicroInterface:BaseDataOperate
    {
        #region 默认配置文件
        /// <summary>
        /// An empty value means the getter uses the built-in column list; a non-empty value set
        /// through TableFieldNameString replaces it.
        /// </summary>
        private string tabFieldName = "";
        private string tableName = "tb_ErpMicroInterface";
        public override object ObjModel
        {
            get { return this.CurrentModel; }
        }
        public OBLERIX.Model.Model_ErpMicroInterface CurrentModel
        {
            // A new model is built on each read, so ObjModel never hands out a shared instance.
            get { return new OBLERIX.Model.Model_ErpMicroInterface(); }
        }

        public override string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }
        public override string TableFieldNameString
        {
            get
            {
                // Setting the property to "" restores the default list, because the getter treats
                // empty as unset. Bracketed names such as [Token] are quoted identifiers in SQL
                // Server, and the line breaks inside the verbatim string are only whitespace in
                // the SQL.
                return string.Equals(tabFieldName, "")? @"ID,MicroNumber,MicroName,PrimitiveID ,AppID,AppSecret,InterfaceUrl
                                          ,[Token]
                                          ,[EncodingAESKey]
                                          ,[VisitDomainName]
                                          ,[ThirdPartyPlatformURL]
                                          ,[APPEnterpriseID]" : tabFieldName;
            }
            set { tabFieldName = value; }
        }
        #endregion

        #region 基础方法
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">所要增加的实体类model</param>
        /// <returns>返回值（整数）大于零成功</returns>
        public bool Add(OBLERIX.Model.Model_ErpMicroInterface model)
        {
            // A one-argument call resolves here, leaving out the ID column.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">所要增加的实体类model</param>
        /// <param name="overlookFieldList">忽略传递值的字段列名,例：fileldPath1|fileID2|filed3</param>
        /// <returns>返回值（整数）大于零成功</returns>
        public bool Add(OBLERIX.Model.Model_ErpMicroInterface model, string overlookFieldList = "ID")
        {
            // Used only when the caller passes overlookFieldList explicitly.
            return base.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据:此删除代码只可删除一个主键的表,后面如果有扩展看看是否可防刷新主键封装一套代码(比如用:表:tab名|字段列:filed1,filed2,filed3|主键filed1,filed2,filed3)
        /// </summary>
        /// <param name="model">所要删除的实体类model</param>
        /// <returns>返回值（布尔）true成功;false失败</returns>
        public bool Delete(OBLERIX.Model.Model_ErpMicroInterface model)
        {
            // Only model.ID is used to pick the row.
            return base.Delete(model.ID);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">所要更新的实体类model</param>
        /// <returns>返回值（布尔）true成功;false失败</returns>
        public bool Update(OBLERIX.Model.Model_ErpMicroInterface model)
        {
            // Matches on ID with "=" and excludes ID from the written fields.
            return base.Update(model, "ID", "=", "ID");
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">所要更新的实体类model</param>
        /// <param name="filterFieldName">过滤条件列名</param>
        /// <param name="operators">过滤条件运算符，例："like"</param>
        /// <param name="overlookFieldList">忽略传值的字段列表，例：feild1,filed2,filed3</param>
        /// <returns>返回值（布尔）true成功;false失败</returns>
        public bool Update(OBLERIX.Model.Model_ErpMicroInterface model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到实体Model对象唯一键
        /// </summary>
        /// <param name="ID"></param>
        /// <returns>Model_ErpMicroInterface</returns>
        public OBLERIX.Model.Model_ErpMicroInterface GetModel(int ID)
        {
            return this.DataRowToModel(this.GetDataRow(ID));
        }
        /// <summary>
        /// 把数据转成成实体对象
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>Model_ErpMicroInterface</returns>
        public OBLERIX.Model.Model_ErpMicroInterface DataRowToModel(DataRow row)
        {
            // The as cast returns null when the base conversion yields null or another type, so
            // callers need to check the result.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpMicroInterface;
        }
        #endregion
    }
}
