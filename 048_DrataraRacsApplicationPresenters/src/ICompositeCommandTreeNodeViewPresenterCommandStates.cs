/*
 * Extends the base tree node command states with one extra state for executing the command.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    public interface ICompositeCommandTreeNodeViewPresenterCommandStates :
        ITreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Read and write, so implementers must allow it to be assigned.
        /// </summary>
        CommandState ExecuteCommandState { get; set; }
    }
}
