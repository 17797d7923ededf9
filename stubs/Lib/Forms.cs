// Stand-in for the host's Windows Forms library (namespace Scada.Forms): message boxes, form
// translation, change notifications and tree view helpers that keep the ITreeNode model in step.
using System.Collections;
using Scada.Lang;

namespace Scada.Forms
{
    /// <summary>
    /// Provides helper methods for the user interface.
    /// </summary>
    public static class ScadaUiUtils
    {
        /// <summary>
        /// Shows an error message.
        /// </summary>
        public static void ShowError(string text)
        {
            MessageBox.Show(text, CommonPhrases.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Sets the value of the control, keeping it within the control's range.
        /// </summary>
        public static void SetValue(this NumericUpDown num, decimal value)
        {
            num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, value));
        }
    }

    /// <summary>
    /// Represents options of form translation.
    /// </summary>
    public class FormTranslatorOptions
    {
        /// <summary>
        /// Gets or sets the context menus to translate along with the controls.
        /// </summary>
        public ContextMenuStrip[] ContextMenus { get; set; }
    }

    /// <summary>
    /// Sets the texts of controls from a dictionary whose phrase keys are the control names.
    /// </summary>
    public static class FormTranslator
    {
        /// <summary>
        /// Translates the control and its children.
        /// </summary>
        public static void Translate(Control control, string dictKey, FormTranslatorOptions options = null)
        {
            LocaleDict dict = Locale.GetDictionary(dictKey);
            if (dict.Phrases.Count == 0)
                return;

            if (dict.Phrases.TryGetValue("this", out string title))
                control.Text = title;

            TranslateChildren(control.Controls, dict);

            foreach (ContextMenuStrip menu in options?.ContextMenus ?? [])
            {
                TranslateItems(menu.Items, dict);
            }
        }

        private static void TranslateChildren(Control.ControlCollection controls, LocaleDict dict)
        {
            foreach (Control control in controls)
            {
                if (dict.Phrases.TryGetValue(control.Name, out string text))
                    control.Text = text;

                if (control is ToolStrip toolStrip)
                    TranslateItems(toolStrip.Items, dict);

                TranslateChildren(control.Controls, dict);
            }
        }

        private static void TranslateItems(ToolStripItemCollection items, LocaleDict dict)
        {
            foreach (ToolStripItem item in items)
            {
                if (!dict.Phrases.TryGetValue(item.Name, out string text))
                    continue;

                if (item.DisplayStyle == ToolStripItemDisplayStyle.Image)
                    item.ToolTipText = text;
                else
                    item.Text = text;
            }
        }
    }

    /// <summary>
    /// Specifies which tree nodes to update after an object is changed.
    /// </summary>
    [Flags]
    public enum TreeUpdateTypes
    {
        None = 0,
        CurrentNode = 1
    }

    /// <summary>
    /// Provides data for the event raised when an object is changed.
    /// </summary>
    public class ObjectChangedEventArgs(object changedObject, object changeArgument = null) : EventArgs
    {
        public object ChangedObject { get; } = changedObject;
        public object ChangeArgument { get; } = changeArgument;
    }

    /// <summary>
    /// Provides tree view helpers that change the tree nodes and the ITreeNode objects in their tags together.
    /// </summary>
    public static class TreeViewExtensions
    {
        /// <summary>
        /// Creates a tree node.
        /// </summary>
        public static TreeNode CreateNode(string text, string imageKey, object tag)
        {
            return new TreeNode(text) { ImageKey = imageKey, SelectedImageKey = imageKey, Tag = tag };
        }

        /// <summary>
        /// Sets the image of the node, selected or not.
        /// </summary>
        public static void SetImageKey(this TreeNode treeNode, string imageKey)
        {
            treeNode.ImageKey = treeNode.SelectedImageKey = imageKey;
        }

        /// <summary>
        /// Finds the node itself or its closest ancestor whose tag is of the type.
        /// </summary>
        public static TreeNode FindClosest(this TreeNode treeNode, Type tagType)
        {
            while (treeNode != null && !tagType.IsInstanceOfType(treeNode.Tag))
            {
                treeNode = treeNode.Parent;
            }

            return treeNode;
        }

