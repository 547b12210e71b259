/*
 * Contract for a power supply access point presenter built on the assign-view presenter base
 * rather than the plain tree node presenter, with a view, node data and disposal.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPowerSupplyAccessPointTreeNodeAssignViewPresenter : ITreeNodeAssignViewPresenter, IDisposable
    {
        IPowerSupplyAccessPointTreeNodeAssignView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
