/*
 * Node view for access zone inputs, derived from RootTreeNodeView, whose only addition is an
 * inputs-typed events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneInputsTreeNodeView : RootTreeNodeView, IAccessZoneInputsTreeNodeView
    {
        public AccessZoneInputsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }
        /// <summary>
        /// Null passes through the cast unchanged.
        /// </summary>
        public new IAccessZoneInputsTreeNodeViewEvents EventsHandler { get=>(IAccessZoneInputsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
