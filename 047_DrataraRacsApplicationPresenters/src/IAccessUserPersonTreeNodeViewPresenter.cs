/*
 * Single interface for a person tree node presenter. It merges the generic node presenter, command
 * target and system object roles with this node's actions, command states and state machine. It
 * also exposes a settable typed view and GetNodeData.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserPersonTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget, ISystemObject, IAccessUserPersonTreeNodeViewPresenterActions, IAccessUserPersonTreeNodeViewPresenterCommandStates, IAccessUserPersonTreeNodeViewPresenterFSM
    {
        IAccessUserPersonTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
