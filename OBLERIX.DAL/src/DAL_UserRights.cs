/*
 * Converts a user's permission model to and from an XML string and merges the permissions of
 * several roles into one effective model. An instance wraps DAL_SaveXMLConfig around a stored
 * permission string, or around the default model when the string is blank, and GetPermissionValue
 * serializes a model through it. The static merge walks the model's module properties by
 * reflection: rights keys and manageable roles are added, discount limits keep the lower value,
 * and per-interface rights are added or combined. An optional exclusive model is merged last with
 * priority, so its discounts override and its role-management keys can reset the manageable role
 * list.
 */
using System;
using OBLERIX.Helper;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.CustomAttributes;
using System.Reflection;
using Newtonsoft.Json;

namespace OBLERIX.DAL
{
    public class DAL_UserRights
    {
        DAL_ErpRolePermission repDal = new DAL_ErpRolePermission();
        DAL_ErpUser userDal = new DAL_ErpUser();

        DAL_SaveXMLConfig sxmlDal = null;
        string rootNodeName = "UserPermissionValue";
        private Model_UserRights model = new Model_UserRights();

        public DAL_UserRights(string currentPermissionValue)
        {
            // A whitespace-only string counts as blank; a null string throws at Trim.
            if (currentPermissionValue.Trim().Length > 0)
            {
                sxmlDal = new DAL_SaveXMLConfig(currentPermissionValue, this.Model, rootNodeName);
            }
            else
            {
                sxmlDal = new DAL_SaveXMLConfig(null, this.Model, rootNodeName);
            }
        }
        public Model_UserRights Model
        {
            get { return model; }
            set { model = value; }
        }

        public string GetPermissionValue(Model_UserRights model)
        {
            sxmlDal.UpdateXMLConfig(model);
            // Serializes the given model through the helper built by the constructor and returns
            // the resulting XML text.
            return sxmlDal.XmlString;
        }
        public bool UpdateUserCompetenceValue(string userEmployeeID,string competenceValue)
        {
            return userDal.UpdateUserCompetenceValue(userEmployeeID, competenceValue, "");
        }

