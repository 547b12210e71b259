/*
 * Root node view that narrows the base events handler to its own events interface and answers
 * node-existence queries through the parent tree view.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using System;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootGlobalAccessZonesTreeNodeView : RootTreeNodeView, IRootGlobalAccessZonesTreeNodeView, IRootGlobalAccessZonesTreeNodeViewEvents
    {
        public RootGlobalAccessZonesTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootGlobalAccessZonesTreeNodeViewEvents EventsHandler
        {
            get => (IRootGlobalAccessZonesTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The lookup is delegated wholly to ParentTreeView, keyed by entity type and id.
        /// </summary>
        public bool IsNodeExist(Type entityType, int entityId) => ParentTreeView.IsNodeExist(entityType, entityId);
    }
}
