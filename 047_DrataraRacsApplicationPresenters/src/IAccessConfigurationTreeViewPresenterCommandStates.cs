/*
 * Adds one settable command state, for the test command, to the core tree view command states.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessConfigurationTreeViewPresenterCommandStates : 
                                            Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenterCommandStates
    {
        CommandState TestCommandState { get; set; }
    }
}
