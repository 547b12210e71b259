/*
 * Root node view for communication servers: it narrows the base events handler to its own events
 * interface, forwards node lookups to the parent tree view, and relays two commands to the
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using System;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootCommunicationServersTreeNodeView : RootTreeNodeView, IRootCommunicationServersTreeNodeView, IRootCommunicationServersTreeNodeViewEvents
    {
        public RootCommunicationServersTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootCommunicationServersTreeNodeViewEvents EventsHandler
        {
            get => (IRootCommunicationServersTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public bool IsNodeExist(Type entityType, int entityId) => ParentTreeView.IsNodeExist(entityType, entityId);
        /// <summary>
        /// With no handler set, the null-conditional call makes both commands do nothing.
        /// </summary>
        public void OnSendConfigurationDumpCommand() => EventsHandler?.OnSendConfigurationDumpCommand();
        public void OnUpdateFirmwareCommand() => EventsHandler?.OnUpdateFirmwareCommand();
    }
}
