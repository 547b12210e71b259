/*
 * Specializes the tree-node presenter contract for the organization admin node, typing its view as
 * the admin view.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IOrganizationAdminTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the inherited View; calls through this interface type get the admin view.
        /// </summary>
        new IOrganizationAdminTreeNodeView View { get; set; }
        new TreeNodeData GetNodeData();
    }
}
