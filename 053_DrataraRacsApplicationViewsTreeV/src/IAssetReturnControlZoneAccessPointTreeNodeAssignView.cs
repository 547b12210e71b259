/*
 * Assignment tree node view that also serves as a command source, with its events handler exposed
 * as a settable property.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAssetReturnControlZoneAccessPointTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        IAssetReturnControlZoneAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