        /// <summary>
        ///  根据角色列表获取权限集合
        /// </summary>
        /// <param name="userRightList"></param>
        /// <param name="exclusivePurview"></param>
        /// <returns></returns>
        public static Model_UserRights GetRoleMergerModel_UserRights(List<Model_UserRights> userRightList, Model_UserRights exclusivePurview = null)
        {
            // Starts as an empty model, which is what comes back when the list is empty and there
            // is no exclusive model. A null list throws at Count.
            Model_UserRights currentModel = new Model_UserRights();
            int userRightCount = userRightList.Count;
            if (userRightCount > 0)
            {
                // The first role's object itself becomes the result, so merging changes that list
                // element rather than a copy. The other roles are merged into it in list order.
                currentModel = userRightList[0];
                if (userRightCount > 1)
                {
                    for (int i = 1; i < userRightCount; i++)
                    {
                        Model_UserRights mergerObject = userRightList[i];
                        RoleMergerUserRightsValue(currentModel, mergerObject);
                    }
                }
            }

            //判断是否有独占权限
            if (exclusivePurview != null)
            {
                if (userRightList.Count > 0)
                {
                    // The exclusive model is merged last with priority set. When there are no
                    // roles, the exclusive model itself is returned unchanged.
                    RoleMergerUserRightsValue(currentModel, exclusivePurview, true);
                }
                else
                {
                    currentModel = exclusivePurview;
                }
            }
            return currentModel;
        }
        /// <summary>
        ///  合并权限值
        /// </summary>
        /// <param name="mainRightsObject"></param>
        /// <param name="mergerObject"></param>
        private static void RoleMergerUserRightsValue(Model_UserRights mainRightsObject, Model_UserRights mergerObject, bool mergerObjectPriority = false)
        {
            // Only the properties returned by GetModulePropertyInfo are merged; properties of any
            // type not handled below keep the main object's value.
            PropertyInfo[] ModulePropertyInfo = mainRightsObject.GetModulePropertyInfo();
            foreach (PropertyInfo item in ModulePropertyInfo)
            {
                string propertyName = item.Name;
                if (item.PropertyType == typeof(RightsValue))
                {
                    RightsValue mainRightsValue = (RightsValue)mainRightsObject.GetPropertyValue(propertyName);
                    RightsValue mergerRightsValue = (RightsValue)mergerObject.GetPropertyValue(propertyName);
                    if (mergerObjectPriority == false)
                    {
                        // An empty key list is skipped without priority. With priority it is still
                        // passed on, but it adds nothing, because the inner merge only loops over
                        // the merger's keys.
                        if (mergerRightsValue.PivilegeKeyList.Count > 0)
                        {
                            RoleMergerUserRightsValue(mainRightsValue, mergerRightsValue);
                        }
                    }
                    else
                    {
                        RoleMergerUserRightsValue(mainRightsValue, mergerRightsValue, mergerObjectPriority);
                    }
                }
                else if (item.PropertyType == typeof(CanManageRoleList))
                {
                    CanManageRoleList mainCanManageRoleList = (CanManageRoleList)mainRightsObject.GetPropertyValue(propertyName);
                    CanManageRoleList mergerCanManageRoleList = (CanManageRoleList)mergerObject.GetPropertyValue(propertyName);
                    if (mergerObjectPriority == false)
                    {
                        if (mergerCanManageRoleList.RoleList.Count > 0)
                        {
                            foreach (var itemValue in mergerCanManageRoleList.RoleList)
                            {
                                string roleValue = itemValue;
                                // Roles are only ever added to the main list in a non-priority
                                // merge, never removed.
                                mainCanManageRoleList.Add(roleValue);
                            }
                        }
                    }
                    else
                    {
                        // With priority, the manageable roles follow the merger's
                        // SystemRightsManagement keys. Each allowed key with a non-zero value
                        // clears the main list, and only a value of 1 refills it from the merger's
                        // list. For example, value 1 with roles A and B leaves exactly A and B,
                        // while value 2 leaves the list empty. When several keys qualify, the last
                        // one decides.
                        foreach (var itemRight in mergerObject.SystemRightsManagement.PivilegeKeyList)
                        {
                            if (itemRight.OperatingAuthorityValue == OperatingAuthority.AllowTo && itemRight.KeyValue != 0)
                            {
                                mainCanManageRoleList.RoleList.Clear();
                                if (mergerCanManageRoleList.RoleList.Count > 0 && itemRight.KeyValue == 1)
                                {
                                    foreach (var itemValue in mergerCanManageRoleList.RoleList)
                                    {
                                        string roleValue = itemValue;
                                        mainCanManageRoleList.Add(roleValue);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    //折扣额度只能越大越好
                    if (propertyName.Trim().ToLower() == "OrderDiscounts".Trim().ToLower() || propertyName.Trim().ToLower() == "ChildOrderDiscounts".Trim().ToLower() || propertyName.Trim().ToLower() == "OtherOrderDiscounts".Trim().ToLower())
                    {
                        // The three discount properties are matched by name, ignoring case.
                        // Without priority the lower value is kept: main 0.9 and merger 0.8 give
                        // 0.8, and main 0.8 with merger 0.9 stays 0.8. With priority the merger's
                        // value always replaces the main one. A discount property never reaches
                        // the interface branch below.
                        decimal mainDiscount = Convert.ToDecimal(mainRightsObject.GetPropertyValue(propertyName));
                        decimal mergeDiscount = Convert.ToDecimal(mergerObject.GetPropertyValue(propertyName));
                        if (mergerObjectPriority == true || mergeDiscount < mainDiscount)
                        {
                            mainRightsObject.SetPropertyValue(item, mergeDiscount);
                        }
                    }

                    else if (item.PropertyType == typeof(SystemInterfaceRightsValue))
                    {
                        SystemInterfaceRightsValue mainSystemInterface = (SystemInterfaceRightsValue)mainRightsObject.GetPropertyValue(propertyName);
                        SystemInterfaceRightsValue mergerSystemInterface = (SystemInterfaceRightsValue)mergerObject.GetPropertyValue(propertyName);
                        // Only interfaces present in the merger are visited; interfaces that exist
                        // only in the main object stay untouched.
                        foreach (var itemInterface in mergerSystemInterface.RightsValueList.Keys)
                        {
                            RightsValue mainRightsValue = mainSystemInterface.GetRightsValue(itemInterface);
                            RightsValue mergerRightsValue = mergerSystemInterface.GetRightsValue(itemInterface);
                            if (mergerRightsValue != null)
                            {
                                if (mainRightsValue == null)
                                {
                                    // An interface missing from the main object gets a new
                                    // RightsValue built from the merger's string form, with or
                                    // without priority.
                                    mainRightsValue = new RightsValue(mergerRightsValue.ToString());
                                    mainSystemInterface.Add(mainRightsValue, itemInterface);
                                }
                                else
                                {
                                    if (mergerObjectPriority == false)
                                    {
                                        if (mergerRightsValue.PivilegeKeyList.Count > 0)
                                        {
                                            RoleMergerUserRightsValue(mainRightsValue, mergerRightsValue);
                                        }
                                    }
                                    else
                                    {
                                        RoleMergerUserRightsValue(mainRightsValue, mergerRightsValue, mergerObjectPriority);
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }
        private static void RoleMergerUserRightsValue(RightsValue mainRightsValue, RightsValue mergerRightsValue, bool mergerRightsValuePriority = false)
        {
            // Without priority only keys with a positive KeyValue are passed to Add; with priority
            // any non-zero key is passed, negative ones included. Keys with KeyValue 0 are never
            // added.
            foreach (PrivilegeKey itemKey in mergerRightsValue.PivilegeKeyList)
            {
                if (mergerRightsValuePriority == false)
                {
                    if (itemKey.KeyValue > 0)
                    {
                        mainRightsValue.Add(itemKey);
                    }
                }
                else
                {
                    if (itemKey.KeyValue != 0)
                    {
                        mainRightsValue.Add(itemKey);
                    }

                }
            }

        }
    }
}
