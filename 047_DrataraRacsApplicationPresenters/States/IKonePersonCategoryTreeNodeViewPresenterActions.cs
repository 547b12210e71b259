using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// What the states of the kone person category node ask its presenter to do.
    /// </summary>
    public interface IKonePersonCategoryTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
    }
}
