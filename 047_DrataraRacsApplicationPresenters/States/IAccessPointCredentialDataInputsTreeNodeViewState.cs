using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the access point credential data inputs node.
    /// </summary>
    public interface IAccessPointCredentialDataInputsTreeNodeViewState : IRootTreeNodeViewState, IAccessPointCredentialDataInputsTreeNodeViewEvents
    {
    }
}
