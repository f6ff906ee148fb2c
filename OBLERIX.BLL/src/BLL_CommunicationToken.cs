/*
 * Issues, checks and persists access tokens that are grouped by enterprise, and answers permission
 * queries against a user's rights tables. CreateEnterpriseData must run first for an enterprise:
 * it adds that enterprise's entry to TokenList and loads saved tokens from its cookie.txt file.
 * Until then, every method that looks up the enterprise returns a failure result. CreateTokenData,
 * ChangeTokenData, GetTokenData and RemoveTokenData change that list and write all of it back to
 * the same file. A second, unpersisted list holds short-lived login tokens that are purged after
 * 20 minutes.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Model.API;
using OBLERIX.BLL.Common;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using Newtonsoft.Json;

namespace OBLERIX.BLL
{
    /// <summary>
    /// Meant to be reached through GetSington. The constructor is public, though, and any
    /// separately built instance keeps its own token lists.
    /// </summary>
    public class BLL_CommunicationToken
    {

        /// <summary>
        /// Created lazily on the first GetSington call and reused after that.
        /// </summary>
        private static BLL_CommunicationToken sington;
        /// <summary>
        /// Holds one entry per enterprise ID, each with its own token list. An entry is added only
        /// by CreateEnterpriseData.
        /// </summary>
        private List<EnterpriseTokenModel> TokenList = new List<EnterpriseTokenModel>();

        /// <summary>
        /// Login tokens live only in memory and are never written to a cookie file. Stale entries
        /// are removed only when CreateLoginTokenList runs.
        /// </summary>
        private List<TokenModel> loginTokenList = new List<TokenModel>();

        public BLL_CommunicationToken()
        {
        }

        public static BLL_CommunicationToken GetSington()
        {
            if (sington == null)
            {
                sington = new BLL_CommunicationToken();
            }
            return sington;
        }

        /// <summary>
        /// Does nothing if the enterprise is already loaded, so calling it again never reloads the
        /// file. An empty ID maps to LocalCookie\cookie.txt, and any other ID maps to
        /// LocalCookie\&lt;id&gt;\cookie.txt.
        /// </summary>
        public void CreateEnterpriseData(string EnterpriseId="")
        {
            var EnterpriseModel = TokenList.Find(p => p.EnterpriseID == EnterpriseId);
            if (EnterpriseModel == null)
            {
                string Cookiefile = AppDomain.CurrentDomain.BaseDirectory + "\\LocalCookie\\" + (string.IsNullOrEmpty(EnterpriseId) ? "" : EnterpriseId + "\\") + "cookie.txt";
                EnterpriseModel = new EnterpriseTokenModel();
                EnterpriseModel.EnterpriseID = EnterpriseId;
                EnterpriseModel.TokenList = new List<TokenModel>();
                // The entry is added before the file is read. If the file is missing or empty, the
                // enterprise stays registered with an empty token list.
                TokenList.Add(EnterpriseModel);
                var filecontent = BLL_Com_Data.ReadFileData(Cookiefile);
                if (!string.IsNullOrEmpty(filecontent))
                {
                    // Reads with Newtonsoft. WriteFileData writes this same list with Jayrock's
                    // exporter, so both must agree on the JSON shape of TokenModel.
                    EnterpriseModel.TokenList = JsonConvert.DeserializeObject<List<TokenModel>>(filecontent);
                }
            }
        }

        /// <summary>
        /// First drops every login token more than 20 minutes old. For example, one created at
        /// 10:00 is removed by any call after 10:20. It then adds a fresh token that carries the
        /// user's privilege list and the given password as passed.
        /// </summary>
        public TokenModel CreateLoginTokenList(Model_ErpUser userModel, string userAccount, string pass, string EnterpriseId)
        {
            var actionObj = loginTokenList.FindAll(p => p.CreateTime.AddMinutes(20) < DateTime.Now);
            foreach (var action in actionObj)
            {
                loginTokenList.Remove(action);
            }

            // The uniqueness check in GetTokenValue looks only at the enterprise's token list, not
            // at loginTokenList.
            var Token = GetTokenValue(EnterpriseId);
            DateTime time = DateTime.Now;
            var tem = new TokenModel()
            {
                Account = userAccount,
                CreateTime = time,
                userRightList = BLL_ErpUser.LoadPrivilegeValueList(userModel.User_EmployeeID),
                StrPassWord = pass,
                userData = userModel,
                Token = Token
            };
            loginTokenList.Add(tem);
            return tem;
        }
  
        /// <summary>
        /// Does no age check of its own. A token older than 20 minutes is still returned until the
        /// next CreateLoginTokenList call purges it.
        /// </summary>
        public TokenModel GetLoginTokenListByToken(string token)
        {
            return loginTokenList.Find(p => p.Token == token);
        }

        /// <summary>
        /// Builds a 32-character uppercase hex string from a new GUID with its hyphens removed. It
        /// calls itself again if that value already exists in the enterprise's token list.
        /// </summary>
        private string GetTokenValue(string EnterpriseId)
        {
            var EnterpriseModel = TokenList.Find(p => p.EnterpriseID == EnterpriseId);
            string Token = Guid.NewGuid().ToString().ToUpper().Replace("-", "");
            if (EnterpriseModel != null)
            {
                var tokenList = EnterpriseModel.TokenList;
                var DataModel = tokenList.Find(p => p.Token == Token);
                if (DataModel != null)
                {
                    return GetTokenValue(EnterpriseId);
                }
            }
            return Token;
        }


        /// <summary>
        /// Issues or reissues the token for the user's account and persists the list. On success it
        /// returns a Result&lt;string&gt; whose Data is the token. If the enterprise is not loaded,
        /// it returns Status false.
        /// </summary>
        public Command.Result CreateTokenData(Model_ErpUser user, string diviShopCode,int BusinessType, string strPassWord, string EnterpriseId)
        {
            var EnterpriseModel = TokenList.Find(p => p.EnterpriseID == EnterpriseId);
            if (EnterpriseModel != null)
            {
                var tokenList = EnterpriseModel.TokenList;
                var tokens = tokenList.FindAll(p => p.Account == user.User_Account);
                if (tokens.Count > 0)
                {
                    // When multiple login is enabled, only tokens older than expireHour are
                    // dropped. For example, with expireHour 24, a token 25 hours old is removed
                    // and one 3 hours old is kept. Otherwise every token of the account is
                    // removed, so a new value is always issued.
                    if (CommunicationTokenConfig.bMutilLogin)
                    {
                        foreach (var item in tokens)
                        {
                            var vdata = item;
                            if ((DateTime.Now - vdata.TokenTime).TotalHours > CommunicationTokenConfig.expireHour)
                            {
                                tokenList.Remove(vdata);
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in tokens)
                        {
                            var vdata = item;
                            tokenList.Remove(vdata);
                        }
                    }
                }
                // If a token for the account survived, its value is kept and the record is
                // replaced in place. A new value is generated either way, but it is used only when
                // nothing survived.
                var tokenData = tokenList.Find(p => p.Account == user.User_Account);

                var Token = GetTokenValue(EnterpriseId);
                if (tokenData != null)
                {
                    Token = tokenData.Token;
                }

                var rightlist = BLL_ErpUser.LoadPrivilegeValueList(user.User_EmployeeID);
                var uservo = GetSpecifiedUserRightsTable(user.User_Account, diviShopCode, rightlist);

                var time = DateTime.Now;
                var data = new TokenModel()
                {
                    Account = user.User_Account,
                    CreateTime = time,
                    PassWord = SDKSecurity.MD5Encrypt(user.User_Account + Token),
                    StrPassWord = Command.Command_MD5.md5(strPassWord),
                    EmployeeID = user.User_EmployeeID,
                    TokenTime = time,
                    UsedCount = 0,
                    UserName = user.User_Name,
                    diviShop = diviShopCode,
                    BusinessType = BusinessType,
                    userData = user,
                    Token = Token,
                    userRightList = rightlist,
                    specifiedTable = uservo
                };
                if (tokenData == null)
                {
                    tokenList.Add(data);
                }
                else
                {
                    // Replacing at the same index keeps the list order, and the account keeps a
                    // single record.
                    tokenList[tokenList.IndexOf(tokenData)] = data;
                }
                this.WriteFileData(EnterpriseModel);
                return new Command.Result<string>()
                {
                    Data = Token,
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = ("成功")
                };


            }
            else
            {
                return new Command.Result()
                {
                    Status = false,
                    StatusCode = 1,
                    StatusMsg = ("失败，未找到相应的企业并信息")
                };
            }

        }
        /// <summary>
        /// Resolves permissions for the shop code stored on the token, using the privilege list
        /// captured when the token was created.
        /// </summary>
        public Model_UserRights GetErpUserPerssion(TokenModel model)
        {
            return GetSpecifiedUserRights(model.Account, model.diviShop, model.userRightList);
        }
        public bool CheckUserPerssionAdmin(TokenModel model)
        {
            var vdata = GetSpecifiedUserRightsTable(model.Account, model.diviShop, model.userRightList);
            return BLL_ErpUser.CheckAdministrator(vdata.Urt_BelongRoles);
        }
        /// <summary>
        /// Reloads the employee's privileges instead of using cached ones. It returns true only
        /// when the shop's rights table has Urt_IsLogIn equal to 1.
        /// </summary>
        public bool CheckShopLogin(string EmployeeID,string Account, string diviShopCode)
        {
            var userRightList = BLL_ErpUser.LoadPrivilegeValueList(EmployeeID);
            var vdata = GetSpecifiedUserRightsTable(Account, diviShopCode, userRightList);
            return vdata.Urt_IsLogIn == 1;
        }
        /// <summary>
        /// 上权限进行赋值
        /// </summary>
        public void LoadCurrentUserPermission(string UserAccount, string sID, List<Model_UserRightsTable> _LoginPrivilegeValueList)
        {
            // Writes to the shared static CurrentUserRights on BLL_ErpUser, not to anything held
            // by this instance.
            BLL_ErpUser.CurrentUserRights = GetSpecifiedUserRights(UserAccount, sID, _LoginPrivilegeValueList);
        }
        /// <summary>
        /// Picks the first entry whose Urt_SID matches sID, ignoring case. It never returns null,
        /// because a blank table is made when nothing matches.
        /// </summary>
        private Model_UserRightsTable GetSpecifiedUserRightsTable(string UserAccount, string sID, List<Model_UserRightsTable> _LoginPrivilegeValueList)
        {
            Model_UserRightsTable EntYTable = null;

            foreach (Model_UserRightsTable item in _LoginPrivilegeValueList)
            {
                if (item.Urt_SID.ToLower() == sID.ToLower())
                {
                    EntYTable = item;
                    break;
                }
            }


            if (EntYTable == null)
            {
                EntYTable = new Model_UserRightsTable();
                // The account "admin" (any case) gets a blank table with this fixed UID, so the
                // next check marks it as an administrator.
                if (UserAccount.ToLower() == "admin")
                {
                    EntYTable.ID = 0;
                    EntYTable.Urt_UID = "20141125111443713";
                }
            }

            // Overwrites Urt_BelongRoles for any table with this UID, including a matched entry
            // from the caller's list. That entry is changed in place.
            if (EntYTable.Urt_UID == "20141125111443713")
            {
                EntYTable.Urt_BelongRoles = "administrators,";
            }

            return EntYTable;
        }

        /// <summary>
        /// Turns the shop's rights table into a Model_UserRights through GetUserPermission, based
        /// on its roles and competence strings.
        /// </summary>
        private Model_UserRights GetSpecifiedUserRights(string UserAccount, string sID, List<Model_UserRightsTable> _LoginPrivilegeValueList)
        {
            Model_UserRights tmpImport = null;

            var nowObj = GetSpecifiedUserRightsTable(UserAccount, sID, _LoginPrivilegeValueList);

            if (nowObj != null)
            {
                tmpImport = GetUserPermission(nowObj.Urt_BelongRoles, nowObj.Urt_Competence);
            }
            else
            {
                tmpImport = new Model_UserRights();
            }

            return tmpImport;
        }

        /// <summary>
        /// 判断是否是管理员
        /// </summary>
        public bool CheckAdministrator(string _User_BelongRoles)
        {
            return BLL_ErpUser.CheckAdministrator(_User_BelongRoles);
        }
        /// <summary>
        /// 上权限菜单树缓存
        /// </summary>
        public Model_ErpRolePermission GetRolePermission(string roleMark)
        {
            return BLL_ErpUser.GetRolePermission(roleMark);
        }
        /// <summary>
        /// 判断当前用户的权限
        /// </summary>
        public Model_UserRights GetUserPermission(string user_BelongRoles, string user_Competence)
        {
            return BLL_ErpUser.GetUserPermission(user_BelongRoles, user_Competence);
        }



        /// <summary>
        /// Needs both the current token and its stored PassWord hash. If the token is not close to
        /// expiry, it is returned unchanged. Otherwise the same record gets a new token, a new
        /// hash, a reset time and a zero use count, and the list is saved.
        /// </summary>
        public Command.Result ChangeTokenData(string passWord, string oldToken, string EnterpriseId)
        {
            var EnterpriseModel = TokenList.Find(p => p.EnterpriseID == EnterpriseId);
            if (EnterpriseModel == null)
            {
                return new Command.Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = ("企业ID的数据有误！")
                };
            }

            var tokenList = EnterpriseModel.TokenList;
            var data = tokenList.Find(p => p.Token == oldToken && p.PassWord == passWord);
            if (data != null)
            {
                TimeSpan ts = DateTime.Now - data.TokenTime;

                // 判断是否小于过期时间减1小时
                if (ts.TotalHours < (CommunicationTokenConfig.expireHour - 1))
                {
                    return new Command.Result<string>()
                    {
                        Status = true,
                        StatusCode = 1,
                        Data = oldToken,
                        StatusMsg = ("成功")
                    };
                }

                var Token = GetTokenValue(EnterpriseModel.EnterpriseID);
                data.Token = Token;
                data.PassWord = SDKSecurity.MD5Encrypt(data.Account + Token);
                data.TokenTime = DateTime.Now;
                data.UsedCount = 0;
                this.WriteFileData(EnterpriseModel);
                return new Command.Result<string>()
                {
                    Status = true,
                    StatusCode = 1,
                    Data = Token,
                    StatusMsg = ("成功")
                };
            }
            else
            {
                return new Command.Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = ("数据有误，请核实数据信息")
                };
            }
        }
        /// <summary>
        /// Rewrites the whole token list of one enterprise to the same path CreateEnterpriseData
        /// reads from.
        /// </summary>
        public void WriteFileData(EnterpriseTokenModel enterpriseModel)
        {

            string URL = AppDomain.CurrentDomain.BaseDirectory + "\\LocalCookie\\" + (string.IsNullOrEmpty(enterpriseModel.EnterpriseID) ? "" : enterpriseModel.EnterpriseID + "\\") + "cookie.txt";

            BLL_Com_Data.WriteFile(URL, Jayrock.Json.Conversion.JsonConvert.ExportToString(enterpriseModel.TokenList));
        }
        /// <summary>
        /// 获取数据令牌并判断是否有效
        /// </summary>
        /// <param name="Token"></param>
        /// <returns></returns>
        public Command.Result GetUserTokenData(string Token, string RightsValue, string operatingAuthority, string EnterpriseId)
        {
            var EnterpriseModel = TokenList.Find(p => p.EnterpriseID == EnterpriseId);
            if (EnterpriseModel == null)
            {
                return new Command.Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = ("企业ID数据无效")
                };
            }

            var tokenList = EnterpriseModel.TokenList;
            var data = tokenList.Find(p => p.Token == Token);

            if (data != null)
            {

                TimeSpan ts = DateTime.Now - data.TokenTime;

                // 判断是否超时
                if (ts.TotalHours > CommunicationTokenConfig.expireHour)
                {
                    return new Command.Result()
                    {
                        Status = false,
                        StatusCode = 0,
                        StatusMsg = ("失败，登录超时请重新登录")
                    };
                }

                // 判断是否拥有所需的模块操作权限
                var urt = GetSpecifiedUserRightsTable(data.Account, data.diviShop, data.userRightList);
                // RightsValue names a property of the user's resolved Model_UserRights. A missing
                // name, or a value that is not a RightsValue, gives null here and is denied below.
                // Null roles and competence are treated as empty strings.
                var moduleRights = CustomPublicMethod.GetPropertyValue(GetUserPermission(urt.Urt_BelongRoles ?? "", urt.Urt_Competence ?? ""), RightsValue) as CustomAttributes.RightsValue;
                CustomAttributes.OperatingAuthority authority;
                // operatingAuthority must parse to an OperatingAuthority member by Enum.TryParse
                // rules, which are case-sensitive by default and also accept numeric strings. A
                // parse failure is denied like a missing right.
                if (moduleRights == null || !Enum.TryParse(operatingAuthority, out authority) || !BLL_ErpUser.GetRights(moduleRights, authority, urt.Urt_BelongRoles ?? ""))
                {
                    return new Command.Result()
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = ("失败，没有该操作权限")
                    };
                }

                return new Command.Result()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = ("验证成功")
                };
            }
            else
            {
                return new Command.Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = ("令牌无效，当前登录的数据令牌已失效！")
                };
            }
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        /// <param name="Token"></param>
        /// <returns></returns>
        public Command.Result RemoveTokenData(string account, string Token, string EnterpriseId)
        {
            var EnterpriseModel = TokenList.Find(p => p.EnterpriseID == EnterpriseId);
            if (EnterpriseModel == null)
            {
                return new Command.Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = ("企业ID数据无效")
                };
            }

            var tokenList = EnterpriseModel.TokenList;
            var data = tokenList.Find(p => p.Token == Token);
            if (data != null)
            {
                // Removes the token from the enterprise list and saves the file at once, so the
                // token is gone after a reload too.
                EnterpriseModel.TokenList.Remove(data);
                this.WriteFileData(EnterpriseModel);




                return new Command.Result()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = ("已经清除" + account + "账号对应的令牌")
                };
            }
            else
            {
                return new Command.Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = ("无法找到" + account + "账号对应的令牌，可能已经退出，不用重复退出")
                };
            }

        }

        /// <summary>
        /// 获取数据令牌
        /// </summary>
        /// <param name="account"></param>
        /// <param name="Token"></param>
        /// <returns></returns>
        public Command.Result GetTokenData(string account, string Token, string EnterpriseId)
        {
            var EnterpriseModel = TokenList.Find(p => p.EnterpriseID == EnterpriseId);
            if (EnterpriseModel == null)
            {
                return new Command.Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = ("企业ID数据无效")
                };
            }

            var tokenList = EnterpriseModel.TokenList;
            var data = tokenList.Find(p => p.Token == Token);
            if (data != null)
            {

                TimeSpan ts = DateTime.Now - data.TokenTime;

                // 判断是否超时
                if (ts.TotalHours > CommunicationTokenConfig.expireHour)
                {
                    return new Command.Result()
                    {
                        Status = false,
                        StatusCode = 0,
                        StatusMsg = ("失败，登录超时请重新登录")
                    };
                }
                // Refreshing happens only after the expiry check has passed. A token already past
                // expireHour is not revived here.
                data.TokenTime = DateTime.Now;
                this.WriteFileData(EnterpriseModel);
                return new Command.Result<TokenModel>()
                {
                    Data = data,
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = ("成功")
                };
            }
            else
            {
                return new Command.Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = ("无法找到" + account + "账号对应的令牌，可能已经退出")
                };
            }
        }

        /// <summary>
        /// Always returns the same fixed code, whatever state the instance holds.
        /// </summary>
        public string GetShopCode()
        {
            return "SSN001";
        }

        public DateTime GetDataTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// This method and GetLocalUserName return the same fixed value as GetShopCode.
        /// </summary>
        public string GetLocalUserID()
        {
            return "SSN001";
        }
        public string GetLocalUserName()
        {
            return "SSN001";
        }
        public Software.MainBusiness.EnumPermissions.BusinessType GetBusinessType()
        {
            return Software.MainBusiness.EnumPermissions.BusinessType.ZY;
        }
        /// <summary>
        /// Returns the same UID that GetSpecifiedUserRightsTable treats as an administrator.
        /// </summary>
        public string GetLocalUserEmployeeID()
        {
            return "20141125111443713";
        }

    }
}
