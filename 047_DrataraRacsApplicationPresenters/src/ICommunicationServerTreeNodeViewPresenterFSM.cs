/*
 * Extends the core node FSM with two read-only states, used while sending the configuration dump
 * and while updating firmware.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface ICommunicationServerTreeNodeViewPresenterFSM : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateSendConfigurationDump { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateUpdateFirmware { get; }
    }
}
