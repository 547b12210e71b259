/*
 * Joins the root tree node state contract and this view's events into one state type.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootOrganizationUserAssetsTreeNodeViewState : IRootTreeNodeViewState, IRootOrganizationUserAssetsTreeNodeViewEvents
    {
    }
}
