/*
 * Contract for the power supply inputs root node presenter, with a separate command states
 * interface extending the root command states that carries the assign input command state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPowerSupplyInputsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable
    {
        IPowerSupplyInputsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IPowerSupplyInputsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignInputCommandState { get; set; }
    }
}
