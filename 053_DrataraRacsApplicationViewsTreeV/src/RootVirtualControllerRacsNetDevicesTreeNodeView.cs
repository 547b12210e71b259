/*
 * Root node view built on RootVirtualControllerDevicesTreeNodeView that narrows the inherited
 * events handler again, to IRootVirtualControllerRacsNetDevicesTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootVirtualControllerRacsNetDevicesTreeNodeView : RootVirtualControllerDevicesTreeNodeView, IRootVirtualControllerRacsNetDevicesTreeNodeView, IRootVirtualControllerRacsNetDevicesTreeNodeViewEvents
    {
        public RootVirtualControllerRacsNetDevicesTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootVirtualControllerRacsNetDevicesTreeNodeViewEvents EventsHandler
        {
            // Casts whatever base.EventsHandler returns; a handler lacking this interface throws
            // InvalidCastException.
            get => (IRootVirtualControllerRacsNetDevicesTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
