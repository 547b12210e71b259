/*
 * Root tree node that types its events handler, forwards three commands to it and answers
 * node-existence queries through the tree view held by the base.
 */
using System;
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootNetworksTreeNodeView : RootTreeNodeView, IRootNetworksTreeNodeView
{
    public RootNetworksTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootNetworksTreeNodeViewEvents EventsHandler
    {
        get => (IRootNetworksTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public bool IsNodeExist(Type entityType, int entityId)
    {
        // The answer comes from the parent tree view for the given entity type and id, and this
        // node keeps no lookup of its own.
        return base.ParentTreeView.IsNodeExist(entityType, entityId);
    }

    public void OnSendConfiguration()
    {
        // Each of these forwards is skipped when no handler is set, and a handler of the wrong
        // type throws in the getter first.
        EventsHandler?.OnSendConfiguration();
    }

    public void OnShowControllerCreatorCommand()
    {
        EventsHandler?.OnShowControllerCreatorCommand();
    }

    public void OnUpdateFirmwareCommand()
    {
        EventsHandler?.OnUpdateFirmwareCommand();
    }
}
