/*
 * Assign-style node view for an access point within an access zone; its only member is an
 * EventsHandler typed as IAccessZoneAccessPointTreeNodeAssignViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessZoneAccessPointTreeNodeAssignView :
        TreeNodeAssignView,
        IAccessZoneAccessPointTreeNodeAssignView,
        IAccessZoneAccessPointTreeNodeAssignViewEvents
    {
        public AccessZoneAccessPointTreeNodeAssignView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// The getter casts the base handler, so a handler of another type throws
        /// InvalidCastException.
        /// </summary>
        public new IAccessZoneAccessPointTreeNodeAssignViewEvents EventsHandler
        {
            get { return (IAccessZoneAccessPointTreeNodeAssignViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
