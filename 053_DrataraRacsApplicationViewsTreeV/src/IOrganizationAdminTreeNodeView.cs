/*
 * View contract for an organization admin tree node: a standard tree node view that is also a
 * command source with a settable handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva 
    /// </summary>
    public interface IOrganizationAdminTreeNodeView : ITreeNodeView, ICommandSource
    {
        IOrganizationAdminTreeNodeViewEvents EventsHandler { get; set; }
    }
}
