/*
 * Schedule node presenter, built from the plain tree node presenter, ISystemObject and the
 * schedule actions, command states and state-machine interfaces.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface IScheduleTreeNodeViewPresenter : ITreeNodeViewPresenter, ISystemObject, IScheduleTreeNodeViewPresenterActions, IScheduleTreeNodeViewPresenterCommandStates, IScheduleTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Typed to the schedule view and settable.
        /// </summary>
        IScheduleTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
