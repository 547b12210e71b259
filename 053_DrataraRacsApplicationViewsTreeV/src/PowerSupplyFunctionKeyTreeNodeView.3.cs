/*
 * Tree node view derived from TreeNodeView that adds no commands. It exposes the base events
 * handler as the power supply function key events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class PowerSupplyFunctionKeyTreeNodeView: TreeNodeView, IPowerSupplyFunctionKeyTreeNodeView, IPowerSupplyFunctionKeyTreeNodeViewEvents
    {
        public PowerSupplyFunctionKeyTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The getter's explicit cast returns null when no handler is set and throws
        /// InvalidCastException if the stored handler has another type.
        /// </summary>
        public new IPowerSupplyFunctionKeyTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyFunctionKeyTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
