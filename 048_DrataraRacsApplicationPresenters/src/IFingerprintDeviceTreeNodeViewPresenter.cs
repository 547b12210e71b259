/*
 * Declares the fingerprint device node presenter as a plain tree node presenter that is also an
 * ISystemObject, bound to an IFingerprintDeviceTreeNodeView.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Common;
    using Dratara.Racs.Application.Views.TreeView;

    public interface IFingerprintDeviceTreeNodeViewPresenter :
        ITreeNodeViewPresenter, ISystemObject
    {
        IFingerprintDeviceTreeNodeView View { get; set; }

        /// <summary>
        /// Returns the node's TreeNodeData, with the same signature as the other node presenters
        /// here.
        /// </summary>
        TreeNodeData GetNodeData();
    }
}
