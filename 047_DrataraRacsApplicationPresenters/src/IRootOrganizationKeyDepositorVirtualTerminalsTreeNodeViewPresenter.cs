/*
 * Declares the root key depositor virtual terminals node presenter. It merges the shared root
 * contracts with this node's actions, command states and state-machine interfaces, so one object
 * serves the assigning dialog, its command state and its machine state.
 */
using System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.BusinessObjectModel;
using CustomizedEntities=Dratara.Racs.Application.Services.Data.Presenters.CustomizedEntities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// View 
        /// </summary>
        IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeView View { get; set; }

        /// <summary>
        /// Takes no arguments, so the returned TreeNodeData comes only from the presenter's own
        /// state.
        /// </summary>
        TreeNodeData GetNodeData();
    }
}
