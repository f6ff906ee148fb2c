using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.WinAPI;

namespace OBLERIX.ComponentLibrary.ChatListControl
{
    /// <summary>
    /// 主面板的工具列表：按 Config/SystemToolsMenu.config 的分组列出工具，
    /// 点击工具时从该工具的 DLL（dllFileKey 对应的文件）创建 classFullName 窗体并打开。
    /// </summary>
    public class ToolsChatListControl : UserControl
    {
        /// <summary>
        /// Both lists are shared by all instances and loaded on first use. Config changes need a
        /// restart.
        /// </summary>
        private static List<Model_SystemToolsMenu.ToolsGroup> toolsGroupItems;
        private static List<Model_SystemToolsMenu.DllFile> importDllList;

        private readonly FlowLayoutPanel plTools;

        public ToolsChatListControl()
        {
            plTools = new FlowLayoutPanel();
            plTools.Dock = DockStyle.Fill;
            plTools.FlowDirection = FlowDirection.TopDown;
            plTools.WrapContents = false;
            plTools.AutoScroll = true;
            plTools.BackColor = Color.Transparent;
            this.Controls.Add(plTools);
            this.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }

        /// <summary>
        /// 工具分组（读一次配置后共用）
        /// </summary>
        public static List<Model_SystemToolsMenu.ToolsGroup> ToolsGroupItems
        {
            get
            {
                if (toolsGroupItems == null)
                {
                    toolsGroupItems = new BLL_SystemToolsMenu(false).GetSystemToolsList();
                }
                return toolsGroupItems;
            }
        }

        private static List<Model_SystemToolsMenu.DllFile> ImportDllList
        {
            get
            {
                if (importDllList == null)
                {
                    importDllList = new BLL_SystemToolsMenu(false).GetImportDllList();
                }
                return importDllList;
            }
        }

        /// <summary>
        /// 按当前允许的业务类型重建工具按钮和它们的点击。
        /// 分组的 keyName 是业务类型的数值（EnumPermissions.BusinessType）时，只有该类型在 businessTypes 中才显示这一组。
        /// 只显示登录帐号有权限的工具（BLL_ErpUser.GetRights：分组键、工具键，管理员全部有）；没有工具的分组不显示。
        /// </summary>
        public void RefreshToolsClick(List<int> businessTypes)
        {
            // Layout is suspended during the rebuild so the panel lays out once instead of once
            // per added control.
            plTools.SuspendLayout();
            plTools.Controls.Clear();
            foreach (Model_SystemToolsMenu.ToolsGroup group in ToolsGroupItems)
            {
                if (group.Disable)
                {
                    continue;
                }
                int groupBusinessType;
                // A leading "G" is dropped, so "G3" and "3" both mean business type 3. Non-numeric
                // keys are always shown, and a null businessTypes turns off the filter.
                string groupKey = (group.KeyName ?? "").StartsWith("G") ? group.KeyName.Substring(1) : group.KeyName;
                if (businessTypes != null && int.TryParse(groupKey, out groupBusinessType) && !businessTypes.Contains(groupBusinessType))
                {
                    continue;
                }
                FlowLayoutPanel plItems = new FlowLayoutPanel();
                plItems.AutoSize = true;
                plItems.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                plItems.FlowDirection = FlowDirection.LeftToRight;
                // Width is at least 100. Max height 0 means no height limit, so buttons wrap
                // across the width and the panel grows downward.
                plItems.MaximumSize = new Size(Math.Max(100, this.Width - 25), 0);
                plItems.Visible = group.DefaultOpen;

                ButtonEx btnGroup = new ButtonEx();
                btnGroup.Text = group.Text;
                btnGroup.Name = group.KeyName;
                btnGroup.Size = new Size(Math.Max(100, this.Width - 25), 28);
                btnGroup.TextAlign = ContentAlignment.MiddleLeft;
                // Each iteration declares a new plItems, so every group button toggles only its
                // own panel.
                btnGroup.Click += delegate { plItems.Visible = !plItems.Visible; };

                foreach (Model_SystemToolsMenu.Item item in group.Items)
                {
                    if (item.Disable || !BLL_ErpUser.GetRights(group.KeyName, item.KeyName))
                    {
                        continue;
                    }
                    ButtonEx btnItem = new ButtonEx();
                    btnItem.Name = item.KeyName;
                    btnItem.Text = item.Text;
                    btnItem.Tag = item;
                    btnItem.Size = new Size(110, 32);
                    if (!string.IsNullOrEmpty(item.Description))
                    {
                        new ToolTip().SetToolTip(btnItem, item.Description);
                    }
                    btnItem.Click += ToolItem_Click;
                    plItems.Controls.Add(btnItem);
                }
                // A group with no permitted items is dropped before its header is added, so empty
                // headers never appear.
                if (plItems.Controls.Count == 0)
                {
                    continue;
                }
                plTools.Controls.Add(btnGroup);
                plTools.Controls.Add(plItems);
            }
            plTools.ResumeLayout();
        }

