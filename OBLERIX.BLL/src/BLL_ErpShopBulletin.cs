/*
 * Business logic for shop bulletins. It lists the bulletins a user may see, with paging and
 * optional type, date and row filters, and it creates, edits and deletes bulletins. Each bulletin
 * row is paired with a visibility row, linked by the bulletin number ("GG" plus a timestamp and
 * random digits). Both rows are queued as commands and passed together to
 * BaseBllOperate.ExecuteSqlTran. Attachments are written to disk and stored on the bulletin as one
 * '|'-separated string of relative paths, which GetBulletinList splits back into a list.
 * Visibility is a comma-separated list of user ids, where "1" means the bulletin is shown to
 * everyone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.WinAPI;


namespace OBLERIX.BLL
{
    /// <summary>
    /// The dal field, GetModel and the command builders used unqualified here are inherited from
    /// BaseBLL_ErpShopBulletin.
    /// </summary>
    public class BLL_ErpShopBulletin : BaseBLL_ErpShopBulletin
    {
        public BLL_ErpShopBulletin()
        { ; }
        /// <summary>
        /// 获取公告信息列表
        /// </summary>
        public Result GetBulletinList(string strBulletinType, string strUserId, int pageIndex, int pageCount, string strDateTimeStart, string strDateTimeEnd, string strRootDirectory = "", string Id = "")
        {
            // A null id becomes empty, and single quotes are doubled so the id can sit inside the
            // SQL string literal built next.
            string safeUserId = (strUserId ?? "").Replace("'", "''");
            // The id is matched as a whole entry of the comma-separated visibility list. Rows
            // with no list or with "1" are shown to everyone.
            string strWhere = "(','+Announced_issuerID+',' like '%," + safeUserId + ",%' or Announced_issuerID is null or Announced_issuerID = '1') ";//---获取属于特定的员工的公告信息
            // The date-range text is appended directly after the visibility clause, with no
            // connector added here.
            strWhere += OtherCommonModel.GetDateTime("Bulletin_ReleaseTime", strDateTimeStart, strDateTimeEnd);

            //搜索条件
            if (!string.IsNullOrEmpty(strBulletinType))
            {
               
                strWhere += "And Bulletin_announcement = '" + strBulletinType.Trim().Replace("'", "''") + "'";

            }
            // Id defaults to "", so the exact-row filter is only added when a caller passes an id.
            if (!string.IsNullOrEmpty(Id.Trim()))
            {
                if (strWhere != "")
                {
                    strWhere += " and ";
                }
                strWhere += "tb_ErpShopBulletin.ID='" + Id.Replace("'", "''") + "'";
            }
            // The paging clause comes from pageIndex and pageCount, and the visibility, type, date
            // and id conditions go in as the where text.
            DataTable dt = BLL_ErpOrderView.GetData_BulletinList(strWhere, DAL.Common.DAL_Com_Data.GetPageWhere(pageIndex, pageCount));
            List<object> lstCon = new List<object>();
            foreach (DataRow row in dt.Rows)
            {
                // The attachment column holds paths joined by '|', the format SaveOrChangeFileData
                // writes. Blank entries from empty columns or doubled separators are skipped
                // below.
                string[] strFilePath = row["文件路径"].ToString().Trim().Split(new char[]{'|'});

                List<object> lstPicPath = new List<object>();
                foreach(string strFP in strFilePath)
                {
                    if (strFP.Trim().Length > 0)
                    {
                        dynamic picPath = new ExpandoObject();
                        // Doubled backslashes collapse first, then every backslash becomes a
                        // forward slash; for example \UploadFiles\Announcement\GG1\a.png becomes
                        // /UploadFiles/Announcement/GG1/a.png.
                        picPath.FilePath = strFP.Trim().Replace("\\\\","\\").Replace("\\","/");
                        lstPicPath.Add(picPath);
                    }
                }
                // For example, reader list "12,345" is wrapped to ",12,345,". User "34" searches
                // for ",34," and is not marked read, even though "345" contains those digits.
                bool read=false;
                // Read status is a whole-entry match on the comma-separated reader list.
                if(("," + row["已读人员"].ToString().Trim() + ",").IndexOf("," + strUserId.Trim() + ",")!=-1)
                {
                    read=true;
                }
              
                // Each row becomes a dynamic object, and these property names are what the caller
                // receives.
                dynamic s = new ExpandoObject();
                s.IDCode = row["公告ID"].ToString().Trim();
                s.BulletinType = row["公告类型"].ToString().Trim();
                s.ReleaseName = row["发布人姓名"].ToString().Trim();
                s.ReleaseTime = row["发布时间"].ToString().Trim();
                s.TitleName = row["标题"].ToString().Trim();
                s.Content = row["内容"].ToString().Trim();
                s.IsRead = read;
                s.FilePathList = lstPicPath;
                // Reader names are resolved from the raw comma-separated reader list, not from the
                // IsRead result.
                s.ReadName = BLL_ErpOrderView.GetUserName(row["已读人员"]);
                lstCon.Add(s);
            }
            
            // An empty result set still returns Status true, with an empty Data list.
            return new Result<object>() {Data=lstCon, Status = true, StatusCode = 1, StatusMsg = "成交" };
        }

        /// <summary>
        /// 创建公告信息
        /// </summary>
        /// <param name="strStoreNumber">商店编号</param>
        /// <param name="strUserId">创建公告用户</param>
        /// <param name="strBulletinType">公告类型</param>
        /// <param name="strBulletinTitle">公告标题</param>
        /// <param name="strBulletinContent">公告内容</param>
        /// <param name="strVisualPerson">可见人员</param>
        /// <returns></returns>
        public Result CreateBulletin(string strStoreNumber,string strUserId,string strBulletinType,string strBulletinTitle,string strBulletinContent,string strVisualPerson)
        {            
            List<CommandInfo> lstCommand = new List<CommandInfo>();
            Model_ErpShopBulletin model = new Model_ErpShopBulletin();
            // The number is "GG", then a 14-digit second-resolution timestamp, then a random value
            // from 100 to 999, giving 19 characters in all.
            model.Bulletin_TheID = "GG" + DateTime.Now.ToString("yyyyMMddHHmmss") + new Random().Next(100, 1000);//获取系统编号
            model.Bulletin_DividedShop = strStoreNumber;
            model.Bulletin_issuerID = strUserId;
            model.Bulletin_announcement = strBulletinType;
            model.Bulletin_Title = strBulletinTitle;
            model.Bulletin_content = strBulletinContent;
            model.Bulletin_ReleaseTime = SDateTime.Now;
            model.Bulletin_Accessory = "";
            // The bulletin insert is only queued here; nothing runs until both commands go to
            // ExecuteSqlTran.
            lstCommand.Add(dal.GetAddCommandInfo(model, "ID"));
            Model_ErpShopDesignatedAnnounced modelSD = new Model_ErpShopDesignatedAnnounced();
            modelSD.Announced_issuerID = strVisualPerson;
            // "1" marks the bulletin as public for GetBulletinList. Any other list gets one fixed
            // extra id appended so that user also sees it.
            if (strVisualPerson != "1")
            {
                modelSD.Announced_issuerID += ",20141125111443713";//添加管理员操作的字段
            }
            // This number is the only link between the visibility row and the bulletin;
            // DeleteBulletin relies on it to remove both rows.
            modelSD.Announced_announcement = model.Bulletin_TheID;
            modelSD.readID = "";
            lstCommand.Add(new BLL_ErpShopDesignatedAnnounced().GetAddCommandInfo(modelSD, "ID"));
            // Success is judged by the affected-row count returned for the whole command list
            // being above zero.
            if (BaseBllOperate.ExecuteSqlTran(lstCommand) > 0)
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            return new Result() { Status = false, StatusCode = 0, StatusMsg = "成功" };
        }
       
        /// <summary>
        /// 删除公告
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public Result DeleteBulletin(int Id)
        {
            // The numeric row ID is used only to find the bulletin number, and both deletes are
            // keyed by that number. If no row is found, the null check short-circuits before any
            // SQL is executed.
            Model_ErpShopBulletin model = GetModel("ID", Id.ToString());
            if (model != null && BaseBllOperate.ExecuteSqlTran(new List<CommandInfo> { dal.GetDeleteCommandInfo("Bulletin_TheID", "=", model.Bulletin_TheID), new BLL_ErpShopDesignatedAnnounced().GetDeleteCommandInfo("Announced_announcement", "=", model.Bulletin_TheID) }) > 0)
            {
                return new Result() { Status = true,StatusCode = 1, StatusMsg = "成功" };
            }
            else 
            {
                return new Result() { Status = false, StatusCode = 0, StatusMsg = "删除失败" };
            }
           
        }

        /// <summary>
        /// 获取公告类型信息列表
        /// </summary>
        /// <returns></returns>
        public Result GetBulletinTypeList()
        {
            // The six type names are hard-coded and returned in this order.
            List<object> ls = new List<object>();

            dynamic dailyNotices = new ExpandoObject();
            dailyNotices.TypeName = "日常公告";
            ls.Add(dailyNotices);
            dynamic rulesAndRegulations = new ExpandoObject();
            rulesAndRegulations.TypeName = "规章制度";
            ls.Add(rulesAndRegulations);
            dynamic honours = new ExpandoObject();
            honours.TypeName = "荣誉表彰";
            ls.Add(honours);
            dynamic penaltyWarnings = new ExpandoObject();
            penaltyWarnings.TypeName = "惩罚警示";
            ls.Add(penaltyWarnings);
            dynamic staffHandbook = new ExpandoObject();
            staffHandbook.TypeName = "员工手册";
            ls.Add(staffHandbook);
            dynamic studyMaterials = new ExpandoObject();
            studyMaterials.TypeName = "学习资料";
            ls.Add(studyMaterials);
            
            return new Result<object> { Data = ls, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 添加或更新ErpShopBulletin
        /// </summary>
        public Result AddOrUpdateErpShopBulletin(string TheID,string announcement,string Title,
            string content, string ReleaseTime ,string tempPath, string[] filePath, string[] fileImage,string perLogin,string employeeId,string isUserId, string DividedShop)
        {
            // Any exception, including the ArgumentException from SaveOrChangeFileData, becomes a
            // failure Result carrying the exception message; StatusCode is left at its default.
            try
            {
                BLL_ErpOrder erpOrder = new BLL_ErpOrder();
                BLL_ErpShopBulletin blErpShopBulletin = new BLL_ErpShopBulletin();
                BLL_ErpShopDesignatedAnnounced blErpShopDesignatedAnnounced = new BLL_ErpShopDesignatedAnnounced();

                Model_ErpShopBulletin modelErpShopBulletin=null;

                Model_ErpShopDesignatedAnnounced modelErpShopDesignatedAnnounced=null;

                List<CommandInfo> LstSqlComand = new List<CommandInfo>();
                string fileData = "";
                // A non-empty TheID edits that bulletin. A null or empty TheID creates a new one.
                if (!string.IsNullOrEmpty(TheID))
                {
                    // Files are saved before any SQL runs, so they are on disk whether or not the
                    // transaction later succeeds.
                    fileData = SaveOrChangeFileData(tempPath, filePath, fileImage, TheID);

                    modelErpShopBulletin = blErpShopBulletin.GetModel("Bulletin_TheID", TheID);
                    // Bulletin_DividedShop is not reassigned, so an edit keeps the bulletin's
                    // original shop.
                    modelErpShopBulletin.Bulletin_issuerID = employeeId;
                    modelErpShopBulletin.Bulletin_announcement = announcement;
                    modelErpShopBulletin.Bulletin_Title = Title;
                    modelErpShopBulletin.Bulletin_content = content;
                    modelErpShopBulletin.Bulletin_ReleaseTime = SDateTime.Now;
                    // The attachment string is replaced by whatever SaveOrChangeFileData returns,
                    // so an edit with no files stores "" and drops the earlier list.
                    modelErpShopBulletin.Bulletin_Accessory = fileData;
                    modelErpShopBulletin.Bulletin_ReleaseTime = SDateTime.Now;

                    // The update command locates the row by its "ID" column, taken from the loaded
                    // model.
                    LstSqlComand.Add(blErpShopBulletin.GetUpdateCommandInfo(modelErpShopBulletin, "ID", "=", "ID"));
                 

                    // The visibility row is found by the bulletin number, and readID is reset
                    // below, so every edit clears who has read the bulletin.
                    modelErpShopDesignatedAnnounced = blErpShopDesignatedAnnounced.GetModel("Announced_announcement", TheID);

                    // Only the exact text "指定人员" uses the isUserId list; any other value makes the
                    // bulletin public with "1". Unlike CreateBulletin, no extra fixed id is
                    // appended.
                    if (perLogin.Equals("指定人员"))
                    {
                        modelErpShopDesignatedAnnounced.Announced_issuerID = isUserId;
                    }
                    else
                    {
                        modelErpShopDesignatedAnnounced.Announced_issuerID = "1";
                    }
                    modelErpShopDesignatedAnnounced.Announced_announcement = TheID;
                    modelErpShopDesignatedAnnounced.readID = "";

                    LstSqlComand.Add(blErpShopDesignatedAnnounced.GetUpdateCommandInfo(modelErpShopDesignatedAnnounced, "ID", "=", "ID"));
                
                }
                else
                {
                    // The number is generated before the files are saved because it names their
                    // folder. It uses the same format as in CreateBulletin.
                    TheID = "GG" + SDateTime.Now.ToString("yyyyMMddHHmmss") + new Random().Next(100, 1000);
                    fileData = SaveOrChangeFileData(tempPath, filePath, fileImage, TheID);

                    modelErpShopBulletin = new Model_ErpShopBulletin();
                    modelErpShopBulletin.Bulletin_DividedShop = DividedShop;
                    modelErpShopBulletin.Bulletin_issuerID = employeeId;
                    modelErpShopBulletin.Bulletin_announcement = announcement;
                    modelErpShopBulletin.Bulletin_Title = Title;
                    modelErpShopBulletin.Bulletin_content = content;
                    modelErpShopBulletin.Bulletin_ReleaseTime = SDateTime.Now;
                    modelErpShopBulletin.Bulletin_Accessory = fileData;
                    modelErpShopBulletin.Bulletin_TheID = TheID;
              

                    LstSqlComand.Add(blErpShopBulletin.GetAddCommandInfo(modelErpShopBulletin, "ID"));

                    modelErpShopDesignatedAnnounced = new Model_ErpShopDesignatedAnnounced();
                    
                    if (perLogin.Equals("指定人员"))
                    {
                        modelErpShopDesignatedAnnounced.Announced_issuerID = isUserId;
                    }
                    else
                    {
                        modelErpShopDesignatedAnnounced.Announced_issuerID = "1";
                    }
                 
                    modelErpShopDesignatedAnnounced.Announced_announcement = modelErpShopBulletin.Bulletin_TheID;
                    modelErpShopDesignatedAnnounced.readID = "";

                    LstSqlComand.Add(blErpShopDesignatedAnnounced.GetAddCommandInfo(modelErpShopDesignatedAnnounced, "ID"));

                }
               
                // Both commands, update pair or insert pair, are submitted together.
                if (BaseBllOperate.ExecuteSqlTran(LstSqlComand) > 0)
                {
                    return new Result() { Status = true, StatusCode = 1, StatusMsg = "操作成功" };
                }
                else
                {
                    return new Result() { Status = false, StatusCode = 0, StatusMsg = "操作失败" };
                }
            }
            catch (Exception ex)
            {
                return new Result() { Status = false, StatusMsg = ex.Message };
            }
        }

        /// <summary>
        ///保存或更改文件数据
        /// </summary>
        /// <param name="mainDirPath"></param>
        /// <param name="filePath"></param>
        /// <param name="fileImage"></param>
        /// <param name="GGNumber"></param>
        /// <returns></returns>
        private string SaveOrChangeFileData(string mainDirPath, string[] filePath, string[] fileImage, string GGNumber)
        {
          
            // Builds the '|'-joined relative path list and writes each file. filePath and
            // fileImage are parallel arrays indexed by j.
            string strFileInfo = "";

           
            int j = 0;
           
            foreach (string fdc in filePath)
            {
                // Empty entries are skipped but still advance j, so for filePath ["",
                // "C:\t\a.png"] the data in fileImage[1] is saved as a.png.
                if (!string.IsNullOrEmpty(fdc))
                {
                    if (!string.IsNullOrEmpty(strFileInfo))
                    {
                        strFileInfo += "|";
                    }
                    // GetFileName drops the client directory. For example, "C:\t\a.png" with
                    // number GG1 is stored as \UploadFiles\Announcement\GG1\a.png.
                    string strSingleFile = @"\UploadFiles\Announcement\" + GGNumber + @"\" + System.IO.Path.GetFileName(fdc);
                    strFileInfo += strSingleFile;

                    // Both folders are resolved to full paths, and the target must be strictly
                    // longer than the base and start with it. An empty number fails the length
                    // test, and one containing ".." that climbs out of the base fails the prefix
                    // test, so either one throws.
                    string strBaseDir = System.IO.Path.GetFullPath(mainDirPath + @"\UploadFiles\Announcement\");
                    string strTargetDir = System.IO.Path.GetFullPath(mainDirPath + @"\UploadFiles\Announcement\" + GGNumber + @"\");
                    if (strTargetDir.Length <= strBaseDir.Length || !strTargetDir.StartsWith(strBaseDir, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new ArgumentException("公告编号无效");
                    }

                    // The per-bulletin folder is created on first use; an existing folder is
                    // reused, and its older files are left in place.
                    if (!System.IO.Directory.Exists(mainDirPath + @"\UploadFiles\Announcement\" + GGNumber + @"\"))
                    {
                        System.IO.Directory.CreateDirectory(mainDirPath + @"\UploadFiles\Announcement\" + GGNumber + @"\");
                    }
                    // The j-th fileImage entry is passed to Base64Image.GenerateImage together
                    // with the full target path, built from the root directory plus the relative
                    // path.
                    Base64Image.GenerateImage(fileImage[j], mainDirPath + strSingleFile);
                   
                }
                j++;
            }
            // The result is empty when every filePath entry is blank.
            return strFileInfo;
        }


    }
}
