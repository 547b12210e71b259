/*
 * Root tree node view that adds no commands and retypes the base class's events handler as the
 * attendance zones events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootAttendanceZonesTreeNodeView: RootTreeNodeView, IRootAttendanceZonesTreeNodeView, IRootAttendanceZonesTreeNodeViewEvents
    {
        public RootAttendanceZonesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter writes to the base. The getter's explicit cast gives null when unset and
        /// throws InvalidCastException if the handler lacks this interface.
        /// </summary>
        public new IRootAttendanceZonesTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAttendanceZonesTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
