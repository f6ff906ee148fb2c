/*
 * Builds a category tree in the treevData control from the rows of a local table and hands back
 * the category the user picks. The Shown handler walks the table's rows as top-level nodes and
 * nests child rows under them by matching each row's parent ID to a node's class code, up to six
 * levels deep. Each node keeps its class code in Name and its class name in Text. Double-clicking
 * a leaf, or pressing OK on a selected leaf, copies those two values into DictDataArray and closes
 * the form; Cancel closes it without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// Description of SystemCategorySelectorSuperSmallForm.
    /// </summary>
    public class SystemCategorySelectorSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.SystemCategorySelectorSuperSmallForm
    {
        /// <summary>
        /// Receives the result under the keys "ClassCode" and "ClassName" only when a leaf node is
        /// chosen, so a caller can tell a pick from a cancel by whether those keys exist.
        /// </summary>
        public Dictionary<string, string> DictDataArray = new Dictionary<string, string>();
        public SystemCategorySelectorSuperSmallForm()
        {
        }

        /// <summary>
        /// Nests the levels as repeated blocks rather than by recursion, so a row sitting more than
        /// six levels below a top-level row gets no node.
        /// </summary>
        protected override void SystemCategorySelectorSuperSmallForm_Shown(object sender, EventArgs e)
        {
           
            DataTable dtData = new DataTable();

            // Every level reads these same three columns, and the parent-ID filters below compare
            // against the class-code column.
            string sClassCode = "Sc_ClassCode", sClassName = "Sc_ClassName", sClassParentID = "Sc_ClassParentID";
            for (int ii = 0; ii < dtData.Rows.Count; ii++)
            {
                // Convert.ToInt32 throws if the code cell is DBNull or not numeric, which stops
                // the whole tree build.
                int iClassCode = Convert.ToInt32(dtData.Rows[ii][sClassCode]);
                String sTopClassName = dtData.Rows[ii][sClassName].ToString();
                TreeNode tnTreeNode = null;
                #region 一级节点
                // On the first row only, a node whose text is just spaces is added ahead of the
                // first real top-level node.
                if (ii==0)
                {
                    tnTreeNode = new TreeNode("              ");
                    treevData.Nodes.Add(tnTreeNode);
                }
                // The code goes into Name so the OK and double-click handlers can read it back as
                // ClassCode.
                tnTreeNode = new TreeNode(sTopClassName) { Name = iClassCode.ToString() };
                treevData.Nodes.Add(tnTreeNode);
                // Selects this node's children, for example "Sc_ClassParentID=3 and
                // Sc_ClassCode<>3" for code 3. The "<>" part keeps a row that lists itself as its
                // own parent from being nested under itself.
                if (dtData.Select(sClassParentID + "=" + iClassCode + " and " + sClassCode + "<>" + iClassCode).Length > 0)
                {
                    DataRow[] dr = dtData.Select(sClassParentID + "=" + iClassCode + " and " + sClassCode + "<>" + iClassCode);
                    // Collects the sibling codes, each followed by a comma, so that the number of
                    // sibling rows to remove can be taken from the split.
                    string child = "";
                    for (int a = 0; a < dr.Length; a++)
                    {
                        int iNClassCode = Convert.ToInt32(dr[a][sClassCode].ToString());
                        String sNClassName = dr[a][sClassName].ToString();
                        TreeNode t = new TreeNode(sNClassName) { Name = iNClassCode.ToString() };
                        tnTreeNode.Nodes.Add(t);

                        child = child + dr[a][sClassCode].ToString() + ",";
                        if (a == dr.Length - 1)
                        {
                            // With children 5 and 7, child is "5,7,", and Split gives three parts,
                            // so the loop removes dr[0] and dr[1]: every sibling, but not the
                            // empty tail. The rows leave dtData, so later Select calls and the
                            // outer row loop no longer see them.
                            string[] childnode = child.Split(',');
                            for (int aa = 0; aa < childnode.Length - 1; aa++)
                            {
                                dtData.Rows.Remove(dr[aa]);
                            }
                        }

                        #region
                        // Repeats the same find, add and remove pattern one level down, using the
                        // child just added as the parent.
                        if (dtData.Select(sClassParentID + "=" + iNClassCode + " and " + sClassCode + "<>" + iNClassCode).Length > 0)
                        {
                            DataRow[] dr1 = dtData.Select(sClassParentID + "=" + iNClassCode + " and " + sClassCode + "<>" + iNClassCode);
                            string child1 = "";
                            for (int a1 = 0; a1 < dr1.Length; a1++)
                            {

                                int iChildClassCode1 = Convert.ToInt32(dr1[a1][sClassCode]);
                                String sChildClassName1 = dr1[a1][sClassName].ToString();
                                TreeNode t1 = new TreeNode(sChildClassName1) { Name = iChildClassCode1.ToString() };
                                t.Nodes.Add(t1);

                                child1 = child1 + dr1[a1][sClassCode].ToString() + ",";
                                if (a1 == dr1.Length - 1)
                                {
                                    // Same counting trick as above: the split holds one part more
                                    // than dr1 has rows, so all of dr1 is removed.
                                    string[] childnode = child1.Split(',');
                                    for (int aa = 0; aa < childnode.Length - 1; aa++)
                                    {
                                        dtData.Rows.Remove(dr1[aa]);
                                    }
                                }

                                #region
                                // From this level on, the parent ID in the filter is written
                                // between quotes, for example "Sc_ClassParentID='12'".
                                if (dtData.Select(sClassParentID + "='" + iChildClassCode1 + "' and " + sClassCode + "<>" + iChildClassCode1).Length > 0)
                                {
                                    DataRow[] dr2 = dtData.Select(sClassParentID + "='" + iChildClassCode1 + "' and " + sClassCode + "<>" + iChildClassCode1);
                                    string child2 = "";
                                    for (int a2 = 0; a2 < dr2.Length; a2++)
                                    {

                                        int iChildClassCode2 = Convert.ToInt32(dr2[a2][sClassCode]);
                                        String sChildClassName2 = dr2[a2][sClassName].ToString();
                                        TreeNode t2 = new TreeNode(sChildClassName2) { Name = iChildClassCode2.ToString() };
                                        t1.Nodes.Add(t2);
                                        child2 = child2 + dr2[a2][sClassCode].ToString() + ",";
                                        if (a2 == dr2.Length - 1)
                                        {
                                            string[] childnode = child2.Split(',');
                                            for (int aa = 0; aa < childnode.Length - 1; aa++)
                                            {
                                                dtData.Rows.Remove(dr2[aa]);
                                            }

                                        }

                                        // Fourth level, with the same pattern, hung under t2.
                                        if (dtData.Select(sClassParentID + "='" + iChildClassCode2 + "' and " + sClassCode + "<>" + iChildClassCode2).Length > 0)
                                        {
                                            DataRow[] dr3 = dtData.Select(sClassParentID + "='" + iChildClassCode2 + "' and " + sClassCode + "<>" + iChildClassCode2);
                                            string child3 = "";
                                            for (int a3 = 0; a3 < dr3.Length; a3++)
                                            {

                                                int iChildClassCode3 = Convert.ToInt32(dr3[a3][sClassCode]);
                                                String sChildClassName3 = dr3[a3][sClassName].ToString();
                                                TreeNode t3 = new TreeNode(sChildClassName3) { Name = iChildClassCode3.ToString() };
                                                t2.Nodes.Add(t3);
                                                child3 = child3 + dr3[a3][sClassCode].ToString() + ",";
                                                if (a3 == dr3.Length - 1)
                                                {
                                                    string[] childnode = child3.Split(',');
                                                    for (int aa = 0; aa < childnode.Length - 1; aa++)
                                                    {
                                                        dtData.Rows.Remove(dr3[aa]);
                                                    }

                                                }

                                                // Fifth level, hung under t3.
                                                if (dtData.Select(sClassParentID + "='" + iChildClassCode3 + "' and " + sClassCode + "<>" + iChildClassCode3).Length > 0)
                                                {
                                                    DataRow[] dr4 = dtData.Select(sClassParentID + "='" + iChildClassCode3 + "' and " + sClassCode + "<>" + iChildClassCode3);
                                                    string child4 = "";
                                                    for (int a4 = 0; a4 < dr4.Length; a4++)
                                                    {

                                                        int iChildClassCode4 = Convert.ToInt32(dr4[a4][sClassCode]);
                                                        String sChildClassName4 = dr4[a4][sClassName].ToString();
                                                        TreeNode t4 = new TreeNode(sChildClassName4) { Name = iChildClassCode4.ToString() };
                                                        t3.Nodes.Add(t4);
                                                        child4 = child4 + dr4[a4][sClassCode].ToString() + ",";
                                                        if (a4 == dr4.Length - 1)
                                                        {
                                                            string[] childnode = child4.Split(',');
                                                            for (int aa = 0; aa < childnode.Length - 1; aa++)
                                                            {
                                                                dtData.Rows.Remove(dr4[aa]);
                                                            }

                                                        }
                                                        // Sixth and deepest level: its rows are added under
                                                        // t4 and removed, but no further Select runs for
                                                        // them.
                                                        if (dtData.Select(sClassParentID + "='" + iChildClassCode4 + "' and " + sClassCode + "<>" + iChildClassCode4).Length > 0)
                                                        {
                                                            DataRow[] dr5 = dtData.Select(sClassParentID + "='" + iChildClassCode4 + "' and " + sClassCode + "<>" + iChildClassCode4);
                                                            string child5 = "";
                                                            for (int a5 = 0; a5 < dr5.Length; a5++)
                                                            {
                                                                int iChildClassCode5 = Convert.ToInt32(dr5[a5][sClassCode]);
                                                                String sChildClassName5 = dr5[a5][sClassName].ToString();
                                                                TreeNode t5 = new TreeNode(sChildClassName5) { Name = iChildClassCode5.ToString() };
                                                                t4.Nodes.Add(t5);
                                                                child5 = child5 + dr5[a5][sClassCode].ToString() + ",";
                                                                if (a5 == dr5.Length - 1)
                                                                {
                                                                    string[] childnode = child5.Split(',');
                                                                    for (int aa = 0; aa < childnode.Length - 1; aa++)
                                                                    {
                                                                        dtData.Rows.Remove(dr5[aa]);
                                                                    }

                                                                }
                                                            }
                                                        }

                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                        #endregion
                    }
                }
                #endregion
            }
        }

        protected override void treevData_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // Acts only on nodes with no children, so double-clicking a parent node just expands
            // or collapses it as usual.
            if (e.Node.Nodes.Count <= 0)
            {
                // Reads the values from SelectedNode rather than from e.Node.
                DictDataArray["ClassCode"] = treevData.SelectedNode.Name;
                DictDataArray["ClassName"] = treevData.SelectedNode.Text;
                this.Close();
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Needs a selection that is a leaf. Otherwise OK does nothing and the form stays open.
            if (treevData.SelectedNode != null && treevData.SelectedNode.Nodes.Count == 0)
            {
                DictDataArray["ClassCode"] = treevData.SelectedNode.Name;
                DictDataArray["ClassName"] = treevData.SelectedNode.Text;
                this.Close();
            }
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching DictDataArray, so the caller finds no ClassCode key.
            this.Close();
        }
    }
}
