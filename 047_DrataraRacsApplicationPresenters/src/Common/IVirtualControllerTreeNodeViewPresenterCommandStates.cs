/*
 * Holds whether each of the four virtual-controller commands is shown and enabled; the filling and
 * updating states write these values.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IVirtualControllerTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState InitializeControllerCommandState { get; set; }

        /// <summary>
        /// Both command-computing states set restart to Invisible.
        /// </summary>
        CommandState RestartControllerCommandState { get; set; }

        CommandState DumpConfigurationDumpCommandState { get; set; }

        CommandState ExportWaitingEventsCommandState { get; set; }
    }
}
