using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of the system event log filters folder; only the common folder commands.
    /// </summary>
    public interface IRootSystemEventLogFilterTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
    }
}
