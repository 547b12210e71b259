/*
 * Extends the core node FSM with three read-only states. One is for selecting output-pattern
 * parameters, one is for setting the pattern, and one is for refreshing the output.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IDeviceObjectTreeNodeViewPresenterFSM : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateSelectParametersToSetOutputPattern { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateSettingPattern { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateRefreshingOutput { get; }
    }
}
