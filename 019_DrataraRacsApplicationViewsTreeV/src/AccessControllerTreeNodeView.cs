/*
 * Tree node view for an access controller that passes each controller command on to its events
 * handler. The EventsHandler property gives a typed view of the handler held by the base
 * TreeNodeView. Each command that has a body calls the matching method on that handler through a
 * null-conditional call, so with no handler attached those commands do nothing.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class AccessControllerTreeNodeView : TreeNodeView, IAccessControllerTreeNodeView, IAccessControllerTreeNodeViewEvents
    {
        #region Constructor

        public AccessControllerTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Private definition and declaration

        #endregion

        #region Properties

        public new IAccessControllerTreeNodeViewEvents EventsHandler
        {
            // Explicit cast of the shared base handler: a null handler stays null, but a handler
            // that does not implement IAccessControllerTreeNodeViewEvents throws
            // InvalidCastException here.
            get => (IAccessControllerTreeNodeViewEvents)base.EventsHandler;
            // Stores into the base property, so base-class code and this typed view see the same
            // handler.
            set => base.EventsHandler = value;
        }

        #endregion

        #region Commands

        public void OnInitializeCommand()
        {
            // Null-conditional call: when no handler is attached the command is dropped without
            // error, and the same holds for the other forwarding commands below.
            EventsHandler?.OnInitializeCommand();
        }

        public void OnSendConfigurationDumpCommand()
        {
            EventsHandler?.OnSendConfigurationDumpCommand();
        }

        public void OnSetClockCommand()
        {
            EventsHandler?.OnSetClockCommand();
        }

        public void OnRestartControllerCommand()
        {
            EventsHandler?.OnRestartControllerCommand();
        }

        public void OnRestartControllerWithDynamicDataClearCommand()
        {
            EventsHandler?.OnRestartControllerWithDynamicDataClearCommand();
        }

        public void OnSetCommunicationKeyCommand()
        {
            EventsHandler?.OnSetCommunicationKeyCommand();
        }

        public void OnSetLicenseFileCommand()
        {
            EventsHandler?.OnSetLicenseFileCommand();
        }

        public void OnUpdateFirmwareCommand()
        {
            EventsHandler?.OnUpdateFirmwareCommand();
        }

        public void OnAssignNetworkCommand()
        {
        }

        public void OnShowControllerHardwareResourcesConfigurationViewCommand()
        {
            EventsHandler?.OnShowControllerHardwareResourcesConfigurationViewCommand();
        }

        #endregion
    }
}
