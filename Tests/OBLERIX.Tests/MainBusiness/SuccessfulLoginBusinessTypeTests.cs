/*
 * Sets the static software info and global setting that SuccessfulLogin reads, then checks which
 * business types it hands out. Per these checks, a wedding or children's licence yields only its
 * own kind, and a portrait or flagship licence yields wedding and children's. The photo-edition
 * switch adds the portrait kind: after wedding on a wedding licence, and at the end for flagship.
 * Every result depends on the last values set in these statics. The collection keeps these tests
 * from running alongside others that share the statics.
 */
using System.Collections.Generic;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using Xunit;

namespace OBLERIX.Tests.MainBusiness
{
    /// <summary>
    /// SuccessfulLogin's business types: which order kinds (wedding, children's, portrait) a workstation's
    /// licence type lets the user open. The menus and the order screens rest on this list.
    /// </summary>
    [Collection("SuccessfulLogin statics")]
    public class SuccessfulLoginBusinessTypeTests
    {
        /// <summary>
        /// Both statics are replaced on every call, so later reads such as GetBusinessType or
        /// GetBusinessTypeToIntList see what this call set.
        /// </summary>
        private static List<BusinessType> TypesFor(BusinessType workstationType, bool photoEdition)
        {
            Model_SoftwareInfo info = new Model_SoftwareInfo();
            info.BusinessType = (int)workstationType;
            SuccessfulLogin.SoftwareInfo = info;
            Model_SystemGlobalSetting setting = new Model_SystemGlobalSetting();
            setting.IsEnablePhotoEdition = photoEdition;
            BLL_SystemGlobalSetting.SysTemGlobalSetMoel = setting;
            return SuccessfulLogin.GetBusinessTypeList();
        }

        [Fact]
        public void SingleVersions_GrantOnlyTheirOwnKind()
        {
            Assert.Equal(new List<BusinessType> { BusinessType.婚纱版 }, TypesFor(BusinessType.婚纱版, false));
            Assert.Equal(new List<BusinessType> { BusinessType.儿童版 }, TypesFor(BusinessType.儿童版, false));
            // This reads the state left by the previous line, the children's licence, and gets its
            // kind back.
            Assert.Equal(BusinessType.儿童版, SuccessfulLogin.GetBusinessType());
        }

        [Fact]
        public void OtherVersions_GrantWeddingAndChildren()
        {
            Assert.Equal(new List<BusinessType> { BusinessType.婚纱版, BusinessType.儿童版 }, TypesFor(BusinessType.写真版, false));
            Assert.Equal(new List<BusinessType> { BusinessType.婚纱版, BusinessType.儿童版 }, TypesFor(BusinessType.旗舰版, false));
        }

        [Fact]
        public void PhotoEdition_AddsPortrait_AndIntListFollowsTheTypes()
        {
            Assert.Equal(new List<BusinessType> { BusinessType.婚纱版, BusinessType.写真版 }, TypesFor(BusinessType.婚纱版, true));
            // With the flagship licence and photo edition on, the order is wedding, children's,
            // portrait, and the int list keeps that order.
            Assert.Equal(new List<int> { (int)BusinessType.婚纱版, (int)BusinessType.儿童版, (int)BusinessType.写真版 }, SetAndGetInts(BusinessType.旗舰版, true));
        }

        private static List<int> SetAndGetInts(BusinessType workstationType, bool photoEdition)
        {
            // Called only for its side effect on the statics; the list it returns is discarded.
            TypesFor(workstationType, photoEdition);
            return SuccessfulLogin.GetBusinessTypeToIntList();
        }
    }
}
