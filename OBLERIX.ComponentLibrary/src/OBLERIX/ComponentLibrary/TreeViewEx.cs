/*
 * A TreeView subclass whose constructor turns on double buffering to reduce flicker when the tree
 * redraws.
 */
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 树
    /// </summary>
    public class TreeViewEx : TreeView
    {
        public TreeViewEx()
        {
            this.DoubleBuffered = true;
        }
    }
}
