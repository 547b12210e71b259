using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// What the states of the access door inputs node ask its presenter to do.
    /// </summary>
    public interface IAccessDoorInputsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
    }
}
