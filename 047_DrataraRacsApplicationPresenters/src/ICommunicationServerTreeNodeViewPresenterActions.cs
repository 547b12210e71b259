/*
 * Actions for a communication server node. They show the configuration-synchronization and
 * firmware-update dialogs, and tell whether the selected server is active and whether a
 * network-initialized controller exists. One shows the message that an active server cannot be
 * deleted.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface ICommunicationServerTreeNodeViewPresenterActions : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        Dratara.Racs.Application.Presenters.StandardView.Common.ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView();
        void ShowUpdateFirmwareDialogView();
        bool IsSelectedCommunicationServerActive();
        void ShowCannotDeleteActiveCommunicationServerMessage();
        bool HasNetworkInitializedController();
    }
}
