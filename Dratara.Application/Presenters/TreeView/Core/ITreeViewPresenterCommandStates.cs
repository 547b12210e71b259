namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The states of a tree presenter's own commands (the trees add theirs).
    /// </summary>
    public interface ITreeViewPresenterCommandStates
    {
    }
}
