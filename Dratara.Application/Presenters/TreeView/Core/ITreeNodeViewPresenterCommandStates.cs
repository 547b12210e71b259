using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The states of the common commands of a node (an object) of a tree: open, add, edit and delete.
    /// </summary>
    public interface ITreeNodeViewPresenterCommandStates
    {
        CommandState OpenCommandState { get; set; }

        CommandState AddCommandState { get; set; }

        CommandState EditCommandState { get; set; }

        CommandState DeleteCommandState { get; set; }
    }
}
