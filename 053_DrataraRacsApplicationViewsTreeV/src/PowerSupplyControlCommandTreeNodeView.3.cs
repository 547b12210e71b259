/*
 * Tree node view derived from TreeNodeView that adds no behaviour of its own. It only exposes the
 * base class's events handler as the power supply control command events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class PowerSupplyControlCommandTreeNodeView: TreeNodeView, IPowerSupplyControlCommandTreeNodeView, IPowerSupplyControlCommandTreeNodeViewEvents
    {
        public PowerSupplyControlCommandTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter writes through to the base. The getter casts back, giving null when unset and
        /// InvalidCastException for a handler of another type.
        /// </summary>
        public new IPowerSupplyControlCommandTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyControlCommandTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
