/*
 * Root tree-node view that only narrows the type of the events handler kept by RootTreeNodeView.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneInputsTreeNodeView : RootTreeNodeView, IAccessZoneInputsTreeNodeView, IAccessZoneInputsTreeNodeViewEvents
    {
        public AccessZoneInputsTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Hides the base member. Null is returned as null, while a non-null handler lacking this
        /// interface makes the getter throw.
        /// </summary>
        public new IAccessZoneInputsTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneInputsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
