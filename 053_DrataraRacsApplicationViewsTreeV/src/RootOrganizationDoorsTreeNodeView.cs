/*
 * Defines the root node for an organization's doors. Its one behavior beyond construction is
 * relaying the assign-doors command to the events handler exposed by the retyped property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for organization doors.
    /// </summary>
    public class RootOrganizationDoorsTreeNodeView : RootTreeNodeView, IRootOrganizationDoorsTreeNodeView, IRootOrganizationDoorsTreeNodeViewEvents
    {
        public RootOrganizationDoorsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter casts to IRootTreeNodeViewEvents to match the base property type, and the
        /// getter undoes that cast on each read.
        /// </summary>
        public new IRootOrganizationDoorsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationDoorsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Silently does nothing when no handler is set. A handler of another type makes the getter
        /// throw.
        /// </summary>
        public void OnAssignAccessDoorsCommand()
        {
            EventsHandler?.OnAssignAccessDoorsCommand();
        }
    }
}
