/*
 * Contract for a port virtual controller tree node presenter that combines the tree node presenter
 * base, disposal, and actions, command state and state machine parts, with a settable view. Its
 * actions part adds a configuration synchronization command whose outcome comes back as a
 * ConfigurationSynchronizationViewDialogResult.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using System;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPortVirtualControllerTreeNodeViewPresenter : ITreeNodeViewPresenter, IDisposable, IPortVirtualControllerTreeNodeViewPresenterActions, IPortVirtualControllerTreeNodeViewPresenterCommandStates, IPortVirtualControllerTreeNodeViewPresenterFSM
    {
        IPortVirtualControllerTreeNodeView View { get; set; }
    }
    public interface IPortVirtualControllerTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        ConfigurationSynchronizationViewDialogResult SynchronizeConfigurationCommand();
    }
}
