/*
 * Device node view that forwards replace, input-read-state and device-status commands to its
 * events handler. The handler itself is stored in the base TreeNodeView and reached through the
 * retyped EventsHandler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class DeviceTreeNodeView : TreeNodeView, IDeviceTreeNodeView
    {
        public DeviceTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// The cast succeeds only when the stored handler implements IDeviceTreeNodeViewEvents. A
        /// null handler passes through as null.
        /// </summary>
        public new IDeviceTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IDeviceTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnReplaceCommand()
        {
            // Each command reads the handler again, so replacing the handler takes effect on the
            // next command.
            EventsHandler?.OnReplaceCommand();
        }

        public void OnInputReadStateCommand()
        {
            EventsHandler?.OnInputReadStateCommand();
        }

        public void OnDeviceStatusCommand()
        {
            EventsHandler?.OnDeviceStatusCommand();
        }
    }
}
