/*
 * Root tree node view that narrows the base events handler to its own events interface and
 * forwards node lookups to the parent tree view.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using System;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAssetReturnControlZonesTreeNodeView : RootTreeNodeView, IRootAssetReturnControlZonesTreeNodeView, IRootAssetReturnControlZonesTreeNodeViewEvents
    {
        public RootAssetReturnControlZonesTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootAssetReturnControlZonesTreeNodeViewEvents EventsHandler
        {
            // The explicit cast returns null when no handler is set and throws if the stored
            // handler lacks this interface.
            get => (IRootAssetReturnControlZonesTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public bool IsNodeExist(Type entityType, int entityId) => ParentTreeView.IsNodeExist(entityType, entityId);
    }
}
