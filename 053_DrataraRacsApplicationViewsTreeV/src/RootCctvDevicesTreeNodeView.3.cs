/*
 * Root tree node view that forwards a configuration dump command to its events handler. The base
 * class holds the handler, and this class reads it as the CCTV devices events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootCctvDevicesTreeNodeView: RootTreeNodeView, IRootCctvDevicesTreeNodeView, IRootCctvDevicesTreeNodeViewEvents
    {
        public RootCctvDevicesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The getter's explicit cast returns null for an unset handler and throws
        /// InvalidCastException if the stored handler lacks this interface.
        /// </summary>
        public new IRootCctvDevicesTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootCctvDevicesTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnSendConfigurationDumpCommand()
        {
            // Throws NullReferenceException when no handler has been assigned.
            this.EventsHandler.OnSendConfigurationDumpCommand();
        }
    }
}
