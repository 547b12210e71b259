/*
 * Root tree node view that adds no commands. It exposes the base class's events handler as the
 * access controller alarm zones events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootAccessControllerAlarmZonesTreeNodeView: RootTreeNodeView, IRootAccessControllerAlarmZonesTreeNodeView, IRootAccessControllerAlarmZonesTreeNodeViewEvents
    {
        public RootAccessControllerAlarmZonesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. Assigning writes to the base, and reading casts back, throwing
        /// InvalidCastException for a handler that lacks this interface.
        /// </summary>
        public new IRootAccessControllerAlarmZonesTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessControllerAlarmZonesTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
