/*
 * Device-object node view that relays two commands, setting an output pattern and refreshing the
 * output, to a handler reached through a narrowed EventsHandler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class DeviceObjectTreeNodeView : TreeNodeView, IDeviceObjectTreeNodeView
    {
        public DeviceObjectTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Hidden with new, so code holding a TreeNodeView reference reaches the base property
        /// instead of this one.
        /// </summary>
        public new IDeviceObjectTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IDeviceObjectTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnSetOutputPatternCommand()
        {
            // With a null handler, both command methods are no-ops.
            EventsHandler?.OnSetOutputPatternCommand();
        }

        public void OnRefreshOutputCommand()
        {
            EventsHandler?.OnRefreshOutputCommand();
        }
    }
}
