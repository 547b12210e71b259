/*
 * Contract for a presenter of a port template tree node: a settable view, a getter for its node
 * data, and disposal.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPortTemplateTreeNodeViewPresenter : ITreeNodeViewPresenter, IDisposable
    {
        IPortTemplateTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
