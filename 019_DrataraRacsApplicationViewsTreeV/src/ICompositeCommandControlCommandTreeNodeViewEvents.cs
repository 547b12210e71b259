using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of a control command node inside a composite command; only the common node commands.
    /// </summary>
    public interface ICompositeCommandControlCommandTreeNodeViewEvents : ITreeNodeViewEvents
    {
    }
}
