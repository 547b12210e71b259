/*
 * Callbacks an access controller tree node raises, one per controller command, added to the base
 * ITreeNodeViewEvents set. AccessControllerTreeNodeView both implements this interface and calls
 * it on its handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public interface IAccessControllerTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnInitializeCommand();
        void OnSendConfigurationDumpCommand();
        void OnSetClockCommand();
        void OnRestartControllerCommand();
        void OnRestartControllerWithDynamicDataClearCommand();
        void OnSetCommunicationKeyCommand();
        void OnSetLicenseFileCommand();
        void OnUpdateFirmwareCommand();
        void OnAssignNetworkCommand();
        void OnShowControllerHardwareResourcesConfigurationViewCommand();
    }
}
