using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the device object output set pattern.
    /// </summary>
    public interface IDeviceObjectOutputSetPatternViewPresenter : IViewPresenter
    {
        /// <summary>The pattern and priority chosen in the dialog.</summary>
        DebugAssignedOutput DebugAssignedOutput { get; }
    }
}
