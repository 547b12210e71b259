/*
 * A tree node for an access zone with one command, a remote execute, which is passed to the zone
 * events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessZoneTreeNodeView : TreeNodeView, IAccessZoneTreeNodeView, IAccessZoneTreeNodeViewEvents
    {
        public AccessZoneTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IAccessZoneTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Relays without any checks, so it throws if the handler is unset or is not of the zone
        /// events type.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            EventsHandler.OnExecuteRemoteCommand();
        }
    }
}
