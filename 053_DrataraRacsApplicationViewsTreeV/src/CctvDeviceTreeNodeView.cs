/*
 * A Cctv device tree node view that relays two commands to its handler: sending a configuration
 * dump and initializing the device. The handler lives in the base class behind the typed
 * EventsHandler property.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class CctvDeviceTreeNodeView : TreeNodeView, ICctvDeviceTreeNodeView, ICctvDeviceTreeNodeViewEvents
    {
        public CctvDeviceTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public ICctvDeviceTreeNodeViewEvents EventsHandler
        {
            get { return (ICctvDeviceTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnSendConfigurationDumpCommand()
        {
            EventsHandler?.OnSendConfigurationDumpCommand();
        }
        public void OnInitializeDeviceCommand()
        {
            // Runs only when a handler is set.
            EventsHandler?.OnInitializeDeviceCommand();
        }
    }
}
