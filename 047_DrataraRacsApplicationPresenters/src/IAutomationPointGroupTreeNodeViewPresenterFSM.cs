/*
 * Extends the core node FSM with one read-only state, used while adding an automation point.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointGroupTreeNodeViewPresenterFSM : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateAddingAutomationPoint { get; }
    }
}
