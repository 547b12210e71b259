/*
 * Tree node view that forwards four commands to an events handler: adding an access controller,
 * showing the controller creator, enrolling new devices and sending a configuration dump. The base
 * class holds the handler, and this class reads it as the network events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class NetworkTreeNodeView: TreeNodeView, INetworkTreeNodeView, INetworkTreeNodeViewEvents
    {
        public NetworkTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The getter's explicit cast returns null for an unset handler and throws
        /// InvalidCastException if the stored handler does not implement this interface.
        /// </summary>
        public new INetworkTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (INetworkTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Each forwarding method throws NullReferenceException when no handler is set.
        /// </summary>
        public void OnAddNewAccessControllerCommand()
        {
            this.EventsHandler.OnAddNewAccessControllerCommand();
        }

        public void OnShowControllerCreatorCommand()
        {
            this.EventsHandler.OnShowControllerCreatorCommand();
        }

        public void OnEnrollNewDevicesCommand()
        {
            this.EventsHandler.OnEnrollNewDevicesCommand();
        }

        public void OnSendConfigurationDumpCommand()
        {
            this.EventsHandler.OnSendConfigurationDumpCommand();
        }
    }
}
