/*
 * Extends the core node command states with settable states for the set-output-pattern and
 * refresh-output commands.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IDeviceObjectTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState SetOutputPatternCommandState { get; set; }
        Dratara.Application.Commands.CommandState RefreshOutputCommandState { get; set; }
    }
}
