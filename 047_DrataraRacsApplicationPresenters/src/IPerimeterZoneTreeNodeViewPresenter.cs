/*
 * Contract for a presenter of a perimeter zone tree node: a settable view, a getter for its node
 * data, and disposal.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPerimeterZoneTreeNodeViewPresenter : ITreeNodeViewPresenter, IDisposable
    {
        IPerimeterZoneTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
