using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone virtual controller initialization.
    /// </summary>
    public interface IKoneVirtualControllerInitializationViewPresenter : IViewPresenter
    {
    }
}
