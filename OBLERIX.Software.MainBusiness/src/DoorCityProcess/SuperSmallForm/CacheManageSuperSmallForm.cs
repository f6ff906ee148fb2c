/*
 * Lists cached photo folders and lets the user remove them, after purging expired ones as soon as
 * the form is built. The constructor reads the CacheDays setting and walks two directory levels
 * under D_Path. It deletes every folder at least that many days old through DeleteFolder and puts
 * the rest into dgvData, whose columns c1 and c4 hold the folder name and full path. The clear
 * buttons pass those two values back to DeleteFolder. Leaving numCacheDays saves a changed day
 * count, which applies the next time the form is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.WinAPI;
using System.Diagnostics;
using OBLERIX.Model;
namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class CacheManageSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.CacheManageSuperSmallForm
    {
        /// <summary>
        /// Root whose subfolders are scanned. For a subfolder named like ABC(123), the part before
        /// '(' is shown as the customer.
        /// </summary>
        string D_Path = SelectPhotoHandling.LocalPhotoDirectory;
        /// <summary>
        /// Path fragment that every deletion in DeleteFolder requires, so nothing is removed unless
        /// its path contains it.
        /// </summary>
        string StrCacheLocal = "LocalCache\\PhotoDirectory";
        BLL_ErpSystemConfigure Sbll = new BLL_ErpSystemConfigure();
        /// <summary>
        /// Last day count saved by numCacheDays_Leave. Starting at -1 makes the first valid leave
        /// save even an unchanged value.
        /// </summary>
        decimal StrNudFew = -1;
        /// <summary>
        /// 构造器
        /// </summary>
        public CacheManageSuperSmallForm()
        {
            // Needs a CacheDays configuration row; the first row gives the initial day count.
            numCacheDays.Value = Convert.ToDecimal(Sbll.GetSystemConfigure("Sconfig_Value", "CacheDays").Tables[0].Rows[0]["Sconfig_Value"]);
            if (Directory.Exists(D_Path))
            {
                DirectoryInfo[] dsinfo = (new DirectoryInfo(D_Path)).GetDirectories();
                for (int s = 0; s < dsinfo.Length; s++)
                {
                    string name = dsinfo[s].ToString().Trim();
                    // Each top-level folder name must contain '(': otherwise IndexOf returns -1
                    // and Substring throws.
                    string nameP = name.Substring(0, name.IndexOf('('));
                    DirectoryInfo[] datainfo = new DirectoryInfo(D_Path + "\\" + name).GetDirectories();
                    for (int v = 0; v < datainfo.Length; v++)
                    {
                        // Last write date as yyyy-MM-dd text, used both for the age check and for
                        // the grid.
                        string time = datainfo[v].LastWriteTime.ToString("yyyy-MM-dd");
                        // Age in whole calendar days, because both sides are cut to dates: with 7
                        // cache days, a folder written 7 days ago is deleted and one written 6
                        // days ago is listed. A folder written late yesterday counts as 1 day.
                        // Expired folders stay out of the grid even if DeleteFolder removes
                        // nothing because their path lacks StrCacheLocal.
                        if ((Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")) - Convert.ToDateTime(time)).Days >= Convert.ToInt32(numCacheDays.Value))
                            DeleteFolder(datainfo[v].FullName, datainfo[v].ToString().Trim());
                        else
                        {
                            //没有超过缓存天数的添加DataGridView
                            DataGridViewRow row = new DataGridViewRow();
                            // Cell order matches columns c1 to c4: folder name, customer part,
                            // last write date, full path.
                            DataGridViewCell cell = null;
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = datainfo[v].ToString().Trim();
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = nameP;
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = time;
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = datainfo[v].FullName;
                            row.Cells.Add(cell);
                            dgvData.Rows.Add(row);
                        }

                    }
                }
            }


        }


        /// <summary>
        /// Recursively removes the files and subfolders of path whose full path contains StrName,
        /// then path itself, each step only when the path also contains StrCacheLocal. Entries that
        /// are not files are treated as folders and recursed into.
        /// </summary>
        private void DeleteFolder(string path, string StrName)
        {
            string[] names = Directory.GetFileSystemEntries(path);

            foreach (string name in names)
            {

                if (File.Exists(name))
                {
                    FileInfo file = new FileInfo(name);
                    string cname = file.Name;
                    // Before a file is deleted, any process whose main window title contains the
                    // file name is ended, under the same two path conditions.
                    Process[] currentProcs = Process.GetProcesses();
                    foreach (Process proc in currentProcs)
                    {
                        if (proc.MainWindowTitle.Contains(cname) && name.IndexOf(StrName) != -1 && path.IndexOf(StrCacheLocal) != -1)
                            proc.Kill();
                    }
                    if (name.IndexOf(StrName) != -1)
                    {
                        if (path.IndexOf(StrCacheLocal) != -1)
                        {
                            File.Delete(name);
                        }
                    }
                }
                else
                    DeleteFolder(name, StrName);
            }
            // The folder itself is removed last, after its contents, through
            // CustomPublicMethod.DeleteDirectory.
            if (path.IndexOf(StrName) != -1)
            {
                if (path.IndexOf(StrCacheLocal) != -1)
                {
                    CustomPublicMethod.DeleteDirectory(path);
                }
            }
        }

        protected override void CacheManageSuperSmallForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the day count when it is at least 1 and differs from the last saved value. With 7
        /// loaded, the first leave saves 7, changing to 10 saves 10, and leaving again at 10 saves
        /// nothing. Values below 1 are ignored without a message.
        /// </summary>
        protected override void numCacheDays_Leave(object sender, EventArgs e)
        {
            if (numCacheDays.Value >= 1 && StrNudFew != numCacheDays.Value)
            {
                Sbll.UpdateErpSystemConfigure("Sconfig_Value='" + numCacheDays.Value + "'", "CacheDays");
                StrNudFew = numCacheDays.Value;
            }
        }

        /// <summary>
        /// After confirmation, deletes the current row's folder using its c4 path and c1 name, then
        /// removes that row.
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow.Index >= 0)
                {
                    if (MessageBoxCustom.Show("是否清除此缓存？", "温馨提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        DeleteFolder(dgvData.CurrentRow.Cells["c4"].Value.ToString().Trim(), dgvData.CurrentRow.Cells["c1"].Value.ToString().Trim());
                        dgvData.Rows.RemoveAt(dgvData.CurrentRow.Index);
                    }
                }
            }
        }

        /// <summary>
        /// After one confirmation, deletes every listed folder and then empties the grid.
        /// </summary>
        protected override void btnClearAll_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow.Index >= 0)
                {
                    if (MessageBoxCustom.Show("是否清除所有缓存？", "温馨提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        List<int> ddd = new List<int>();
                        for (int a = 0; a < dgvData.Rows.Count; a++)
                        {

                            DeleteFolder(dgvData.Rows[a].Cells["c4"].Value.ToString().Trim(), dgvData.Rows[a].Cells["c1"].Value.ToString().Trim());
                            // Indexes are inserted at the front so they end in descending order,
                            // [2, 1, 0] for three rows. Removing from the highest index down keeps
                            // the lower indexes valid.
                            ddd.Insert(0, a);
                        }
                        for (int c = 0; c < ddd.Count; c++)
                        {
                            dgvData.Rows.RemoveAt(Convert.ToInt32(ddd[c]));
                        }
                    }
                }
            }
        }
    }
}
