using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the access zone control commands node.
    /// </summary>
    public interface IAccessZoneControlCommandsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
