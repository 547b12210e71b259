/*
 * Contract for the root node presenter of an access controller's alarm zones, combining actions,
 * command state and state machine parts with the root presenter base, a settable view, a node data
 * getter and disposal. The actions report whether the last added alarm zone has a parent, move
 * focus to it, and select it. They also hide commands for an organization operator.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootAccessControllerAlarmZonesTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable, IRootAccessControllerAlarmZonesTreeNodeViewPresenterActions, IRootAccessControllerAlarmZonesTreeNodeViewPresenterCommandStates, IRootAccessControllerAlarmZonesTreeNodeViewPresenterFSM
    {
        IRootAccessControllerAlarmZonesTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IRootAccessControllerAlarmZonesTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        bool LastAddedAlarmZoneHasParent();
        void ChangeFocusedNodeToLastAddedAlarmZone();
        void SelectLastAddedAlarmZone();
        void HideCommandsForOrganizationOperator();
    }
}
