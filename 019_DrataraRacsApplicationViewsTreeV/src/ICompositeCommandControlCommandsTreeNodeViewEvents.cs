using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of a composite command's control commands folder; only the common folder commands.
    /// </summary>
    public interface ICompositeCommandControlCommandsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
    }
}
