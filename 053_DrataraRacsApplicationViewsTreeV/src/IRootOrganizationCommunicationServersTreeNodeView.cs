using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationCommunicationServersTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationCommunicationServersTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationCommunicationServersTreeNodeViewEvents EventsHandler { get; set; }
    }
}
