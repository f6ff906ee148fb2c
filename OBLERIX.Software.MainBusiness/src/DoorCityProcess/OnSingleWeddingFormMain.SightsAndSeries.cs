/*
 * Event handlers of the wedding order form that fill and edit three grids: in-package items
 * (dgvData_T), gift items (dgvData_H) and sights (dgvSightsData). Choosing a package category
 * reloads the package-name combo, and choosing a package clears all three grids, rebuilds them
 * from the package detail rows split by Pgm_GiveType, then copies price and counts from the
 * package header. Sights can also be added from a selection dialog, which skips names already
 * listed, and removed one row at a time. Cell edits go through floating editors shared by the
 * grids: a double-click places an editor over the cell and tags it with the target column, and the
 * editor's Leave handler writes the value back by that tag and hides itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.ImageFunction;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSingleWeddingFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleWeddingFormMain
    {
        #region----------------------------------------景点设置-------------------------------
        /// <summary>
        /// 景点设置tabpage-打开界面
        /// </summary>
        protected override void btnSightsSet_Click(object sender, EventArgs e)
        {
            // Opens the attraction settings form modelessly with Type "0", so this form stays
            // usable and its grids are not refreshed when the settings form closes.
            OBLERIX.Software.MainBusiness.InitialSet.FrmAttractionsSet frm = new OBLERIX.Software.MainBusiness.InitialSet.FrmAttractionsSet();
            frm.Type = "0";
            frm.Show();
        }


        /// <summary>
        /// 景点设置tabpage-从dgv中删除信息
        /// </summary>
        protected override void btnSightsDelete_Click(object sender, EventArgs e)
        {
            // The count check keeps RemoveAt from running on an empty grid; the row removed is
            // whichever row holds the current cell.
            if (this.dgvSightsData.Rows.Count > 0)
            {
                this.dgvSightsData.Rows.RemoveAt(this.dgvSightsData.CurrentRow.Index);
            }
        }


        /// <summary>
        /// 景点设置tabpage-增加ＤＧＶ资料
        /// </summary>
        protected override void btnSightsAdd_Click(object sender, EventArgs e)
        {
            //已选景点弹出框
            OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.SightsAddSmallForm selectdata = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.SightsAddSmallForm();
            // LoadType selects which settings table the dialog lists, and ShowDialog blocks, so
            // htData is read only after the user closes the dialog.
            selectdata.LoadType = "景点设置";//指定从景点设置表里获取所有项信息项
            selectdata.ShowDialog();
            //返回增加数据
            Hashtable htsaveData = selectdata.htData;
            //将增加的数据绑定到dgvSightsData
            if (htsaveData.Count > 0)
            {
                #region 单据重复
                // Drops every picked sight whose name already appears in the S_Sights column, so
                // adding the same sight twice leaves one row; names are compared after trimming
                // both sides.
                for (int i = 0; i < dgvSightsData.Rows.Count; i++)
                {
                    foreach (DictionaryEntry key in htsaveData)
                    {
                        if (dgvSightsData.Rows[i].Cells["S_Sights"].Value.ToString().Trim() == key.Key.ToString().Trim())
                        {
                            // The break right after Remove is required, because continuing to
                            // enumerate a Hashtable after changing it throws
                            // InvalidOperationException.
                            htsaveData.Remove(key.Key);
                            break;
                        }
                    }
                }
                #endregion
                // Each remaining entry becomes one row; the key is the sight name and the value is
                // a '|' separated string whose parts fill three of the five cells.
                foreach (DictionaryEntry key in htsaveData)
                {
                    // Cells are added in the grid's column order: name, quantity, category code,
                    // main table ID, level hidden value, so the order of the Add calls must match
                    // the columns.
                    DataGridViewRow dgvrow = new DataGridViewRow();
                    DataGridViewCell dgvCell = null;

                    //景点
                    dgvCell = new DataGridViewTextBoxCell();
                    dgvCell.Value = key.Key.ToString().Trim();
                    dgvrow.Cells.Add(dgvCell);

                    //数量为‘1’
                    dgvCell = new DataGridViewTextBoxCell();
                    // A newly added sight always starts with quantity "1"; the quantity can later
                    // be changed through the shared text editor tagged "S2".
                    dgvCell.Value = "1";
                    dgvrow.Cells.Add(dgvCell);

                    //类别编码
                    dgvCell = new DataGridViewTextBoxCell();
                    // Part 1 of the value is the category code; for a value such as "12|A01|L2"
                    // this cell gets "A01", the next gets "12" from part 0, and the level cell
                    // gets "L2" from part 2. A value with fewer than three parts throws
                    // IndexOutOfRangeException here.
                    dgvCell.Value = key.Value.ToString().Trim().Split('|')[1].Trim();
                    dgvrow.Cells.Add(dgvCell);

                    //对应主表ID
                    dgvCell = new DataGridViewTextBoxCell();
                    dgvCell.Value = key.Value.ToString().Trim().Split('|')[0].Trim();
                    dgvrow.Cells.Add(dgvCell);

                    //级别隐藏值
                    dgvCell = new DataGridViewTextBoxCell();
                    dgvCell.Value = key.Value.ToString().Trim().Split('|')[2].Trim();
                    dgvrow.Cells.Add(dgvCell);

                    // Rows are appended after existing ones, so earlier sights and their edited
                    // quantities are kept.
                    this.dgvSightsData.Rows.Add(dgvrow);
                }
            }
        }
        #endregion

        #region---------------------------------基本信息tabpage--------------------
        /// <summary>
        /// 指定选择套系时触发的事件
        /// </summary>
        protected override void cmbTaoXiCategory_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
            // Nothing happens while IsFirstRun is true, so the combo and grids are not cleared by
            // category changes made during that phase.
            if (!IsFirstRun)
            {
                #region 检验选择的Tag是否为空
                // The selected category code is carried in the combo's Tag; with no Tag the
                // package list and grids are left as they were.
                if (this.cmbTaoXiCategory.Tag != null)
                {
                    // Fetches packages whose class equals the tag, newest ID first; single quotes
                    // in the tag are doubled so the value stays inside the quoted SQL literal.
                    DataTable packageTable = psbll.GetList(" Pak_PackagesClass='" + this.cmbTaoXiCategory.Tag.ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                    // The name list is cleared even when no package matches, which leaves the
                    // combo empty for that category.
                    this.cmbSeriesName.Items.Clear();
                    #region 加载套系名称
                    if (packageTable.Rows.Count > 0)
                    {
                        // The blank first entry lets the user pick "no package", which makes
                        // cmbSeriesName_SelectedValueChanged take its clearing branch.
                        this.cmbSeriesName.Items.Add("");
                        for (int i = 0; i < packageTable.Rows.Count; i++)
                        {
                            // Each item pairs the package name with its Pak_PackagesID; the ID is
                            // what cmbSeriesName_SelectedValueChanged later reads as Value to load
                            // details.
                            this.cmbSeriesName.Items.Add(new ListItem(packageTable.Rows[i]["Pak_Name"].ToString().Trim(), packageTable.Rows[i]["Pak_PackagesID"].ToString().Trim()));
                        }
                    }
                    #endregion
                    // Changing category invalidates the previous package, so its price and all
                    // three grids are cleared.
                    this.txtTaoXiPrice.Text = "";////套系价格清空
                    this.dgvData_T.Rows.Clear();//清空套内
                    this.dgvData_H.Rows.Clear();//清空惠送
                    this.dgvSightsData.Rows.Clear();//清空景点

                }
                #endregion
            }
        }


        /// <summary>
        /// 指定套系价格时触发的事件
        /// </summary>
        protected override void txtTaoXiPrice_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the price box and catches text the KeyPress filter cannot,
            // such as pasted values; an empty box is accepted.
            if (this.txtTaoXiPrice.Text.Trim() != "")
            {
                // A non-numeric price is reported in a message box and then erased, so the box
                // never keeps an invalid amount.
                if (!Command_Validate.IsNumeric(this.txtTaoXiPrice.Text.Trim()))
                {
                    MessageBoxCustom.Show(" 套系价格只能输入 金额类型格式 ", "提示消息!", MessageBoxButtons.OK, (BackgroundWorker)null);
                    this.txtTaoXiPrice.Text = "";
                }
            }
        }


        /// <summary>
        /// 选择的套系名称改变的时候绑定相应的明细
        /// </summary>
        protected override void cmbSeriesName_SelectedValueChanged(object sender, EventArgs e)
        {
            // Like the category handler, this does nothing while IsFirstRun is true, so the grids
            // are not rebuilt during that phase.
            if (!IsFirstRun)
            {
                #region 检验选择的套系名称是否为空
                // The blank entry is a plain string, not a ListItem, so testing for non-empty text
                // keeps the ListItem cast below from being reached with it.
                if (this.cmbSeriesName.Text.Trim() != "")
                {
                    // Grids are cleared before loading so the new package's rows replace, not add
                    // to, the previous package's rows.
                    this.txtTaoXiPrice.Text = "";////套系价格清空
                    this.dgvData_T.Rows.Clear();//清空套内
                    this.dgvData_H.Rows.Clear();//清空惠送
                    this.dgvSightsData.Rows.Clear();//清空景点
                    //获取Value值
                    ListItem seriesItem = (ListItem)this.cmbSeriesName.SelectedItem;
                    // Only Value is used below, as the package code for both the detail and header
                    // queries.
                    string Key = seriesItem.Key;
                    string Value = seriesItem.Value;


                    #region 绑定Combox明细到Dgv上去
                    //读取套系明细资料
                    DataTable packageGoods = pgbll.GetList("Pgm_PackagesCode='" + Value.Replace("'", "''") + "'", "ID desc").Tables[0];
                    // Rows keep the query's order, so within each grid the newest detail line is
                    // shown first.
                    for (int i = 0; i < packageGoods.Rows.Count; i++)
                    {
                        //一行一行读表
                        DataTable productTable = pdbll.GetList(" Prod_Number='" + packageGoods.Rows[i]["Pgm_ProductNumber"].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                        DataGridViewRow dgvrow = new DataGridViewRow();
                        DataGridViewCell dgvCell = null;
                        //绑定到套内
                        if (packageGoods.Rows[i]["Pgm_GiveType"].ToString().Trim() == "0")
                        {
                            //编号
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = productTable.Rows[0]["Prod_Number"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            //名称
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = productTable.Rows[0]["Prod_Name"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            //型号
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = productTable.Rows[0]["Prod_Batch"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            //单价 
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = productTable.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            //数量 
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = packageGoods.Rows[i]["Pgm_Quantity"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            //时间  
                            dgvCell = new DataGridViewTextBoxCell();
                            // The blank time value is what the date editor later receives through
                            // ToString when the cell is double-clicked.
                            dgvCell.Value = "";
                            dgvrow.Cells.Add(dgvCell);
                            //加急  
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = "";
                            dgvrow.Cells.Add(dgvCell);
                            //成本价  
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = productTable.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            this.dgvData_T.Rows.Add(dgvrow);
                        }
                        //绑定到惠送
                        if (packageGoods.Rows[i]["Pgm_GiveType"].ToString().Trim() == "1")
                        {
                            //编号
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = productTable.Rows[0]["Prod_Number"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            //名称
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = productTable.Rows[0]["Prod_Name"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            //单价
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = productTable.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            //数量
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = "1";
                            dgvrow.Cells.Add(dgvCell);
                            //成本价
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = productTable.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            this.dgvData_H.Rows.Add(dgvrow);
                        }
                        //绑定到景点
                        if (packageGoods.Rows[i]["Pgm_GiveType"].ToString().Trim() == "2")
                        {
                            //景点名称
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = packageGoods.Rows[i]["Pgm_ProductName"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            //数量
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = "1";
                            dgvrow.Cells.Add(dgvCell);
                            //级别
                            dgvCell = new DataGridViewTextBoxCell();
                            // The sight record supplies its rating code and category; the rating
                            // code is then resolved to a display name through the class table, and
                            // either lookup throws IndexOutOfRangeException when it returns no
                            // row.
                            DataTable spotTable = tsbll.GetList("ID = '" + packageGoods.Rows[i]["Pgm_ProductNumber"].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                            string levelCode = spotTable.Rows[0]["Tsc_Rating"].ToString().Trim();
                            dgvCell.Value = scbll.GetCategory("Sc_ClassName", " Sc_ClassCode='" + levelCode.Replace("'", "''") + "'").Tables[0].Rows[0]["Sc_ClassName"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            //景点级别隐藏值
                            dgvCell = new DataGridViewTextBoxCell();
                            // The raw rating code is kept in a hidden cell beside the display
                            // name, matching what the level combo editor writes into S_Level and
                            // S_LevelKey.
                            dgvCell.Value = levelCode;
                            dgvrow.Cells.Add(dgvCell);
                            //类别
                            dgvCell = new DataGridViewTextBoxCell();
                            dgvCell.Value = spotTable.Rows[0]["Tcs_Category"].ToString().Trim();
                            dgvrow.Cells.Add(dgvCell);
                            this.dgvSightsData.Rows.Add(dgvrow);

                        }
                    }
                    #endregion


                    // Reads the package header again by ID to fill the unit price and the two
                    // counters; if no header row exists the price stays blank and the counters
                    // keep their old values.
                    DataTable packageTable = psbll.GetList(" Pak_PackagesID='" + Value.Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (packageTable.Rows.Count > 0)
                    {
                        this.txtTaoXiPrice.Text = packageTable.Rows[0]["Pak_UnitPrice"].ToString();
                        this.numIntoBottom.Value = Convert.ToInt32(packageTable.Rows[0]["Pak_IntoTheArchive"]);
                        this.numIntoRegister.Value = Convert.ToInt32(packageTable.Rows[0]["Pak_IntoTheBook"]);
                    }
                }
                else
                {
                    // Choosing the blank entry resets every package-derived value, including both
                    // counters, to empty or zero.
                    this.dgvData_T.Rows.Clear();//清空套内
                    this.dgvData_H.Rows.Clear();//清空惠送
                    this.dgvSightsData.Rows.Clear();//清空景点
                    this.txtTaoXiPrice.Text = "";//套系价格清空
                    this.numIntoBottom.Value = 0;
                    this.numIntoRegister.Value = 0;
                }
                #endregion
            }
        }


        /// <summary>
        /// 选择客户来源编辑时触发
        /// </summary>
        protected override void btnCustomerSourceSet_Click(object sender, EventArgs e)
        {
            #region 选择客户来源编辑时触发
            // Opens the system settings form for one class code, modally, so the combo reload
            // below sees any edits made there.
            OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frmSet = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
            // The same class code is passed to GetListAccordingToClassCode below, so the form and
            // the reload work on the same category.
            frmSet.TypeName = "AAAAAAF";

            frmSet.Version = "Version";//加这个属性是显示名字的，详细看UI项目里的FrmSystemSet窗口
            frmSet.ShowDialog();
            // The current text is saved before Items.Clear so it can be restored after reloading.
            string customerSource = this.cmbCustomerSource.Text.Trim();
            this.cmbCustomerSource.Items.Clear();
            //重新加载
            DataTable dtNew = scbll.GetListAccordingToClassCode("AAAAAAF").Tables[0];//获取客户来源类别信息
            if (dtNew.Rows.Count > 0)
            {
                // Tracks whether the saved text is still among the reloaded names; if it was
                // deleted or renamed in the settings form, it is not restored.
                bool isListed = false;
                for (int i = 0; i < dtNew.Rows.Count; i++)
                {
                    //增加到控件上
                    this.cmbCustomerSource.Items.Add(dtNew.Rows[i]["Sc_ClassName"].ToString().Trim());
                    if(dtNew.Rows[i]["Sc_ClassName"].ToString().Trim() == customerSource)
                    {
                        isListed = true;
                    }
                }
                if(isListed)
                {
                    this.cmbCustomerSource.Text = customerSource;
                }
            }
            #endregion 
        }


        /// <summary>
        /// 弹出接单人员
        /// </summary>
        protected override void btnOrdersPersonnelSelection_Click(object sender, EventArgs e)
        {
            // The shared helper handles picking the order taker and writing the choice into
            // txtOrdersPerson.
            new PublicCodeClasses().txtOrdersPerson(this.txtOrdersPerson);
        }


        /// <summary>
        /// 增加小数点处理
        /// </summary>
        protected override void txtTaoXiPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows a decimal point only when the box has none yet; for example, with "12.5" a
            // second '.' is rejected, while "125" accepts it.
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (this.txtTaoXiPrice.Text.Trim().IndexOf('.') == -1)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Besides the point, only digits and control keys such as Backspace get through;
                // Leave still validates pasted or other odd text.
                if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// 序列号加“-”或“_”
        /// </summary>
        protected override void txtSinceOrderNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hyphen and underscore are let through by the empty branch; of the other characters,
            // letters and digits pass, along with control keys.
            if (Convert.ToString(e.KeyChar) == "-" || Convert.ToString(e.KeyChar) == "_")
            {
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar)&&(!Char.IsLetterOrDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        #endregion

        #region ---------- 以下代码主要用于DataGridView列的编辑
        /// <summary>
        /// 鼠标离开时触发
        /// </summary>
        protected override void cmbdgv_T_Leave(object sender, EventArgs e)
        {
            // The combo editor is shared: its Tag, set when editing starts, names the target
            // column, and a null Tag means nothing is being edited.
            if (this.cmbdgv_T.Tag != null)//确定是那一列进入编辑状态
            {
                // Tag "5" writes the chosen text ("否" or "加急") into the in-package urgent column.
                if (this.cmbdgv_T.Tag.ToString().Trim() == "5")//这是套内的加急
                {
                    this.dgvData_T.CurrentRow.Cells["T_Column5"].Value = this.cmbdgv_T.Text;
                }
                else if (this.cmbdgv_T.Tag.ToString().Trim() != "")//这是景点的级别
                {
                    //这是首行景点级别
                    this.dgvSightsData.CurrentRow.Cells["S_Level"].Value = ((ListItem)(this.cmbdgv_T.SelectedItem)).Key;
                    //这是首行景点级别隐藏值
                    this.dgvSightsData.CurrentRow.Cells["S_LevelKey"].Value = ((ListItem)(this.cmbdgv_T.SelectedItem)).Value;
                }
                // The editor is hidden only when it had a Tag, so it is shown again only by the
                // next double-click.
                this.cmbdgv_T.Visible = false;
            }

        }


        /// <summary>
        /// 文本框离开时触发
        /// </summary>
        protected override void txtdgv_T_Leave(object sender, EventArgs e)
        {
            // The text editor is shared by all three grids; its Tag picks both the grid and the
            // column that receive the text.
            if (this.txtdgv_T.Tag != null)
            {
                if (this.txtdgv_T.Tag.ToString().Trim() == "3")
                {
                    // Blank input is not stored as empty: unit prices fall back to "0", while
                    // quantity and cost fall back to "1", so a blank cost becomes "1".
                    this.dgvData_T.CurrentRow.Cells["T_Column3"].Value = this.txtdgv_T.Text.Trim() == "" ? "0" : this.txtdgv_T.Text;//单价
                }
                if (this.txtdgv_T.Tag.ToString().Trim() == "4")
                {
                    this.dgvData_T.CurrentRow.Cells["T_Column4"].Value = this.txtdgv_T.Text.Trim() == "" ? "1" : this.txtdgv_T.Text;//数量
                }
                if (this.txtdgv_T.Tag.ToString().Trim() == "7")
                {
                    this.dgvData_T.CurrentRow.Cells["T_Column7"].Value = this.txtdgv_T.Text.Trim() == "" ? "1" : this.txtdgv_T.Text;//成本价
                }
                if (this.txtdgv_T.Tag.ToString().Trim() == "H3")
                {
                    this.dgvData_H.CurrentRow.Cells["H_Column3"].Value = this.txtdgv_T.Text.Trim() == "" ? "0" : this.txtdgv_T.Text;//单价
                }
                if (this.txtdgv_T.Tag.ToString().Trim() == "H4")
                {
                    this.dgvData_H.CurrentRow.Cells["H_Column4"].Value = this.txtdgv_T.Text.Trim() == "" ? "1" : this.txtdgv_T.Text;//数量
                }
                // Tag "S2" writes the sights quantity; the tags "3", "4", "7", "H3" and "H4" are
                // set by the double-click handlers below.
                if (this.txtdgv_T.Tag.ToString().Trim() == "S2")
                {
                    this.dgvSightsData.CurrentRow.Cells["S_Quantity"].Value = this.txtdgv_T.Text.Trim() == "" ? "1" : this.txtdgv_T.Text;//数量
                }

                // Hiding happens after the write, so the grid value is already updated when the
                // editor disappears.
                this.txtdgv_T.Visible = false;
            }

        }


        /// <summary>
        /// 文本框的键盘事件，只能输入数字
        /// </summary>
        protected override void txtdgv_T_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits and control keys, so no decimal point can be typed into any cell
            // edited through this box, price cells included.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// 鼠标离开时触发
        /// </summary>
        protected override void dtpdgv_T_Leave(object sender, EventArgs e)
        {
            // The date editor serves only the in-package time column, tagged "6"; its text is
            // copied as shown into the cell.
            if (this.dtpdgv_T.Tag != null)
            {
                if (this.dtpdgv_T.Tag.ToString().Trim() == "6")
                {
                    this.dgvData_T.CurrentRow.Cells["T_Column6"].Value = this.dtpdgv_T.Text;
                }

                this.dtpdgv_T.Visible = false;
            }

        }


        /// <summary>
        /// 获取鼠标双击时的单元格，让用户进行编辑
        /// </summary>
        protected override void dgvData_T_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            #region 获取鼠标双击时的单元格，让用户进行编辑
            // Editing needs at least one row, and PhotographedOK must be true, so the grid is
            // read-only in this handler whenever that flag is false.
            if (this.dgvData_T.Rows.Count > 0)
            {
                //判断是否能修改窗口
                if (PhotographedOK)
                {
                    // Both shared editors are hidden before a new cell is opened, so at most one
                    // of them is shown for the new cell.
                    this.cmbdgv_T.Visible = false;
                    this.txtdgv_T.Visible = false;
                    #region 获取鼠标双击时的单元格，让用户进行编辑
                    //如果当前在编辑，则在其他单元格上双击则结束当前编辑，换另外的单元格编辑
                    //套内
                    if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column3"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_T.CurrentRow.Cells[this.dgvData_T.CurrentCell.ColumnIndex];
                        // GetCellDisplayRectangle gives the cell's position relative to the grid;
                        // the fixed offsets added below move the editor to that cell on the form,
                        // and they must change if the grid is moved.
                        Rectangle cellRect = this.dgvData_T.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        // 改变文本框控件的位置
                        this.txtdgv_T.Location = new Point(cellRect.Location.X + 18, cellRect.Location.Y + 460);
                        //改变文本框的大小
                        this.txtdgv_T.Size = cellRect.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        //将列的值赋值给控件[强制类型转换]
                        this.txtdgv_T.Text = (string)dgvCell.Value;
                        //标记文本框是那个Column
                        this.txtdgv_T.Tag = "3";
                        this.txtdgv_T.Focus();
                    }
                    if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column4"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_T.CurrentRow.Cells[this.dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle cellRect = this.dgvData_T.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        // 改变文本框控件的位置
                        this.txtdgv_T.Location = new Point(cellRect.Location.X + 18, cellRect.Location.Y + 460);
                        //改变文本框的大小
                        this.txtdgv_T.Size = cellRect.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        //将列的值赋值给控件[强制类型转换]
                        this.txtdgv_T.Text = (string)dgvCell.Value;
                        //标记文本框是那个Column
                        this.txtdgv_T.Tag = "4";
                        this.txtdgv_T.Focus();
                    }
                    if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column5"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_T.CurrentRow.Cells[this.dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle cellRect = this.dgvData_T.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        // The urgent choices are rebuilt on each edit because the same combo is
                        // reused for sight levels with different items.
                        this.cmbdgv_T.Items.Clear();
                        this.cmbdgv_T.Items.Add("否");
                        this.cmbdgv_T.Items.Add("加急");
                        // 改变组合框控件的位置
                        this.cmbdgv_T.Location = new Point(cellRect.Location.X + 18, cellRect.Location.Y + 461);
                        //改变组合框的大小
                        this.cmbdgv_T.Size = cellRect.Size;
                        this.cmbdgv_T.Visible = true;
                        this.txtdgv_T.Visible = false;
                        //将列的值赋值给控件[强制类型转换]
                        this.cmbdgv_T.Text = (string)dgvCell.Value;
                        //标记文本框是那个Column
                        this.cmbdgv_T.Tag = "5";
                        this.cmbdgv_T.Focus();
                    }
                    if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column6"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_T.CurrentRow.Cells[this.dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle cellRect = this.dgvData_T.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        // 改变日期控件的位置
                        this.dtpdgv_T.Location = new Point(cellRect.Location.X + 18, cellRect.Location.Y + 460);
                        //改变日期控件的大小
                        this.dtpdgv_T.Size = cellRect.Size;
                        this.dtpdgv_T.Visible = true;
                        // The cell text is handed to the date picker as a string; a blank cell
                        // from package loading gives an empty string.
                        this.dtpdgv_T.DateValue = dgvCell.Value.ToString().Trim();
                        //标记文本框是那个Column
                        this.dtpdgv_T.Tag = "6";
                        this.dtpdgv_T.Focus();
                    }
                    // Cost uses the same text editor with Tag "7", so its blank fallback in
                    // txtdgv_T_Leave is "1".
                    if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column7"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_T.CurrentRow.Cells[this.dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle cellRect = this.dgvData_T.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        // 改变文本框控件的位置
                        this.txtdgv_T.Location = new Point(cellRect.Location.X + 18, cellRect.Location.Y + 460);
                        //改变文本框的大小
                        this.txtdgv_T.Size = cellRect.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        //将列的值赋值给控件[强制类型转换]
                        this.txtdgv_T.Text = (string)dgvCell.Value;
                        //标记文本框是那个Column
                        this.txtdgv_T.Tag = "7";
                        this.txtdgv_T.Focus();
                    }
                    #endregion
                }

            }
            #endregion

        }


        /// <summary>
        /// 编辑惠送的单价和数量
        /// </summary>
        protected override void dgvData_H_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            #region 获取鼠标双击时的单元格，让用户进行编辑
            // Same flow as the in-package grid, but only the gift grid's unit price and quantity
            // columns can be edited.
            if (this.dgvData_H.Rows.Count > 0)
            {
                //判断是否能修改窗口
                if (PhotographedOK)
                {
                    // The same shared editors are hidden here, so an edit open in another grid is
                    // closed before this one starts.
                    this.cmbdgv_T.Visible = false;
                    this.txtdgv_T.Visible = false;


                    #region 获取鼠标双击时的单元格，让用户进行编辑
                    //如果当前在编辑，则在其他单元格上双击则结束当前编辑，换另外的单元格编辑
                    if (this.dgvData_H.CurrentCell.ColumnIndex == this.dgvData_H.Columns["H_Column3"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_H.CurrentRow.Cells[this.dgvData_H.CurrentCell.ColumnIndex];
                        Rectangle cellRect = this.dgvData_H.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        // 改变文本框控件的位置
                        this.txtdgv_T.Location = new Point(cellRect.Location.X + 432, cellRect.Location.Y + 261);
                        //改变文本框的大小
                        this.txtdgv_T.Size = cellRect.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        //将列的值赋值给控件[强制类型转换]
                        this.txtdgv_T.Text = (string)dgvCell.Value;
                        //标记文本框是那个Column
                        this.txtdgv_T.Tag = "H3";
                        this.txtdgv_T.Focus();
                    }
                    if (this.dgvData_H.CurrentCell.ColumnIndex == this.dgvData_H.Columns["H_Column4"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_H.CurrentRow.Cells[this.dgvData_H.CurrentCell.ColumnIndex];
                        Rectangle cellRect = this.dgvData_H.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        // 改变文本框控件的位置
                        this.txtdgv_T.Location = new Point(cellRect.Location.X + 432, cellRect.Location.Y + 261);
                        //改变文本框的大小
                        this.txtdgv_T.Size = cellRect.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        //将列的值赋值给控件[强制类型转换]
                        this.txtdgv_T.Text = (string)dgvCell.Value;
                        //标记文本框是那个Column
                        this.txtdgv_T.Tag = "H4";
                        this.txtdgv_T.Focus();
                    }
                    #endregion
                }

            }
            #endregion
        } 
        #endregion
    }
}
