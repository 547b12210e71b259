/*
 * Root presenter for fingerprint devices that combines root node behaviour, ISystemObject and its
 * own actions, command states and state-machine interfaces. Its view type comes from the Racs tree
 * view namespace.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Common;
    using Dratara.Racs.Application.Views.TreeView;

    public interface IRootFingerprintDevicesTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter, ISystemObject, IRootFingerprintDevicesTreeNodeViewPresenterActions, IRootFingerprintDevicesTreeNodeViewPresenterCommandStates, IRootFingerprintDevicesTreeNodeViewPresenterFSM
    {
        IRootFingerprintDevicesTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();

        /// <summary>
        /// A second TreeNodeData accessor alongside GetNodeData, which every implementer must also
        /// supply.
        /// </summary>
        TreeNodeData GetNodeDataWithoutViewUpdate();
    }
}
