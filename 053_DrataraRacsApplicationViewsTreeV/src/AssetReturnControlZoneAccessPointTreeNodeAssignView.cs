/*
 * Assign node for an access point of an asset return control zone; beyond the base node, it only
 * retypes EventsHandler to this node's own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Access point assigned to an asset return control zone.
    /// </summary>
    public class AssetReturnControlZoneAccessPointTreeNodeAssignView : TreeNodeAssignView, IAssetReturnControlZoneAccessPointTreeNodeAssignView, IAssetReturnControlZoneAccessPointTreeNodeAssignViewEvents
    {
        public AssetReturnControlZoneAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView)
        {
        }

        public new IAssetReturnControlZoneAccessPointTreeNodeAssignViewEvents EventsHandler
        {
            // Throws if the base handler was set to another type; a null handler passes through.
            get => (IAssetReturnControlZoneAccessPointTreeNodeAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = (ITreeNodeAssignViewEvents)value;
        }
    }
}
