/*
 * A root tree node view that forwards the assign-asset command to the handler stored in the base
 * class. That handler is read and written through the typed EventsHandler property.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AssetReturnControlZoneAssetsTreeNodeView : RootTreeNodeView, IAssetReturnControlZoneAssetsTreeNodeView, IAssetReturnControlZoneAssetsTreeNodeViewEvents
    {
        public AssetReturnControlZoneAssetsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAssetReturnControlZoneAssetsTreeNodeViewEvents EventsHandler
        {
            get { return (IAssetReturnControlZoneAssetsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnAssignAssetCommand()
        {
            // The null-conditional call makes the command a no-op until a handler is assigned.
            EventsHandler?.OnAssignAssetCommand();
        }
    }
}
