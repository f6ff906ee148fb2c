/*
 * Lets the user pick scenery entries of one type from a grid and collect them in a list box as
 * "(ID)name" strings. Type must be set before the form loads. It limits the grid to entries of
 * that type whose Tsc_IsDisable is '0', and type "1" hides both price columns. Saving parses each
 * listed item back to its ID text, appends the IDs to ListArray and closes the form.
 */
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.InitialSet.PackagesGoods
{
    using OBLERIX.BLL;
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;

    public class FrmTheScenery : OBLERIX.Software.UI.InitialSet.PackagesGoods.FrmTheScenery
    {
        /// <summary>
        /// Filled by btnSave_Click and never cleared here, so saving twice on one instance appends
        /// the IDs a second time.
        /// </summary>
        public ArrayList ListArray = new ArrayList();
        public string Type;

        public FrmTheScenery()
        {
        }

        protected override void btnLeft_Click(object sender, EventArgs e)
        {
            try
            {
                if (base.lst.Items.Count > 0)
                {
                    base.lst.Items.Remove(base.lst.SelectedItem);
                }
            }
            catch (Exception exception)
            {
                OBLERIX.ComponentLibrary.MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Adds the current row even if it is already listed, so the same ID can appear more than
        /// once in the list and in ListArray.
        /// </summary>
        protected override void btnRight_Click(object sender, EventArgs e)
        {
            try
            {
                if (base.dgv.SelectedRows.Count == 0)
                {
                    OBLERIX.ComponentLibrary.MessageBoxCustom.Show("请选择景点名称", "提示消息!", MessageBoxButtons.OK);
                }
                else
                {
                    int id = Convert.ToInt32(base.dgv.CurrentRow.Cells["ID"].Value);
                    string name = base.dgv.CurrentRow.Cells["Tsc_Name"].Value.ToString();
                    string item = "(" + id + ")" + name;
                    base.lst.Items.Add(item);
                }
            }
            catch (Exception exception)
            {
                OBLERIX.ComponentLibrary.MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                FrmPackagesGoodsSet set = new FrmPackagesGoodsSet();
                if (base.lst.Items.Count > 0)
                {
                    // For "(12)Garden", IndexOf(")") is 3, so Substring(1, 2) yields "12". Items
                    // are read in list order, so ListArray keeps the order the user built.
                    for (int i = 0; i < base.lst.Items.Count; i++)
                    {
                        string item = base.lst.Items[i].ToString();
                        // Takes the text between the first character and the first ')'. The ID is
                        // numeric, so a ')' inside the name does not reach the ID.
                        string id = item.Substring(1, item.IndexOf(")") - 1);
                        this.ListArray.Add(id.ToString());
                    }
                }
                base.Close();
            }
            catch (Exception exception)
            {
                OBLERIX.ComponentLibrary.MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Adds the same "(ID)name" item as the right-arrow button, but without checking for a
        /// selected row.
        /// </summary>
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int id = Convert.ToInt32(base.dgv.CurrentRow.Cells["ID"].Value);
                string name = base.dgv.CurrentRow.Cells["Tsc_Name"].Value.ToString();
                string item = "(" + id + ")" + name;
                base.lst.Items.Add(item);
            }
            catch (Exception exception)
            {
                OBLERIX.ComponentLibrary.MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void FrmTheScenery_Load(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpTheScenery scenery = new BLL_ErpTheScenery();
                // Single quotes in Type are doubled before it is placed in the filter, and a null
                // Type filters on an empty type string.
                DataTable table = scenery.View_ErpTheScenery("Tsc_IsDisable='0' and Tsc_Type='" + (this.Type ?? "").Replace("'", "''") + "'").Tables[0];
                base.dgv.AutoGenerateColumns = false;
                base.dgv.DataSource = table;
                base.dgv.ClearSelection();
                if (this.Type.ToString() == "1")
                {
                    base.dgv.Columns["Tsc_SalesPrice"].Visible = false;
                    base.dgv.Columns["Tsc_CostPrice"].Visible = false;
                }
            }
            catch (Exception exception)
            {
                OBLERIX.ComponentLibrary.MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
