/*
 * Assign node for an access point on the entry points of a global access zone; beyond the base
 * node, it only retypes EventsHandler to this node's own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Access point assigned to the entry points of a global access zone.
    /// </summary>
    public class GlobalAccessZoneEntryAccessPointTreeNodeAssignView : TreeNodeAssignView, IGlobalAccessZoneEntryAccessPointTreeNodeAssignView, IGlobalAccessZoneEntryAccessPointTreeNodeAssignViewEvents
    {
        public GlobalAccessZoneEntryAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView)
        {
        }

        public new IGlobalAccessZoneEntryAccessPointTreeNodeAssignViewEvents EventsHandler
        {
            // Throws if a handler of another type was set through the base property; a null
            // handler passes through.
            get => (IGlobalAccessZoneEntryAccessPointTreeNodeAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = (ITreeNodeAssignViewEvents)value;
        }
    }
}
