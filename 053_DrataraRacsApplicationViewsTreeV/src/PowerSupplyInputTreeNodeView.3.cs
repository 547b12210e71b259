/*
 * Tree node view that adds no commands and exposes the base events handler as the power supply
 * input events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class PowerSupplyInputTreeNodeView: TreeNodeView, IPowerSupplyInputTreeNodeView, IPowerSupplyInputTreeNodeViewEvents
    {
        public PowerSupplyInputTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter stores the handler in the base class. The getter's cast returns null when
        /// unset and throws InvalidCastException for a mismatched handler.
        /// </summary>
        public new IPowerSupplyInputTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyInputTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
