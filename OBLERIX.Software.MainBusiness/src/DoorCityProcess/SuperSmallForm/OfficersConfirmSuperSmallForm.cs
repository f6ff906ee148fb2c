/*
 * Lets the user confirm who staffed a shoot by choosing a photographer, photography assistant,
 * makeup artist, makeup assistant and boot division from five tree pickers. Each picker lists
 * departments as top-level nodes with their users as children. The caller fills htdata before
 * showing the form, and the Shown handler uses it to preselect each picker. On OK, a fresh htdata
 * is built from the selections, their display texts and two radio-button groups. Cancel, or any
 * close without OK, leaves htdata empty. The user table is fetched once into ustbl and shared by
 * all five trees.
 */
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using OBLERIX.WinAPI;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class OfficersConfirmSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.OfficersConfirmSuperSmallForm
    {
        /// <summary>
        /// Both the department list and the user list are read through this object's
        /// GetView_Custom.
        /// </summary>
        OBLERIX.BLL.BLL_ErpOrder orbll = new BLL_ErpOrder();
        OBLERIX.BLL.BLL_ErpDepartment dtbll = new BLL_ErpDepartment();
        /// <summary>
        /// 返回值
        /// </summary>
        public Hashtable htdata = new Hashtable();

        /// <summary>
        /// Caches every user row. It is filled on the first CreateTreeViewDepartmentUser call that
        /// finds it empty and is then reused for every department and picker. The query therefore
        /// runs once per form, or again on each call if it returned no rows.
        /// </summary>
        DataTable ustbl = new DataTable();

        /// <summary>
        /// Set only by a successful OK. FormClosed clears htdata while this is still false, so
        /// Cancel and the window close button both hand back an empty table.
        /// </summary>
        private bool IsSave = false;

        public OfficersConfirmSuperSmallForm()
        {
        }

        /// <summary>
        /// htdata must already hold PhotographerNmae, PhotographyAssistant, MakeupArtist and
        /// MakeupAssistant, because ToString on a missing Hashtable key throws. BootDivision is
        /// optional and decides whether that picker is shown.
        /// </summary>
        protected override void OfficersConfirmSuperSmallForm_Shown(object sender, EventArgs e)
        {
            //部门下拉绑定
            DataTable dtbl = orbll.GetView_Custom("tb_ErpDepartment", "", "", "ID,Dt_Name").Tables[0];

            // With no department rows the trees stay empty, but the preselection below still runs.
            if (dtbl.Rows.Count > 0)
            {
                TreeNode tnP = null;
                TreeNode tnPA = null;
                TreeNode tnMA = null;
                TreeNode tnMZ = null;
                TreeNode tnYD = null;
                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    // Before the first department, each tree gets a root node whose text is only
                    // spaces, so it sits ahead of all department nodes.
                    if (i == 0)
                    {
                        tnP = new TreeNode("              ");
                        tnPA = new TreeNode("              ");
                        tnMA = new TreeNode("              ");
                        tnMZ = new TreeNode("              ");
                        tnYD = new TreeNode("              ");
                        cmbtreevOrdPg_Photographer.TreeView.Nodes.Add(tnP);
                        cmbtreevOrdPg_PhotographyAssistant.TreeView.Nodes.Add(tnPA);
                        cmbtreevOrdPg_MakeupArtist.TreeView.Nodes.Add(tnMA);
                        cmbtreevOrdPg_MakeupAssistant.TreeView.Nodes.Add(tnMZ);
                        cmbtreevOrdPg_BootDivision.TreeView.Nodes.Add(tnYD);
                    }

                    // Each picker needs its own node objects, because one TreeNode cannot be added
                    // to two trees. The five nodes for a department are built alike and get the
                    // same users.
                    tnP = new TreeNode(dtbl.Rows[i]["Dt_Name"].ToString());
                    tnPA = new TreeNode(dtbl.Rows[i]["Dt_Name"].ToString());
                    tnMA = new TreeNode(dtbl.Rows[i]["Dt_Name"].ToString());
                    tnMZ = new TreeNode(dtbl.Rows[i]["Dt_Name"].ToString());
                    tnYD = new TreeNode(dtbl.Rows[i]["Dt_Name"].ToString());
                    CreateTreeViewDepartmentUser(tnP.Nodes, dtbl.Rows[i]["ID"].ToString());
                    CreateTreeViewDepartmentUser(tnPA.Nodes, dtbl.Rows[i]["ID"].ToString());
                    CreateTreeViewDepartmentUser(tnMA.Nodes, dtbl.Rows[i]["ID"].ToString());
                    CreateTreeViewDepartmentUser(tnMZ.Nodes, dtbl.Rows[i]["ID"].ToString());
                    CreateTreeViewDepartmentUser(tnYD.Nodes, dtbl.Rows[i]["ID"].ToString());
                    cmbtreevOrdPg_Photographer.TreeView.Nodes.Add(tnP);
                    cmbtreevOrdPg_PhotographyAssistant.TreeView.Nodes.Add(tnPA);
                    cmbtreevOrdPg_MakeupArtist.TreeView.Nodes.Add(tnMA);
                    cmbtreevOrdPg_MakeupAssistant.TreeView.Nodes.Add(tnMZ);
                    cmbtreevOrdPg_BootDivision.TreeView.Nodes.Add(tnYD);
                }
            }

            // Preselects each picker from the incoming value after trimming it.
            cmbtreevOrdPg_Photographer.TextFindTag(htdata["PhotographerNmae"].ToString().Trim());
            cmbtreevOrdPg_PhotographyAssistant.TextFindTag(htdata["PhotographyAssistant"].ToString().Trim());
            cmbtreevOrdPg_MakeupArtist.TextFindTag(htdata["MakeupArtist"].ToString().Trim());
            cmbtreevOrdPg_MakeupAssistant.TextFindTag(htdata["MakeupAssistant"].ToString().Trim());
            // Without a BootDivision key, the picker and its label are hidden. btnOK_Click then
            // requires a makeup artist instead of a boot division.
            if (htdata.ContainsKey("BootDivision"))//判断是否有该项
            {
                cmbtreevOrdPg_BootDivision.TextFindTag(htdata["BootDivision"].ToString().Trim());
            }
            else
            {
                cmbtreevOrdPg_BootDivision.Visible = false;
                labelEx5.Visible = false;
            }
            // The status group always starts on rdoOK, whatever status the caller had.
            rdoOK.Checked = true;
        }

        /// <summary>
        /// 根据部门查找用户信息
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ClassCode"></param>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            //创建该栏目的TreeNode节点列表 
            if (ClassCode != "")
            {

                // Loads the user table only while the cache is empty.
                if (!(ustbl.Rows.Count > 0))
                {
                    ustbl = orbll.GetView_Custom("tb_ErpUser", "", "", "User_Account,User_Name,User_EmployeeID,User_Department").Tables[0];//用户
                }

                // Matches users whose User_Department equals the department ID as text; for
                // example, ID 3 selects rows with User_Department '3'. A department with no users
                // gets no child nodes.
                DataRow[] adr = ustbl.Select("User_Department='" + ClassCode + "'");
                if (adr.Length > 0)
                {
                    //创建普通节点
                    TreeNode NodeCaseTmp;
                    for (int i = 0; i < adr.Length; i++)
                    {
                        // Each user node shows User_Name, keeps User_EmployeeID in Tag and
                        // User_Account in Name.
                        NodeCaseTmp = new TreeNode();
                        NodeCaseTmp.Text = adr[i]["User_Name"].ToString();//名
                        NodeCaseTmp.Tag = adr[i]["User_EmployeeID"].ToString();
                        NodeCaseTmp.Name = adr[i]["User_Account"].ToString();
                        nodes.Add(NodeCaseTmp);
                    }
                }
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // A photographer is always required, and a null Tag on the picker counts as no
            // selection.
            if (cmbtreevOrdPg_Photographer.Tag == null)
            {
                MessageBoxCustom.Show("请选择摄影师", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // One more role is required: a boot division when that picker is visible, otherwise a
            // makeup artist.
            if (cmbtreevOrdPg_BootDivision.Visible)
            {
                if (cmbtreevOrdPg_BootDivision.Tag == null)
                {
                    MessageBoxCustom.Show("请选择引导师", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }
            else

                if (cmbtreevOrdPg_MakeupArtist.Tag == null)
                {
                    MessageBoxCustom.Show("请选择化妆师", "提示消息!", MessageBoxButtons.OK);
                    return;
                }


            // The incoming table is replaced, not updated, so caller keys not written here are
            // dropped. Every ID key starts as an empty string, and only pickers with a Tag
            // overwrite it.
            htdata = new Hashtable();
            htdata["PhotographerNmae"] = "";
            htdata["PhotographyAssistant"] = "";
            htdata["MakeupArtist"] = "";
            htdata["MakeupAssistant"] = "";
            htdata["BootDivision"] = "";
            htdata["BootDivision_Text"] = "";
            if (cmbtreevOrdPg_Photographer.Tag != null)
            {
                htdata["PhotographerNmae"] = cmbtreevOrdPg_Photographer.Tag.ToString().Trim();
            }
            if (cmbtreevOrdPg_PhotographyAssistant.Tag != null)
            {
                htdata["PhotographyAssistant"] = cmbtreevOrdPg_PhotographyAssistant.Tag.ToString().Trim();
            }
            if (cmbtreevOrdPg_MakeupArtist.Tag != null)
            {
                htdata["MakeupArtist"] = cmbtreevOrdPg_MakeupArtist.Tag.ToString().Trim();
            }
            if (cmbtreevOrdPg_MakeupAssistant.Tag != null)
            {
                htdata["MakeupAssistant"] = cmbtreevOrdPg_MakeupAssistant.Tag.ToString().Trim();
            }
            if (cmbtreevOrdPg_BootDivision.Tag != null)
            {
                htdata["BootDivision"] = cmbtreevOrdPg_BootDivision.Tag.ToString().Trim();
            }

            // Display texts are stored even for pickers without a selection. BootDivision_Text is
            // filled only when the boot division picker has a Tag, and otherwise stays empty.
            htdata["PhotographerNmae_Text"] = cmbtreevOrdPg_Photographer.Text.Trim();
            htdata["PhotographyAssistant_Text"] = cmbtreevOrdPg_PhotographyAssistant.Text.Trim();
            htdata["MakeupArtist_Text"] = cmbtreevOrdPg_MakeupArtist.Text.Trim();
            htdata["MakeupAssistant_Text"] = cmbtreevOrdPg_MakeupAssistant.Text.Trim();
            if (cmbtreevOrdPg_BootDivision.Tag != null)
            {
                htdata["BootDivision_Text"] = cmbtreevOrdPg_BootDivision.Text.Trim();
            }

            // CondType_Text stays empty when neither rdoYes1 nor rdoNo1 is checked.
            string condt = "";
            if (rdoYes1.Checked)
            {
                condt = "Yes";
            }
            else if (rdoNo1.Checked)
            {
                condt = "No";
            }
            htdata["CondType_Text"] = condt;
            string withdrawal = "";
            // PhotographyStatus becomes AllOK whenever neither rdoOK nor rdoNo is checked.
            if (rdoOK.Checked)
            {
                withdrawal = "OK";
            }
            else if (rdoNo.Checked)
            {
                withdrawal = "拍摄中";
            }
            else
            {
                withdrawal = "AllOK";
            }
            htdata["PhotographyStatus"] = withdrawal;
            // This must be set before Close, because FormClosed runs during Close and would
            // otherwise clear the result just built.
            IsSave = true;
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears here, and FormClosed clears again because IsSave is still false.
            htdata.Clear();
            this.Close();
        }

        /// <summary>
        /// 窗体关闭中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OfficersConfirmSuperSmallForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only an OK that passed validation keeps htdata. Every other path ends with an empty
            // table.
            if (!IsSave)
            {
                htdata.Clear();
            }
        }
    }
}
