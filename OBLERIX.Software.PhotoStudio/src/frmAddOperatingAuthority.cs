/*
 * Lets the user tick which OperatingAuthority values a permission template grants, then saves
 * them. The constructor takes the passed template or keeps a fresh one. It fills the checklist
 * with every enum value and then ticks the ones named in the template's '|'-separated
 * Pte_PermissionValue. Binding has to come first, because LoadValue only walks items that already
 * exist. Saving rebuilds that value from the ticked items through AddValue, stamps the template
 * mark, update time and employee ID, and then updates the row when ID is positive or adds it
 * otherwise; the outcome is exposed through IsSave and PetModel.
 */
using System;
using System.Windows.Forms;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.CustomAttributes;

namespace OBLERIX.Software.PhotoStudio
{
    public class frmAddOperatingAuthority : OBLERIX.Software.UI.frmAddOperatingAuthority
    {
        /// <summary>
        /// Becomes true as soon as Save is clicked and is never reset here, so IsSave reports that
        /// a save was attempted.
        /// </summary>
        bool isSave = false;   
        private string templateMark = "";
        /// <summary>
        /// 创建权限子模块实体对象
        /// </summary>
        Model_ErpPermissionTemplate petModel = new Model_ErpPermissionTemplate();
        /// <summary>
        /// 创建权限子模块业务对象
        /// </summary>
        BLL_ErpPermissionTemplate petBll = new BLL_ErpPermissionTemplate();
        /// <summary>
        /// frmAddOperatingAuthority构造函数
        /// </summary>
        public frmAddOperatingAuthority(object pet,string templateMark)
        {
          
            // A null argument leaves the freshly created template in place, so the form edits a
            // new record and Save takes the add path.
            if (pet != null)
            {
                petModel = (Model_ErpPermissionTemplate)pet;
            } 
            TemplateMark = templateMark;
            this.BtnSaveOperatingAuthority.Click += new EventHandler(BtnSaveOperatingAuthority_Click);
            this.BtnClose.Click += new EventHandler(BtnClose_Click);
            this.BtnAllSelect.Click += new EventHandler(BtnAllSelect_Click);
            this.BtnAllCancelSelect.Click += new EventHandler(BtnAllCancelSelect_Click);
            BindCbxOperatingAuthorityList();
            LoadValue();          
        }

        private void BtnAllCancelSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.CbxOperatingAuthorityList.Items.Count; i++)
            {
                this.CbxOperatingAuthorityList.SetItemChecked(i, false); 
            }
        }

        private void BtnAllSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.CbxOperatingAuthorityList.Items.Count; i++)
            {
                this.CbxOperatingAuthorityList.SetItemChecked(i, true); 
            }
        }
        
        public string TemplateMark
        {
            get { return templateMark; }
            set { templateMark = value; }
        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 权限子模块实体模型
        /// </summary>
        public Model_ErpPermissionTemplate PetModel
        {
            get { return petModel; }
            set { petModel = value; }
        }

        public bool IsSave
        {
            get { return isSave; }
            set { isSave = value; }
        }

        #region 共用方法

        /// <summary>
        /// 绑定操作权限的复步框
        /// </summary>
        private void BindCbxOperatingAuthorityList()
        {
            // Enumerates every declared OperatingAuthority value; the list is cleared first so a
            // second call does not duplicate entries.
            Array arry = Enum.GetValues(typeof(OperatingAuthority));
            this.CbxOperatingAuthorityList.Items.Clear();
            foreach (int value in arry)
            {
                OperatingAuthority oa = (OperatingAuthority)value;
                ItemValue itemValue = new ItemValue(oa, GetNewCbxItemText(oa));
                this.CbxOperatingAuthorityList.Items.Add(itemValue );
            }
        }

        /// <summary>
        /// 获取新的操作域下拉框中的子节点文本
        /// </summary>
        /// <param name="opaut">操作权限枚举</param>
        /// <returns></returns>
        private string GetNewCbxItemText(OperatingAuthority opaut)
        {
            string desc = frmRightsManager.ConvertEnumToDescription(opaut);
            // Produces "description[name]"; for example, a value named X with description D shows
            // as "D[X]", so the enum name stays visible beside its description.
            return desc + "[" + opaut.ToString() + "]";
        }

        /// <summary>
        /// 加载选择数据
        /// </summary>
        private void LoadValue()
        {
            // For each checklist item, the stored value is split on '|' and each non-blank piece
            // is parsed back to an OperatingAuthority; the item is ticked when a piece equals its
            // value. For example, "A|B" ticks the items for A and B and leaves the rest as they
            // were.
            for (int i = 0; i < this.CbxOperatingAuthorityList.Items.Count; i++)
            {
                ItemValue item = (ItemValue )this.CbxOperatingAuthorityList.Items[i];
                string[] arrOA = new string[] { };
                if (PetModel != null)
                {
                    arrOA = PetModel.Pte_PermissionValue.Split('|');
                }
                if (arrOA.Length > 0)
                {
                    foreach (string s in arrOA)
                    {
                        if (s.Trim().Length > 0)
                        {
                            try
                            {
                                // Text that Enum.Parse cannot turn into an OperatingAuthority
                                // throws and is swallowed by the empty catch, so unknown names
                                // simply stay unticked.
                                OperatingAuthority oa = (OperatingAuthority)Enum.Parse(typeof(OperatingAuthority), s);
                                if (oa == (OperatingAuthority)item.Value)
                                {
                                    this.CbxOperatingAuthorityList.SetItemChecked(i, true);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }


        #endregion

        #region 保存   委托事件
        /// <summary>
        /// 保存事件
        /// </summary>
        private void BtnSaveOperatingAuthority_Click(object sender, EventArgs e)
        {
            isSave = true;
            // Clearing first means the saved value reflects only what is ticked now; permissions
            // that were unticked are dropped rather than carried over from the old value.
            PetModel.Pte_PermissionValue = "";
            for (int i = 0; i < this.CbxOperatingAuthorityList.Items.Count; i++)
            {
                if (this.CbxOperatingAuthorityList.GetItemChecked(i))
                {
                    ItemValue checkedItem = (ItemValue)this.CbxOperatingAuthorityList.Items[i];
                    Array arryEnum = Enum.GetValues(typeof(OperatingAuthority));
                    // Finds the enum value equal to the ticked item's value and passes it to
                    // AddValue, which builds up Pte_PermissionValue.
                    foreach (int value in arryEnum)
                    {
                        OperatingAuthority authority = (OperatingAuthority)value;
                        if (authority == (OperatingAuthority)checkedItem.Value)
                        {
                            //添加权限值
                            PetModel.AddValue(authority);
                        }
                    }
                }
            }
            PetModel.Pte_TemplateMark = TemplateMark;
            PetModel.Pte_UpdateDatetime=DateTime.Now;
            PetModel.Pte_UpdateName = BLL_ErpUser.UsersModel.User_EmployeeID;
            // A positive ID marks an existing row, which is updated by matching its ID column;
            // otherwise the creation time and creator are also set and the template is added.
            if (PetModel.ID > 0)
            {
                petBll.Update(PetModel, "ID", "=", "ID");
            }
            else
            {   //创建时间
                PetModel.Pte_CreateDatetime = DateTime.Now;
                PetModel.Pte_CreateName = BLL_ErpUser.UsersModel.User_EmployeeID;
               
                petBll.Add(PetModel);
            }

            MessageBoxCustom.Show("保存成功!", "提示消息!", MessageBoxButtons.OK);
            // DialogResult, which closes a modal form, is set only while ID is still not positive
            // after saving; otherwise the form stays open after the message.
            if (PetModel.ID <= 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}
