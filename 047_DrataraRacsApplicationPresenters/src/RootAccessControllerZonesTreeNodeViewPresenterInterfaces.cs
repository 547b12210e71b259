/*
 * Contract for the root access controller zones node presenter, with a separate command states
 * interface extending the root command states that holds the state of the show occupancy command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootAccessControllerZonesTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable
    {
        IRootAccessControllerZonesTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IRootAccessControllerZonesTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState ShowOccupancyAccessZoneCommandState { get; set; }
    }
}
