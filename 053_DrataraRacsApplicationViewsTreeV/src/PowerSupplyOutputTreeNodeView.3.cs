/*
 * Tree node view that adds no commands and exposes the base events handler as the power supply
 * output events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class PowerSupplyOutputTreeNodeView: TreeNodeView, IPowerSupplyOutputTreeNodeView, IPowerSupplyOutputTreeNodeViewEvents
    {
        public PowerSupplyOutputTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter writes to the base class. The getter casts back, giving null when unset and
        /// throwing InvalidCastException for a handler of another type.
        /// </summary>
        public new IPowerSupplyOutputTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyOutputTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
