/*
 * Contract for the power supply outputs root node presenter, with a separate command states
 * interface extending the root command states that carries the assign output command state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPowerSupplyOutputsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable
    {
        IPowerSupplyOutputsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IPowerSupplyOutputsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignOutputCommandState { get; set; }
    }
}
