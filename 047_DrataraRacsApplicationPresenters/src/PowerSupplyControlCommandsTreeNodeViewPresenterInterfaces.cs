/*
 * Contract for the power supply control commands root node presenter, with a separate command
 * states interface that extends the root command states and carries the state of the assign
 * control command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPowerSupplyControlCommandsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable
    {
        IPowerSupplyControlCommandsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IPowerSupplyControlCommandsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignControlCommandCommandState { get; set; }
    }
}
