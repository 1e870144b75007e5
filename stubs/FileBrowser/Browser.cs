// Stands in for the FileBrowser folder-tree control, which can't be had here.
// It shows the local file system as a lazily filled folder tree.

using System;
using System.IO;
using System.Windows.Forms;

namespace FileBrowser
{
    public enum SpecialFolders
    {
        Other
    }

    public class ShellItem
    {
        public ShellItem(string path)
        {
            Path = path;
            IsFileSystem = Directory.Exists(path);
        }

        public string Path { get; private set; }

        public bool IsFileSystem { get; private set; }
    }

    public class SelectedFolderChangedEventArgs : EventArgs
    {
        public SelectedFolderChangedEventArgs(ShellItem item)
        {
            Item = item;
        }

        public ShellItem Item { get; private set; }
    }

    public delegate void SelectedFolderChangedEventHandler(object sender, SelectedFolderChangedEventArgs e);

    public class Browser : UserControl
    {
        private const string DummyText = "...";

        private readonly TreeView tree = new TreeView();
        private readonly TreeNode root;

        public Browser()
        {
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.BeforeExpand += Tree_BeforeExpand;
            tree.AfterSelect += Tree_AfterSelect;
            Controls.Add(tree);

            // The tree's single root is the drive root of the current directory, and this stub
            // never reads StartUpDirectory, StartUpDirectoryOther or ShellBrowser, while the
            // library's control uses them to choose where its shell tree starts.
            string rootPath = Path.GetPathRoot(Path.GetFullPath(Environment.CurrentDirectory));
            root = MakeNode(rootPath, rootPath);
            tree.Nodes.Add(root);
        }

        public event SelectedFolderChangedEventHandler SelectedFolderChanged;

        public TreeNode SelectedNode
        {
            get { return tree.SelectedNode; }
            set
            {
                if (value != null && value.TreeView == tree)
                {
                    tree.SelectedNode = value;
                }
            }
        }

        public ShellDll.ShellBrowser ShellBrowser { get; set; }

        public SpecialFolders StartUpDirectory { get; set; }

        public string StartUpDirectoryOther { get; set; }

        public ShellItem SelectedItem { get; private set; }

        public void SelectPath(string path, bool expand)
        {
            string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar);
            TreeNode node = root;
            string rootPath = ((string)root.Tag).TrimEnd(Path.DirectorySeparatorChar);
            if (full.Length > rootPath.Length && full.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
            {
                string rest = full.Substring(rootPath.Length).Trim(Path.DirectorySeparatorChar);
                foreach (string part in rest.Split(Path.DirectorySeparatorChar))
                {
                    Fill(node);
                    node.Expand();
                    TreeNode next = null;
                    foreach (TreeNode child in node.Nodes)
                    {
                        if (string.Equals(child.Text, part, StringComparison.OrdinalIgnoreCase))
                        {
                            next = child;
                            break;
                        }
                    }
                    if (next == null)
                    {
                        break;
                    }
                    node = next;
                }
            }
            tree.SelectedNode = node;
            if (expand)
            {
                node.Expand();
            }
        }

        private static TreeNode MakeNode(string text, string path)
        {
            TreeNode node = new TreeNode(text);
            node.Tag = path;
            node.Nodes.Add(DummyText);
            return node;
        }

        private static void Fill(TreeNode node)
        {
            if (node.Nodes.Count != 1 || node.Nodes[0].Tag != null)
            {
                return;
            }
            node.Nodes.Clear();
            try
            {
                string[] dirs = Directory.GetDirectories((string)node.Tag);
                Array.Sort(dirs, StringComparer.OrdinalIgnoreCase);
                foreach (string dir in dirs)
                {
                    node.Nodes.Add(MakeNode(Path.GetFileName(dir), dir));
                }
            }
            catch (Exception)
            {
                // Unreadable folders are left without children.
            }
        }

        private void Tree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            Fill(e.Node);
        }

        private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SelectedItem = new ShellItem((string)e.Node.Tag);
            if (SelectedFolderChanged != null)
            {
                SelectedFolderChanged(this, new SelectedFolderChangedEventArgs(SelectedItem));
            }
        }
    }
}
