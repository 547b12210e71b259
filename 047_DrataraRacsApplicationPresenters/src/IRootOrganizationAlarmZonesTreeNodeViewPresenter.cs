/*
 * Declares the presenter contract for the tree node that groups an organization's alarm zones. It
 * joins the root tree node presenter with the alarm zone actions, command states and state machine
 * interfaces. As a result, one implementing object is at once the view's presenter, the states'
 * action provider, the command state holder and the state machine.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Resources;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ImageService;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Domain.Security.Localization;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.Common;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
    public interface IRootOrganizationAlarmZonesTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IRootOrganizationAlarmZonesTreeNodeViewPresenterActions, IRootOrganizationAlarmZonesTreeNodeViewPresenterCommandStates, IRootOrganizationAlarmZonesTreeNodeViewPresenterFSM
    {
        IRootOrganizationAlarmZonesTreeNodeView View { get; set; }

        /// <summary>
        /// Returns the TreeNodeData record for this grouping node.
        /// </summary>
        TreeNodeData GetNodeData();
    }
}
