using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// View interface for Http concurrency control
    /// </summary>
    public interface IHttpSettingsOptimisticConcurrencyView : IOptimisticConcurrencyView, IHttpSettingsOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IHttpSettingsOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fill controls with existing entities
        /// </summary>
        /// <param name="original">Original Http settings</param>
        /// <param name="current">Current Http settings</param>
        /// <param name="stored">Stored Http settings</param>
        void FillControls(HttpSettings original, HttpSettings current, HttpSettings stored);
    }
}
