/*
 * Assign-view node for an access point under a visit zone; it adds nothing to TreeNodeAssignView
 * but a typed view of the events handler kept in the base.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Access point assigned to a visit zone.
    /// </summary>
    public class VisitZoneAccessPointTreeNodeAssignView : TreeNodeAssignView, IVisitZoneAccessPointTreeNodeAssignView, IVisitZoneAccessPointTreeNodeAssignViewEvents
    {
        public VisitZoneAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView)
        {
        }

        public new IVisitZoneAccessPointTreeNodeAssignViewEvents EventsHandler
        {
            // Throws InvalidCastException if the base handler was set to an object without this
            // interface; null passes through.
            get => (IVisitZoneAccessPointTreeNodeAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = (ITreeNodeAssignViewEvents)value;
        }
    }
}
