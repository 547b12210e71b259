/*
 * An assign-style node for access points under an access zone. It differs from TreeNodeAssignView
 * only by an EventsHandler typed to its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessZoneAccessPointTreeNodeAssignView : TreeNodeAssignView, IAccessZoneAccessPointTreeNodeAssignView, IAccessZoneAccessPointTreeNodeAssignViewEvents
    {
        public AccessZoneAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView)
        {
        }

        public new IAccessZoneAccessPointTreeNodeAssignViewEvents EventsHandler
        {
            // A null handler is returned as null, while a handler of the wrong type throws at this
            // cast.
            get { return (IAccessZoneAccessPointTreeNodeAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
