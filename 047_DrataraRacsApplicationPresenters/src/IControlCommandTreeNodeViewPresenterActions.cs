/*
 * Adds a check on whether the parent controller is active.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IControlCommandTreeNodeViewPresenterActions : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        bool IsParentControllerActive();
    }
}