        /// <summary>
        /// Finds the first descendant whose tag is of the type.
        /// </summary>
        public static TreeNode FindFirst(this TreeNode treeNode, Type tagType)
        {
            foreach (TreeNode childNode in treeNode.Nodes)
            {
                if (tagType.IsInstanceOfType(childNode.Tag))
                    return childNode;

                if (childNode.FindFirst(tagType) is TreeNode foundNode)
                    return foundNode;
            }

            return null;
        }

        private static TreeNodeCollection GetSiblings(TreeView treeView, TreeNode parentNode) =>
            parentNode == null ? treeView.Nodes : parentNode.Nodes;

        /// <summary>
        /// Inserts the node and its object into the parent node and its ITreeNode, after the selected branch, and selects it.
        /// </summary>
        public static void Insert(this TreeView treeView, TreeNode parentNode, TreeNode treeNode)
        {
            ITreeNode parentObj = (ITreeNode)parentNode.Tag;
            if (treeNode.Tag is ITreeNode obj)
                obj.Parent = parentObj;

            treeView.Insert(parentNode, treeNode, parentObj.Children, treeNode.Tag);
        }

        /// <summary>
        /// Inserts the node into the tree and the object into the list at the same index, after the selected branch, and selects it.
        /// </summary>
        public static void Insert(this TreeView treeView, TreeNode parentNode, TreeNode treeNode, IList list, object obj)
        {
            TreeNodeCollection siblings = GetSiblings(treeView, parentNode);
            TreeNode selectedBranch = treeView.SelectedNode;

            while (selectedBranch != null && selectedBranch.Parent != parentNode)
            {
                selectedBranch = selectedBranch.Parent;
            }

            int index = selectedBranch == null ? siblings.Count : selectedBranch.Index + 1;
            list.Insert(index, obj);
            siblings.Insert(index, treeNode);
            treeView.SelectedNode = treeNode;
        }

        /// <summary>
        /// Removes the selected node and its object from the parent's children, and selects a neighbour.
        /// </summary>
        public static void RemoveSelectedNode(this TreeView treeView)
        {
            if (treeView.SelectedNode is not TreeNode treeNode)
                return;

            if (treeNode.Tag is ITreeNode obj)
                obj.Parent?.Children.Remove(obj);

            TreeNode nextNode = treeNode.NextNode ?? treeNode.PrevNode ?? treeNode.Parent;
            treeNode.Remove();
            treeView.SelectedNode = nextNode;
        }

        /// <summary>
        /// Moves the selected node and its object one place up among the siblings.
        /// </summary>
        public static void MoveUpSelectedNode(this TreeView treeView) => MoveSelectedNode(treeView, -1);

        /// <summary>
        /// Moves the selected node and its object one place down among the siblings.
        /// </summary>
        public static void MoveDownSelectedNode(this TreeView treeView) => MoveSelectedNode(treeView, 1);

        /// <summary>
        /// Gets a value indicating whether the selected node can move up.
        /// </summary>
        public static bool MoveUpSelectedNodeIsEnabled(this TreeView treeView) => treeView.SelectedNode?.PrevNode != null;

        /// <summary>
        /// Gets a value indicating whether the selected node can move down.
        /// </summary>
        public static bool MoveDownSelectedNodeIsEnabled(this TreeView treeView) => treeView.SelectedNode?.NextNode != null;

        private static void MoveSelectedNode(TreeView treeView, int shift)
        {
            TreeNode treeNode = treeView.SelectedNode;
            if (treeNode == null)
                return;

            TreeNodeCollection siblings = GetSiblings(treeView, treeNode.Parent);
            int newIndex = treeNode.Index + shift;
            if (newIndex < 0 || newIndex >= siblings.Count)
                return;

            if (treeNode.Tag is ITreeNode { Parent.Children: IList list } obj)
            {
                list.Remove(obj);
                list.Insert(newIndex, obj);
            }

            treeView.BeginUpdate();
            treeNode.Remove();
            siblings.Insert(newIndex, treeNode);
            treeView.SelectedNode = treeNode;
            treeView.EndUpdate();
        }
    }
}
