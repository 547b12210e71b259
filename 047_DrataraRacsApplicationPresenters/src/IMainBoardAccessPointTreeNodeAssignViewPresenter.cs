/*
 * Specializes the tree-node assign presenter contract for main board access points, so callers get
 * the access-point view type without a cast.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IMainBoardAccessPointTreeNodeAssignViewPresenter : ITreeNodeAssignViewPresenter
    {
        /// <summary>
        /// Declared with new, so it hides the inherited View; a class implementing this interface
        /// has to provide both members.
        /// </summary>
        new IMainBoardAccessPointTreeNodeAssignView View { get; set; }
        new TreeNodeData GetNodeData();
    }
}
