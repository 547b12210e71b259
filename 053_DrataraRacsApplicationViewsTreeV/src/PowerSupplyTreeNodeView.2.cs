/*
 * Tree node view that forwards two user commands to a handler typed for this node; the handler
 * itself is held in the base class's EventsHandler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PowerSupplyTreeNodeView : TreeNodeView, IPowerSupplyTreeNodeView, IPowerSupplyTreeNodeViewEvents
    {
        public new IPowerSupplyTreeNodeViewEvents EventsHandler 
        { 
            // The cast throws if a handler of another type was put into the base slot, and a null
            // handler reads back as null.
            get => (IPowerSupplyTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public PowerSupplyTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnExecuteRemoteCommand()
        {
            // Nothing happens when no handler is set.
            EventsHandler?.OnExecuteRemoteCommand();
        }

        public void OnShowCurrentBatteryVoltage()
        {
            EventsHandler?.OnShowCurrentBatteryVoltage();
        }
    }
}
