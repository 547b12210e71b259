/*
 * Node view for a single access zone function key, built on TreeNodeView, whose events handler is
 * typed to the function-key events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;


    public class AccessZoneFunctionKeyTreeNodeView : TreeNodeView, IAccessZoneFunctionKeyTreeNodeView
    {
        public AccessZoneFunctionKeyTreeNodeView(ITreeView treeView) : base( treeView )
        { }

        /// <summary>
        /// Writes reach the base handler unchanged.
        /// </summary>
        public new IAccessZoneFunctionKeyTreeNodeViewEvents EventsHandler { get=>(IAccessZoneFunctionKeyTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
