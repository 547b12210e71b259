/*
 * Fire protection inputs monitor presenter contract, adding nothing to IViewPresenter.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    public interface IFireProtectionSystemInputsMonitorViewPresenter : IViewPresenter
    {
    }
}
