/*
 * Root tree node view whose only addition is retyping the base class's events handler as the power
 * supply control commands events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class PowerSupplyControlCommandsTreeNodeView: RootTreeNodeView, IPowerSupplyControlCommandsTreeNodeView, IPowerSupplyControlCommandsTreeNodeViewEvents
    {
        public PowerSupplyControlCommandsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. Assigning stores the value in the base, and reading casts it
        /// back, throwing InvalidCastException if the stored handler lacks this interface.
        /// </summary>
        public new IPowerSupplyControlCommandsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyControlCommandsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
