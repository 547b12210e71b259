/*
 * Tree-node view that forwards three user commands to its events handler and can open a dialog
 * about a user's current attendance zone. The handler is stored by TreeNodeView and only re-typed
 * here.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;
    using global::Dratara.Presentation.WindowsForms.Common.Views;

    public class AccessUserVisitorTreeNodeView : TreeNodeView, IAccessUserVisitorTreeNodeView, IAccessUserVisitorTreeNodeViewEvents
    {
        public AccessUserVisitorTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// The getter casts the stored handler and throws InvalidCastException if it lacks this
        /// interface. Null stays null.
        /// </summary>
        public new IAccessUserVisitorTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessUserVisitorTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Builds the form from the entry time and zone name and opens it with ShowDialog.
        /// </summary>
        public void ShowUserCurrentAttendanceForm(string userCurrentAttendanceZoneFormCaption, string attendanceZoneEntryTime, string attendanceZoneName)
        {
            var userCurrentAttendanceZoneForm = new UserCurrentAttendanceZoneForm(attendanceZoneEntryTime, attendanceZoneName);
            userCurrentAttendanceZoneForm.ShowDialog();
        }

        /// <summary>
        /// Each forwarder reads the typed getter. With no handler set, the ?. skips the call.
        /// </summary>
        public void OnAssignAccessCredentialCommand() => EventsHandler?.OnAssignAccessCredentialCommand();

        public void OnAssignAccessUserAssetCommand() => EventsHandler?.OnAssignAccessUserAssetCommand();

        public void OnShowUserCurrentAttendanceZoneCommand() => EventsHandler?.OnShowUserCurrentAttendanceZoneCommand();
    }
}
