/*
 * Node view for access point function keys derived from RootTreeNodeView, carrying only a
 * function-keys typed events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessPointFunctionKeysTreeNodeView : RootTreeNodeView, IAccessPointFunctionKeysTreeNodeView
    {
        public AccessPointFunctionKeysTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// The getter casts, so a mismatched handler set through the base throws
        /// InvalidCastException.
        /// </summary>
        public new IAccessPointFunctionKeysTreeNodeViewEvents EventsHandler { get=>(IAccessPointFunctionKeysTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
