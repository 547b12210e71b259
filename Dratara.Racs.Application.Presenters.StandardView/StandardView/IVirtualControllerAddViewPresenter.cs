using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the virtual controller add dialog.
    /// </summary>
    public interface IVirtualControllerAddViewPresenter : IAddViewPresenter
    {
    }
}
