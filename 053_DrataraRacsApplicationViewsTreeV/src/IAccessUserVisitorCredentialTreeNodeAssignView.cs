/*
 * Assignment tree node view serving as a command source, whose events handler is a readable and
 * writable property.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessUserVisitorCredentialTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        IAccessUserVisitorCredentialTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
