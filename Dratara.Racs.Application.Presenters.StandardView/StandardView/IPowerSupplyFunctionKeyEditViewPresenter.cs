using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the power supply function key edit dialog.
    /// </summary>
    public interface IPowerSupplyFunctionKeyEditViewPresenter : IEditViewPresenter
    {
    }
}
