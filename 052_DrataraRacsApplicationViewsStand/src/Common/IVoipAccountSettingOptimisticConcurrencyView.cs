/*
 * Concurrency-conflict view for VoipAccountSetting. FillControls takes the original, current and
 * stored versions in that order, and the view uses typed events and its own localizable elements.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVoipAccountSettingOptimisticConcurrencyView : IOptimisticConcurrencyView, IVoipAccountSettingOptimisticConcurrencyViewLocalizableElements
    {
        new IVoipAccountSettingOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(VoipAccountSetting original, VoipAccountSetting current, VoipAccountSetting stored);
    }
}
