using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the object map elements edit dialog.
    /// </summary>
    public interface IObjectMapElementsEditViewPresenter : IEditViewPresenter
    {
    }
}
