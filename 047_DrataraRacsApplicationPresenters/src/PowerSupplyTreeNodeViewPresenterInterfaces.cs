/*
 * Contract for a power supply tree node presenter, with a separate command states interface
 * extending the tree node command states that holds states for a remote command and a battery
 * voltage display command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPowerSupplyTreeNodeViewPresenter : ITreeNodeViewPresenter, IDisposable
    {
        IPowerSupplyTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IPowerSupplyTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState RemoteCommandState { get; set; }
        CommandState ShowBatteryVoltageCommandState { get; set; }
    }
}
