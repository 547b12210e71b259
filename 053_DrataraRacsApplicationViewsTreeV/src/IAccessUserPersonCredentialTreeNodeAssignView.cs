/*
 * Assignment tree node view that doubles as a command source, with a get/set events handler of its
 * own type.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessUserPersonCredentialTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        IAccessUserPersonCredentialTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
