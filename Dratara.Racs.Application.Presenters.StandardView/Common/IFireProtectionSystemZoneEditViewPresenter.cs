using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the fire protection system zone edit dialog.
    /// </summary>
    public interface IFireProtectionSystemZoneEditViewPresenter : IEditViewPresenter
    {
    }
}
