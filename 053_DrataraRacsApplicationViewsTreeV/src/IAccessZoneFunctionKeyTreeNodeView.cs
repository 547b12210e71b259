/*
 * Tree node view combined with command source behaviour, holding a typed events handler behind a
 * get/set property.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneFunctionKeyTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessZoneFunctionKeyTreeNodeViewEvents EventsHandler { get; set; }
    }
}
