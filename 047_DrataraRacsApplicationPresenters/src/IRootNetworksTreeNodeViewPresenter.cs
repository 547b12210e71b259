/*
 * Declares the root networks node presenter. Unlike the plain root presenters, it also merges in
 * its own actions, command states and state-machine interfaces, so one object covers the node's
 * dialogs, command states and machine states.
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
    public interface IRootNetworksTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable, IRootNetworksTreeNodeViewPresenterActions, IRootNetworksTreeNodeViewPresenterCommandStates, IRootNetworksTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// View 
        /// </summary>
        IRootNetworksTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
        /// <summary>
        /// Has the same return type as GetNodeData, so a caller can swap one call for the other
        /// without touching how it uses the result.
        /// </summary>
        TreeNodeData GetNodeDataWithoutViewUpdate();
    }
}
