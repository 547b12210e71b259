/*
 * Root tree node view that only retypes the base class's events handler as the power supply
 * function keys events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class PowerSupplyFunctionKeysTreeNodeView: RootTreeNodeView, IPowerSupplyFunctionKeysTreeNodeView, IPowerSupplyFunctionKeysTreeNodeViewEvents
    {
        public PowerSupplyFunctionKeysTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. Reads cast the stored handler back, so a handler that lacks
        /// this interface throws InvalidCastException, while null passes through.
        /// </summary>
        public new IPowerSupplyFunctionKeysTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyFunctionKeysTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
