/*
 * Contract for the root node presenter listing access controllers, combining actions and command
 * state parts with the root presenter base, a settable view, a node data getter and disposal. The
 * actions open the access controller wizard, returning a StandardDialogResult, and send a
 * configuration dump command, returning a ConfigurationSynchronizationViewDialogResult.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootAccessControllersTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable, IRootAccessControllersTreeNodeViewPresenterActions, IRootAccessControllersTreeNodeViewPresenterCommandStates
    {
        IRootAccessControllersTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IRootAccessControllersTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        StandardDialogResult ShowAccessControllerWizard();
        ConfigurationSynchronizationViewDialogResult SendConfigurationDumpCommand();
    }
}
