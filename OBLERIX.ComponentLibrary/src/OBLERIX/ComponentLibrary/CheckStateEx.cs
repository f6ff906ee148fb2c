namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// CheckBoxEx 的选中状态
    /// </summary>
    public enum CheckStateEx
    {
        /// <summary>未选中</summary>
        Unchecked = 0,
        /// <summary>未选中（同 Unchecked）</summary>
        UnChecked = Unchecked,
        /// <summary>选中</summary>
        Checked = 1,
        /// <summary>部分选中</summary>
        Indeterminate = 2,
        /// <summary>三态（部分选中）</summary>
        ThreeState = 3,
        /// <summary>未选中（普通样式）</summary>
        UncheckedNormal = 4,
        /// <summary>空白（不画勾）</summary>
        Blank = 5
    }
}
