/*
 * Extends the tree-node FSM with seven controller states. There is one for each command in the
 * controller command-states interface, except showing the command menu, hardware-resource
 * configuration and network assignment.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IAccessControllerTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateInitializingController { get; }
        ITreeNodeViewState StateSendingConfigurationDump { get; }
        ITreeNodeViewState StateSettingClock { get; }
        ITreeNodeViewState StateRestartController { get; }
        ITreeNodeViewState StateSetCommunicationKey { get; }
        ITreeNodeViewState StateSetLicenseFile { get; }
        ITreeNodeViewState StateUpdateFirmware { get; }
    }
}
