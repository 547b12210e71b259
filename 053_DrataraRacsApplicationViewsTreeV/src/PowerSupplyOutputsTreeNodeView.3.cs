/*
 * Root tree node view that only retypes the base events handler as the power supply outputs events
 * interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class PowerSupplyOutputsTreeNodeView: RootTreeNodeView, IPowerSupplyOutputsTreeNodeView, IPowerSupplyOutputsTreeNodeViewEvents
    {
        public PowerSupplyOutputsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. Reading casts the stored handler, so null passes through and a
        /// handler lacking this interface throws InvalidCastException.
        /// </summary>
        public new IPowerSupplyOutputsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyOutputsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
