namespace OBLERIX.Command
{
    /// <summary>
    /// 业务操作失败的原因(Result&lt;EnumReturnMsg&gt;.Data)
    /// </summary>
    public enum EnumReturnMsg
    {
        /// <summary>
        /// Fail is 0, so a default value reads as Fail. Member order fixes the numeric values.
        /// </summary>
        Fail,
        NullError,
        参数错误,
        日期输入错误,
        IsAgainSave,
        ClientSourceInfoError,
        OrderPaishiCiShu,
        invalid_field,
        单证套系价格低于成本,
        商品加急时间不能为空
    }
}
