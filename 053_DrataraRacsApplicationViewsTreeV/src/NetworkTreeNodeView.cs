/*
 * Network node view that relays five commands to its events handler without doing any work itself:
 * adding an access controller, showing the controller creator, enrolling new devices, sending a
 * configuration dump and updating firmware.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class NetworkTreeNodeView : TreeNodeView, INetworkTreeNodeView
    {
        public NetworkTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// A typed view over the base handler. The cast throws InvalidCastException if the base
        /// holds a handler of another type, and yields null when none is set.
        /// </summary>
        public new INetworkTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (INetworkTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAddNewAccessControllerCommand()
        {
            // Every command uses ?., so before a handler is attached the call is ignored rather
            // than throwing.
            EventsHandler?.OnAddNewAccessControllerCommand();
        }

        public void OnShowControllerCreatorCommand()
        {
            EventsHandler?.OnShowControllerCreatorCommand();
        }

        public void OnEnrollNewDevicesCommand()
        {
            EventsHandler?.OnEnrollNewDevicesCommand();
        }

        public void OnSendConfigurationDumpCommand()
        {
            EventsHandler?.OnSendConfigurationDumpCommand();
        }

        public void OnUpdateFirmwareCommand()
        {
            EventsHandler?.OnUpdateFirmwareCommand();
        }
    }
}
