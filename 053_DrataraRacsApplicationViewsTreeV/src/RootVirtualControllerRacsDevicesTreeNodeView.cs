/*
 * Defines the RACS-devices root under a virtual controller. Unlike the other roots, it derives
 * from the virtual-controller devices root rather than RootTreeNodeView, so its handler passes
 * through that parent's typed property before reaching the stored base handler.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node representing all RACS devices under a virtual controller.
    /// </summary>
    public class RootVirtualControllerRacsDevicesTreeNodeView : RootVirtualControllerDevicesTreeNodeView, IRootVirtualControllerRacsDevicesTreeNodeView, IRootVirtualControllerRacsDevicesTreeNodeViewEvents
    {
        public RootVirtualControllerRacsDevicesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter assigns without a cast, so the compiler requires the RACS interface to
        /// convert implicitly to the parent's events interface. The getter casts twice: once in the
        /// parent and once here.
        /// </summary>
        public new IRootVirtualControllerRacsDevicesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootVirtualControllerRacsDevicesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
