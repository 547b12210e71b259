/*
 * Root tree node view that only retypes the base events handler as the power supply inputs events
 * interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class PowerSupplyInputsTreeNodeView: RootTreeNodeView, IPowerSupplyInputsTreeNodeView, IPowerSupplyInputsTreeNodeViewEvents
    {
        public PowerSupplyInputsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. The getter's explicit cast passes null through and throws
        /// InvalidCastException if the stored handler lacks this interface.
        /// </summary>
        public new IPowerSupplyInputsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyInputsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
