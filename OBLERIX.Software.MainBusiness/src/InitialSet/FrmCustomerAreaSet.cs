/*
 * Specializes FrmSystemSet for customer areas, so the shared editor logic works on this branch
 * through the key set below.
 */
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 客户区域设置：系统类别中“客户区域”（AAAAAAC，客户资料的区域下拉框读它）这一支的增删改，按 FrmSystemSet 编辑一类的方式
    /// </summary>
    public class FrmCustomerAreaSet : FrmSystemSet
    {
        public FrmCustomerAreaSet()
        {
            this.TypeName = "AAAAAAC";
            this.Version = "Version";
            // Only this window title and the key distinguish this form from its siblings.
            this.Text = "客户区域设置";
        }
    }
}
