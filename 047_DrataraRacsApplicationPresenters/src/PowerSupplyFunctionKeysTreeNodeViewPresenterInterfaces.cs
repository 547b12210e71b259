/*
 * Contract for the power supply function keys root node presenter, with a separate command states
 * interface extending the root command states that carries a command state named
 * AssignInputCommandState.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPowerSupplyFunctionKeysTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable
    {
        IPowerSupplyFunctionKeysTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IPowerSupplyFunctionKeysTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignInputCommandState { get; set; }
    }
}
