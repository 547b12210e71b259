/*
 * Tree node view that is also a command source, exposing a typed events handler through a get/set
 * property.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAssetReturnControlZoneTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAssetReturnControlZoneTreeNodeViewEvents EventsHandler { get; set; }
    }
}
