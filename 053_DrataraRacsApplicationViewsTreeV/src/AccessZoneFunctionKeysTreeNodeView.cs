/*
 * Node view for access zone function keys on RootTreeNodeView, adding only a typed view of its
 * events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneFunctionKeysTreeNodeView : RootTreeNodeView, IAccessZoneFunctionKeysTreeNodeView
    {
        public AccessZoneFunctionKeysTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// The getter throws InvalidCastException for a base handler not implementing this
        /// interface.
        /// </summary>
        public new IAccessZoneFunctionKeysTreeNodeViewEvents EventsHandler { get=>(IAccessZoneFunctionKeysTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
