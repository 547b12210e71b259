/*
 * Root tree node view that adds no commands and exposes the base events handler as the access
 * controller power supplies events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootAccessControllerPowerSuppliesTreeNodeView: RootTreeNodeView, IRootAccessControllerPowerSuppliesTreeNodeView, IRootAccessControllerPowerSuppliesTreeNodeViewEvents
    {
        public RootAccessControllerPowerSuppliesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. Assigning writes through to the base, and reading casts back,
        /// so a handler lacking this interface throws InvalidCastException.
        /// </summary>
        public new IRootAccessControllerPowerSuppliesTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessControllerPowerSuppliesTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
