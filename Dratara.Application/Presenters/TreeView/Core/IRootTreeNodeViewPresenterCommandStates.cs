using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The states of the common commands of a folder node of a tree: open and add.
    /// </summary>
    public interface IRootTreeNodeViewPresenterCommandStates
    {
        CommandState OpenCommandState { get; set; }

        CommandState AddCommandState { get; set; }

        CommandState EditCommandState { get; set; }

        CommandState DeleteCommandState { get; set; }
    }
}
