using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The states of the common commands of a node showing an assignment: open and remove the assignment.
    /// </summary>
    public interface ITreeNodeAssignViewPresenterCommandStates
    {
        CommandState OpenCommandState { get; set; }

        CommandState AddCommandState { get; set; }

        CommandState EditCommandState { get; set; }

        CommandState DeleteCommandState { get; set; }

        CommandState RemoveAssignCommandState { get; set; }
    }
}
