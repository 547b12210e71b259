/*
 * Tree node view that forwards a remote command execution request to its events handler. The
 * handler is kept by the base class and read here as the power supply events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class PowerSupplyTreeNodeView: TreeNodeView, IPowerSupplyTreeNodeView, IPowerSupplyTreeNodeViewEvents
    {
        public PowerSupplyTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The getter's explicit cast returns null when no handler is set and throws
        /// InvalidCastException if the handler has another type.
        /// </summary>
        public new IPowerSupplyTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnExecuteRemoteCommand()
        {
            // Throws NullReferenceException when no handler has been assigned.
            this.EventsHandler.OnExecuteRemoteCommand();
        }
    }
}
