namespace OBLERIX.Software.MainBusiness.EnumPermissions
{
    #region 枚举定义区
    #region 枚举
    /// <summary>
    /// enum类型 需要添加其它枚举请添加，要求两位或者两位以上的数字
    /// </summary>
    public enum FeatureType
    {
        /// <summary>
        /// 坐席版的特殊权限
        /// </summary>
        坐席版 = 941000,
        /// <summary>
        /// 全能版
        /// </summary>
        全能版 = 760000,
        /// <summary>
        /// 集团总店
        /// </summary>
        集团总店 = 797979,
        /// <summary>
        /// 集团分店
        /// </summary>
        集团分店 = 797900,
        集团版 = 797979
    }

    /// <summary>
    /// enum类型 需要添加其它枚举请添加，要求六位数以上的数字
    /// </summary>
    public enum BusinessType
    {
        /// <summary>
        /// 写真版
        /// </summary>
        写真版 = 525200,
        /// <summary>
        /// 婚纱版的特殊权限
        /// </summary>
        婚纱版 = 103344,
        /// <summary>
        /// 儿童版
        /// </summary>
        儿童版 = 107786,
        /// <summary>
        /// 限制版
        /// </summary>
        限制版 = 949460,
        /// <summary>
        /// 旗舰版
        /// </summary>
        旗舰版 = 731010,
        ZY = 100001,
        STUDIO_MANAGEMENT = 100002,
        WEDDING_ORDER = 100003,
        SALESMAN_MANAGEMENT = 100004,
        ORDER_MANAGEMENT = 100005
    }
    #endregion
    #endregion
}
