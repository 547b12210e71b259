/*
 * Plain tree node view combined with command source behaviour and a writable, typed events handler
 * property.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessPointOutputTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessPointOutputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
