/*
 * Concurrency-conflict view for TcpSettings. FillControls takes the original, current and stored
 * versions of the settings in that parameter order.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ITcpSettingsOptimisticConcurrencyView : IOptimisticConcurrencyView, ITcpSettingsOptimisticConcurrencyViewLocalizableElements
    {
        new ITcpSettingsOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(TcpSettings original, TcpSettings current, TcpSettings stored);
    }
}
