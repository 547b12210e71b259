/*
 * Power-supply node view that forwards two commands to its events handler: executing a remote
 * command and showing the current battery voltage.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PowerSupplyTreeNodeView : TreeNodeView, IPowerSupplyTreeNodeView
    {
        public PowerSupplyTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Narrows the base handler by casting on each read. It throws InvalidCastException if an
        /// unrelated handler was stored through the base.
        /// </summary>
        public new IPowerSupplyTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnExecuteRemoteCommand()
        {
            // Both commands use ?., so they are silently skipped while no handler is attached.
            EventsHandler?.OnExecuteRemoteCommand();
        }

        public void OnShowCurrentBatteryVoltage()
        {
            EventsHandler?.OnShowCurrentBatteryVoltage();
        }
    }
}
