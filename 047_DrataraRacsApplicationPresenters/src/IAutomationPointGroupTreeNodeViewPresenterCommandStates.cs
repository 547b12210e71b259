/*
 * Extends the core node command states with a settable state for the command that adds an
 * automation point.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointGroupTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        CommandState AddingAutomationPointCommandState { get; set; }
    }
}
