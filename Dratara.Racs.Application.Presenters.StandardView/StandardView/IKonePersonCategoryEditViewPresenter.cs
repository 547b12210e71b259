using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone person category edit dialog.
    /// </summary>
    public interface IKonePersonCategoryEditViewPresenter : IEditViewPresenter
    {
    }
}
