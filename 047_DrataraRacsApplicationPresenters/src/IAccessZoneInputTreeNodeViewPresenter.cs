/*
 * Contract for a single input tree node presenter: the generic node presenter, command target and
 * system object roles, a settable typed view, and GetNodeData returning TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessZoneInputTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget, ISystemObject
    {
        IAccessZoneInputTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
