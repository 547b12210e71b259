/*
 * Extends the base tree node command states with two settable states, one for editing the weekly
 * schedule and one for adding an exception schedule.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    public interface IScheduleTreeNodeViewPresenterCommandStates :
        ITreeNodeViewPresenterCommandStates
    {
        CommandState EditWeeklyScheduleCommandState { get; set; }

        CommandState AddNewExceptionScheduleCommandState { get; set; }
    }
}
