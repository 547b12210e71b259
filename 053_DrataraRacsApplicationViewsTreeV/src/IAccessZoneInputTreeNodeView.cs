/*
 * Non-root tree node view, also a command source, with a writable events handler property of its
 * own type.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneInputTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessZoneInputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
