/*
 * Root node for CCTV devices that passes a configuration dump request on to its typed handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootCctvDevicesTreeNodeView : RootTreeNodeView, IRootCctvDevicesTreeNodeView, IRootCctvDevicesTreeNodeViewEvents
    {
        public new IRootCctvDevicesTreeNodeViewEvents EventsHandler 
        { 
            // The getter throws if the base slot holds a handler of another type.
            get => (IRootCctvDevicesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootCctvDevicesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnSendConfigurationDumpCommand()
        {
            // With no handler attached, the request is dropped without error.
            EventsHandler?.OnSendConfigurationDumpCommand();
        }
    }
}
