/*
 * Joins the key-depositor view events and the root view events into one state contract, and adds a
 * configuration dump handler that each state implements.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootKeyDepositorVirtualTerminalsTreeNodeViewState :
        IRootKeyDepositorVirtualTerminalsTreeNodeViewEvents,
        IRootTreeNodeViewEvents
    {
        void OnConfigurationDumpCommand();
    }
}
