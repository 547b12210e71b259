using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the virtual controller server add dialog.
    /// </summary>
    public interface IVirtualControllerServerAddViewPresenter : IAddViewPresenter
    {
    }
}
