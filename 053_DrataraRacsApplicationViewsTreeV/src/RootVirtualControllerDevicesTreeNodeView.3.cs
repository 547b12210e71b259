/*
 * Root tree node view for virtual controller devices, built on RootTreeNodeView, with nothing
 * beyond the constructor and a retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootVirtualControllerDevicesTreeNodeView : RootTreeNodeView, IRootVirtualControllerDevicesTreeNodeView, IRootVirtualControllerDevicesTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootVirtualControllerDevicesTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IRootVirtualControllerDevicesTreeNodeView Members
        /// <summary>
        /// Hides the root base property with new; null passes through, and a handler of another
        /// type throws InvalidCastException on read.
        /// </summary>
        public new IRootVirtualControllerDevicesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootVirtualControllerDevicesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        #endregion
    }
}
