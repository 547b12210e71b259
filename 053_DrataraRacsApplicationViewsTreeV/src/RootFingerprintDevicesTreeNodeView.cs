/*
 * Tree node for the fingerprint devices folder that forwards its send-configuration command to any
 * attached events handler, typing that handler through a property that shadows the base one.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Folder of the fingerprint devices: sends the configuration to them.
    /// </summary>
    public class RootFingerprintDevicesTreeNodeView : RootTreeNodeView, IRootFingerprintDevicesTreeNodeView, IRootFingerprintDevicesTreeNodeViewEvents
    {
        public RootFingerprintDevicesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootFingerprintDevicesTreeNodeViewEvents EventsHandler
        {
            get => (IRootFingerprintDevicesTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
        }

        public void OnSendConfigurationCommand()
        {
            // With no handler attached the command is dropped silently; a null handler also passes
            // both casts in EventsHandler.
            EventsHandler?.OnSendConfigurationCommand();
        }
    }
}
