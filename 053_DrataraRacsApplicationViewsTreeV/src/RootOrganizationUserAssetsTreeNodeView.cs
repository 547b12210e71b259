/*
 * Defines the root node for an organization's user assets. The node retypes its inherited events
 * handler and hands the assign-user-assets command on to it, keeping no fields of its own.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for organization user assets.
    /// </summary>
    public class RootOrganizationUserAssetsTreeNodeView : RootTreeNodeView, IRootOrganizationUserAssetsTreeNodeView, IRootOrganizationUserAssetsTreeNodeViewEvents
    {
        public RootOrganizationUserAssetsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Each read casts the base handler. A null handler stays null through both the getter and
        /// the setter casts.
        /// </summary>
        public new IRootOrganizationUserAssetsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationUserAssetsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Uses the getter, then ?., so an unset handler turns the call into a no-op, while a
        /// handler of the wrong type makes the getter throw.
        /// </summary>
        public void OnAssignAccessUserAssetsCommand()
        {
            EventsHandler?.OnAssignAccessUserAssetsCommand();
        }
    }
}
