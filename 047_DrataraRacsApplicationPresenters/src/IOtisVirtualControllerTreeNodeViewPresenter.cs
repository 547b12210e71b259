/*
 * Specializes the tree-node presenter contract for a virtual controller node by narrowing only its
 * view type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IOtisVirtualControllerTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Unlike most sibling contracts, GetNodeData is not redeclared here, so callers use the
        /// inherited one.
        /// </summary>
        new IOtisVirtualControllerTreeNodeView View { get; set; }
    }
}
