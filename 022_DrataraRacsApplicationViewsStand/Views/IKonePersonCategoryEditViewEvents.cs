using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone person category edit view tells its presenter.
    /// </summary>
    public interface IKonePersonCategoryEditViewEvents : IEditViewEvents
    {
    }
}
