/*
 * Contract for the root access rights groups tree node presenter with a settable view, disposal,
 * and two node data getters, one named as leaving the view untouched.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootAccessRightsGroupsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable
    {
        IRootAccessRightsGroupsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
        TreeNodeData GetNodeDataWithoutViewUpdate();
    }
}
