/*
 * Builds the two node views of the CCTV integration tree, a root and a device node, both bound to
 * the same tree view. It puts them in that order into the array that the base node collection
 * reads through Nodes, and keeps each one in a typed property as well.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Содержит дерево узлов интеграции с системами видеонаблюдения
    /// </summary>
    public class CctvIntegrationTreeNodes : TreeNodes
    {
        #region Construction

        /// <summary>
        /// Both nodes share the tree view passed in here.
        /// </summary>
        public CctvIntegrationTreeNodes(ICctvIntegrationTreeView treeView)
        {
            RootCctvDeviceTreeNode = new RootCctvDevicesTreeNodeView(treeView);
            CctvDeviceTreeNode = new CctvDeviceTreeNodeView(treeView);
            // Order in the array is root first, then device, matching the properties below.
            _nodes = new IBaseTreeNodeView[] { RootCctvDeviceTreeNode, CctvDeviceTreeNode };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Возвращает все узлы.
        /// </summary>
        protected override IBaseTreeNodeView[] Nodes { get { return _nodes; } }

        /// <summary>
        /// Same instance as the first array element; set only in the constructor.
        /// </summary>
        public IRootCctvDevicesTreeNodeView RootCctvDeviceTreeNode { get; private set; }

        /// <summary>
        /// Same instance as the second array element.
        /// </summary>
        public ICctvDeviceTreeNodeView CctvDeviceTreeNode { get; private set; }

        #endregion
    }
}
