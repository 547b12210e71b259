using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the virtual controller server edit dialog.
    /// </summary>
    public interface IVirtualControllerServerEditViewPresenter : IEditViewPresenter
    {
    }
}
