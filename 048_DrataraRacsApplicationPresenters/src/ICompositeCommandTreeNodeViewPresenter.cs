/*
 * Builds the composite command node presenter from the general tree node presenter plus separate
 * actions, command states and state-machine interfaces. One implementing object must satisfy all
 * of them together with ISystemObject.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface ICompositeCommandTreeNodeViewPresenter :
        ITreeNodeViewPresenter, ISystemObject, ICompositeCommandTreeNodeViewPresenterActions, ICompositeCommandTreeNodeViewPresenterCommandStates, ICompositeCommandTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Typed to the composite command view rather than a generic tree node view.
        /// </summary>
        ICompositeCommandTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
