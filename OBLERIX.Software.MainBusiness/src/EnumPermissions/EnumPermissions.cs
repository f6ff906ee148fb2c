namespace OBLERIX.Software.MainBusiness.EnumPermissions
{
    /// <summary>
    /// 机构功能类型
    /// </summary>
    public enum FeatureType
    {
        /// <summary>
        /// 坐席版
        /// </summary>
        坐席版 = 941000,
        /// <summary>
        /// 全能版
        /// </summary>
        全能版 = 760000,
        /// <summary>
        /// 集团版
        /// </summary>
        集团版 = 797979
    }
    /// <summary>
    /// 机构业务类型
    /// </summary>
    public enum BusinessType
    {
        /// <summary>
        /// Members carry explicit, non-sequential values, so an existing member's number must not
        /// change or be reused.
        /// </summary>
        写真版 = 525200,
        婚纱版 = 103344,
        儿童版 = 107786,
        限制版 = 949460,
        旗舰版 = 731010
    }

}
