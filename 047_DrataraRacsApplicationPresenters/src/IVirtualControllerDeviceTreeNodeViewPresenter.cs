/*
 * Declares the presenter for a single virtual controller device node, built on
 * ITreeNodeViewPresenter rather than the root contract, with a typed View and GetNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVirtualControllerDeviceTreeNodeViewPresenter : ITreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IVirtualControllerDeviceTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
