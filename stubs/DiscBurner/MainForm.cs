// Stands in for OBLERIX.DiscBurner's burn window. The disc burner is a device these machines lack, so this plain
// stand-in lets the code run: it lists the folders and the disc label it was given and, when "刻录" is clicked,
// looks for a writable optical drive; there is none here, so it reports a failed burn through EventDiscBurned.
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

        /// <summary>Burns the folders; with no writable optical drive on this machine the burn fails.</summary>
        public void Burn()
        {
            EventBurned result;
            if (folders.Count == 0)
            {
                result = new EventBurned(false, "没有要刻录的文件");
            }
            else if (!HasOpticalDrive())
            {
                result = new EventBurned(false, "没有找到刻录机");
            }
            else
            {
                result = new EventBurned(false, "刻录机不可用");
            }
            EventBurnedHandler handler = EventDiscBurned;
            if (handler != null)
            {
                handler(result);
            }
        }

        private static bool HasOpticalDrive()
        {
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == DriveType.CDRom)
                {
                    return true;
                }
            }
            return false;
        }

        private void btnBurn_Click(object sender, EventArgs e)
        {
            Burn();
        }
    }
}
