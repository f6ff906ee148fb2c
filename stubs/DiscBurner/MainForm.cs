// Stands in for OBLERIX.DiscBurner's burn window. The disc burner is a device these machines lack, so this plain
// stand-in lets the code run: it lists the folders and the disc label it was given and, when "刻录" is clicked,
// writes the disc as a folder (Disc\<label> <time> beside the program) holding the folders' files, and reports the
// burn through EventDiscBurned.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OBLERIX.DiscBurner
{
    public class MainForm : Form
    {
        private readonly List<string> folders = new List<string>();
        private readonly ListBox lstFolders;
        private readonly Label lblLabel;
        private readonly Button btnBurn;

        /// <summary>Raised once a burn has ended, with its result.</summary>
        public event EventBurnedHandler EventDiscBurned;

        public MainForm()
        {
            Text = "光盘刻录";
            ClientSize = new Size(420, 260);
            StartPosition = FormStartPosition.CenterParent;
            lblLabel = new Label { Dock = DockStyle.Top, Height = 24 };
            lstFolders = new ListBox { Dock = DockStyle.Fill };
            btnBurn = new Button { Dock = DockStyle.Bottom, Height = 30, Text = "刻录" };
            btnBurn.Click += btnBurn_Click;
            Controls.Add(lstFolders);
            Controls.Add(lblLabel);
            Controls.Add(btnBurn);
        }

        /// <summary>The volume label written on the disc.</summary>
        public string DriveLabels
        {
            get { return lblLabel.Tag as string ?? ""; }
            set
            {
                lblLabel.Tag = value;
                lblLabel.Text = "光盘标签：" + value;
            }
        }

        /// <summary>The folders whose contents are to be burnt.</summary>
        public IList<string> Folders
        {
            get { return folders.AsReadOnly(); }
        }

        /// <summary>Adds a folder whose contents go on the disc.</summary>
        public void AddFolder(string path)
        {
            if (!Directory.Exists(path))
            {
                throw new DirectoryNotFoundException(path);
            }
            folders.Add(path);
            lstFolders.Items.Add(path);
        }

        /// <summary>Burns the folders: their files go into a new disc folder beside the program.</summary>
        public void Burn()
        {
            EventBurned result;
            if (folders.Count == 0)
            {
                result = new EventBurned(false, "没有要刻录的文件");
            }
            else
            {
                string disc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Disc", DriveLabels + " " + DateTime.Now.ToString("yyyyMMddHHmmss"));
                foreach (string folder in folders)
                {
                    foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    {
                        string target = Path.Combine(disc, file.Substring(folder.Length).TrimStart('/', '\\'));
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        File.Copy(file, target, true);
                    }
                }
                result = new EventBurned(true, "已刻录到 " + disc);
            }
            EventBurnedHandler handler = EventDiscBurned;
            if (handler != null)
            {
                handler(result);
            }
        }

        private void btnBurn_Click(object sender, EventArgs e)
        {
            Burn();
        }
    }
}
