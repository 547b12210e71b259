using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the operator edit dialog.
    /// </summary>
    public interface IOperatorEditViewPresenter : IEditViewPresenter
    {
    }
}
