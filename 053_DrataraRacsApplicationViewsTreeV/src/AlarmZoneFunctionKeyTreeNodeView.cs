/*
 * Tree-node view that narrows the TreeNodeView handler to this node's events interface and adds
 * nothing else.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AlarmZoneFunctionKeyTreeNodeView : TreeNodeView, IAlarmZoneFunctionKeyTreeNodeView, IAlarmZoneFunctionKeyTreeNodeViewEvents
    {
        public AlarmZoneFunctionKeyTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Reading casts the stored handler and throws if it lacks this interface. Writing casts
        /// the value to ITreeNodeViewEvents.
        /// </summary>
        public new IAlarmZoneFunctionKeyTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmZoneFunctionKeyTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
