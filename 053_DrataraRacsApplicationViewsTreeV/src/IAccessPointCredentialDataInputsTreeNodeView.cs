/*
 * Defines a root tree node view that also acts as a command source, plus its events contract,
 * which extends root node events with one credential data input assignment callback.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessPointCredentialDataInputsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessPointCredentialDataInputsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessPointCredentialDataInputsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignAccessPointCredentialDataInputsCommand();
    }
}
