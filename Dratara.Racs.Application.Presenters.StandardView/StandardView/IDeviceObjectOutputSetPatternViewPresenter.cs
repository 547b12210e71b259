using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the device object output set pattern.
    /// </summary>
    public interface IDeviceObjectOutputSetPatternViewPresenter : IViewPresenter
    {
    }
}
