/*
 * Root tree-node view that only re-types the events handler stored by RootTreeNodeView for this
 * node.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmZoneFunctionKeysTreeNodeView : RootTreeNodeView, IAlarmZoneFunctionKeysTreeNodeView, IAlarmZoneFunctionKeysTreeNodeViewEvents
    {
        public AlarmZoneFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Hides the base property. Both accessors share the one stored handler, so a handler set
        /// through either name is seen by both.
        /// </summary>
        public new IAlarmZoneFunctionKeysTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmZoneFunctionKeysTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
