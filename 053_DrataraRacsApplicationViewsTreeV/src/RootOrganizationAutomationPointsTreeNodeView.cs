/*
 * Defines the root node for an organization's automation points. A command on the node is
 * forwarded to the handler retyped below, and the handler itself is held by RootTreeNodeView, so
 * this class adds behavior but no fields.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for organization automation points.
    /// </summary>
    public class RootOrganizationAutomationPointsTreeNodeView : RootTreeNodeView, IRootOrganizationAutomationPointsTreeNodeView, IRootOrganizationAutomationPointsTreeNodeViewEvents
    {
        public RootOrganizationAutomationPointsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Both accessors delegate to base.EventsHandler. The getter casts to the automation-points
        /// interface, and the setter casts back to the root events type.
        /// </summary>
        public new IRootOrganizationAutomationPointsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationAutomationPointsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Without a handler this does nothing. With one, the handler must implement the
        /// automation-points interface, or the getter throws first.
        /// </summary>
        public void OnAssignAccessAutomationPointsCommand()
        {
            EventsHandler?.OnAssignAccessAutomationPointsCommand();
        }
    }
}
