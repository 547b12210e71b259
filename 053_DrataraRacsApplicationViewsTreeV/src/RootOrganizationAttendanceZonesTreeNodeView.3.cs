/*
 * Root tree node view for an organization's attendance zones, built on RootTreeNodeView; its
 * assign command forwards unchanged to the retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationAttendanceZonesTreeNodeView : RootTreeNodeView, IRootOrganizationAttendanceZonesTreeNodeView, IRootOrganizationAttendanceZonesTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootOrganizationAttendanceZonesTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion

        #region IRootOrganizationAttendanceZonesTreeNodeView Members
        /// <summary>
        /// The setter widens the value through IRootTreeNodeViewEvents; the getter narrows it back
        /// and throws on a handler of another type.
        /// </summary>
        public new IRootOrganizationAttendanceZonesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationAttendanceZonesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Passes the call on with no checks, so a handler must be set first.
        /// </summary>
        public void OnAssignAttendanceZonesCommand()
        {
            EventsHandler.OnAssignAttendanceZonesCommand();
        }
        #endregion
    }
}
