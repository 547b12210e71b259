/*
 * Assignment-style tree node view that is also a command source, holding a settable typed events
 * handler.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessUserAssetCredentialTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        IAccessUserAssetCredentialTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
