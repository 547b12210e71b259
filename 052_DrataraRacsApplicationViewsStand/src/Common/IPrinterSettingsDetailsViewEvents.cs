/*
 * Extends the base details-view events with a single test command for the shown printer settings.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsDetailsViewEvents : IDetailsViewEvents
    {
        /// <summary>
        /// Print test
        /// </summary>
        void OnTestCommand();
    }
}
