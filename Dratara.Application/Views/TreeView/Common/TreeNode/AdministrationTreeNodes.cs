/*
 * Builds one node view for each of the administration tree's five node types, all bound to the
 * same tree view, so their node operations land on that one tree. Presenters reach each view
 * through its typed property, and the TreeNodes base gets all five through Nodes.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common.TreeNode
{
    /// <summary>
    /// The node views of the administration tree, one per node type.
    /// </summary>
    public class AdministrationTreeNodes : TreeNodes
    {
        /// <summary>
        /// Filled once in the constructor with the same instances the properties return, so Nodes
        /// always hands out this one array.
        /// </summary>
        private readonly IBaseTreeNodeView[] _nodes;

        public AdministrationTreeNodes(ITreeView treeView)
        {
            RootOperatorsTreeNode = new RootOperatorsTreeNodeView(treeView);
            OperatorTreeNode = new OperatorTreeNodeView(treeView);
            OperatorRoleTreeNode = new OperatorRoleTreeNodeAssignView(treeView);
            RootRolesTreeNode = new RootRolesTreeNodeView(treeView);
            RoleTreeNode = new RoleTreeNodeView(treeView);
            // Built after all five views exist, in the order operators folder, operator,
            // operator's role, roles folder, role.
            _nodes = new IBaseTreeNodeView[] { RootOperatorsTreeNode, OperatorTreeNode, OperatorRoleTreeNode, RootRolesTreeNode, RoleTreeNode };
        }

        protected override IBaseTreeNodeView[] Nodes
        {
            get { return _nodes; }
        }

        public IRootOperatorsTreeNodeView RootOperatorsTreeNode { get; }

        public IOperatorTreeNodeView OperatorTreeNode { get; }

        public IOperatorRoleTreeNodeAssignView OperatorRoleTreeNode { get; }

        public IRootRolesTreeNodeView RootRolesTreeNode { get; }

        public IRoleTreeNodeView RoleTreeNode { get; }
    }
}
