using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the port template edit dialog.
    /// </summary>
    public interface IPortTemplateEditViewPresenter : IEditViewPresenter
    {
    }
}
