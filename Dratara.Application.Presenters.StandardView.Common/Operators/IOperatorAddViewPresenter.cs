using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the operator add dialog.
    /// </summary>
    public interface IOperatorAddViewPresenter : IAddViewPresenter
    {
    }
}
