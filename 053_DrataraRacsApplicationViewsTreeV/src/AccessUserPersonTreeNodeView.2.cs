/*
 * Node view for an access user person that forwards its commands to a typed presenter and can open
 * a modal form showing the user's current attendance zone. The presenter decides when to call
 * ShowUserCurrentAttendanceForm, usually after OnShowUserCurrentAttendanceZoneCommand reaches it,
 * and passes the strings to display.
 */
using System.Windows.Forms;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Application.Views.TreeView;


namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessUserPersonTreeNodeView :
        TreeNodeView,
        IAccessUserPersonTreeNodeView,
        IAccessUserPersonTreeNodeViewEvents
    {
        public AccessUserPersonTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Hides the base property and casts the handler stored by TreeNodeView; it must implement
        /// this interface.
        /// </summary>
        public new IAccessUserPersonTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessUserPersonTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Builds the form from the zone's entry time and name and shows it modally.
        /// </summary>
        public void ShowUserCurrentAttendanceForm( string userCurrentAttendanceZoneFormCaption,
                                                   string attendanceZoneEntryTime,
                                                   string attendanceZoneName )
        {
            var f = new UserCurrentAttendanceZoneForm( attendanceZoneEntryTime, attendanceZoneName );
            // ShowDialog blocks the calling thread until the user closes the form.
            f.ShowDialog( );
        }

        /// <summary>
        /// This forwarder and the ones below do nothing while EventsHandler is null.
        /// </summary>
        public void OnAssignAccessCredentialCommand( )
        {
            EventsHandler?.OnAssignAccessCredentialCommand( );
        }

        public void OnAssignAccessUserAssetCommand( ) { EventsHandler?.OnAssignAccessUserAssetCommand( ); }

        public void OnShowPersonEditOnlineWizardCommmand( )
        {
            EventsHandler?.OnShowPersonEditOnlineWizardCommmand( );
        }

        public void OnShowPersonDeleteOnlineWizardCommand( )
        {
            EventsHandler?.OnShowPersonDeleteOnlineWizardCommand( );
        }
        public void OnShowUserCurrentAttendanceZoneCommand( )
        {
            EventsHandler?.OnShowUserCurrentAttendanceZoneCommand( );
        }
    }
}
