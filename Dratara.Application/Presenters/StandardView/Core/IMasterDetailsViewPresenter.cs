using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The presenter of a list beside the details of its focused row.
    /// </summary>
    public interface IMasterDetailsViewPresenter : IViewPresenter
    {
    }
}