        private void ToolItem_Click(object sender, EventArgs e)
        {
            // Only buttons whose Tag holds a menu item open a tool.
            Model_SystemToolsMenu.Item item = ((Control)sender).Tag as Model_SystemToolsMenu.Item;
            if (item == null)
            {
                return;
            }
            OpenTool(item, this.FindForm());
        }

        /// <summary>
        /// 打开工具（或系统菜单项、默认欢迎界面）的窗体：OpenMode 为 ShowDialog 时以 owner 为父窗体模态打开，否则 Show
        /// </summary>
        public static void OpenTool(Model_SystemToolsMenu.Item item, IWin32Window owner)
        {
            try
            {
                Form frm = CreateToolForm(item);
                if (frm == null)
                {
                    MessageBoxCustom.Show("找不到工具窗体：" + item.ClassFullName, "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.Equals(item.OpenMode, "ShowDialog", StringComparison.OrdinalIgnoreCase))
                {
                    // The modal form is disposed after it closes. A form opened with Show is
                    // disposed by WinForms when it is closed.
                    using (frm)
                    {
                        frm.ShowDialog(owner);
                    }
                }
                else
                {
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                // Constructor errors from Activator.CreateInstance arrive wrapped in
                // TargetInvocationException. Unwrapping shows the real message.
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                MessageBoxCustom.Show(inner.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 从工具的 DLL 创建窗体：dllFileKey 在 ImportDll 中找到文件名（程序目录下），再按 classFullName（“?” 之前的部分）建实例
        /// </summary>
        private static Form CreateToolForm(Model_SystemToolsMenu.Item item)
        {
            // Text after '?' is ignored when finding the type: "A.B?x" looks up "A.B".
            string className = (item.ClassFullName ?? "").Split('?')[0].Trim();
            string fileName = null;
            foreach (Model_SystemToolsMenu.DllFile dll in ImportDllList)
            {
                // The first exact, case-sensitive key match wins.
                if (dll.Key == item.DllFileKey)
                {
                    fileName = dll.FileName;
                    break;
                }
            }
            Type type = null;
            if (!string.IsNullOrEmpty(fileName))
            {
                string path = Path.Combine(CustomPublicMethod.BasePath, fileName);
                // The path is relative to the program directory. A missing file throws, and
                // OpenTool shows the message.
                type = Assembly.LoadFrom(path).GetType(className);
            }
            if (type == null)
            {
                // Falls back to assemblies already loaded, so forms in the main program need no
                // DllFileKey.
                foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = asm.GetType(className);
                    if (type != null)
                    {
                        break;
                    }
                }
            }
            // A type that is not a Form is treated as not found, and the caller shows 找不到工具窗体.
            if (type == null || !typeof(Form).IsAssignableFrom(type))
            {
                return null;
            }
            // Needs a public parameterless constructor. Otherwise MissingMethodException is caught
            // and shown by OpenTool.
            return (Form)Activator.CreateInstance(type);
        }
    }
}
