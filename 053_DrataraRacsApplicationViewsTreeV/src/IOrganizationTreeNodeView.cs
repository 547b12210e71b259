/*
 * Tree node view for an organization, which is also a command source; its settable EventsHandler
 * is typed as IOrganizationTreeNodeViewEvents.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Organizace
    /// </summary>
    public interface IOrganizationTreeNodeView : ITreeNodeView, ICommandSource
    {
        IOrganizationTreeNodeViewEvents EventsHandler { get; set; }
    }
}
