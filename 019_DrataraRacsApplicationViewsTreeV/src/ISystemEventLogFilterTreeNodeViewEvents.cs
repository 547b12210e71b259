using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of a system event log filter node; only the common node commands.
    /// </summary>
    public interface ISystemEventLogFilterTreeNodeViewEvents : ITreeNodeViewEvents
    {
    }
}
