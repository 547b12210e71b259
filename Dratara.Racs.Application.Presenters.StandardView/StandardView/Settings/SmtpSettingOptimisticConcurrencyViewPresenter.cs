/*
 * Backs the conflict dialog opened when saving an SMTP server meets a changed stored copy. It
 * passes the original, current and stored versions to the view and, on overwrite, saves the
 * current values over the stored ones.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of the SMTP server edit dialog.</summary>
    public class SmtpSettingOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<ISmtpSettingOptimisticConcurrencyView, SmtpSetting>,
        ISmtpSettingOptimisticConcurrencyViewEvents
    {
        public SmtpSettingOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override void FillControls(SmtpSetting original, SmtpSetting current, SmtpSetting stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(SmtpSetting stored, SmtpSetting current)
        {
            // Passing the stored copy as the original with clientWins true makes the operator's
            // values win.
            Services.GetService<IServerProxy>().GetService<IRacsSmtpSettingProxyService>().Update(stored, current, true);
        }
    }
}
