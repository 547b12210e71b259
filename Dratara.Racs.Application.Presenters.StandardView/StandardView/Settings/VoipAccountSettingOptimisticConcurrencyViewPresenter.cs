/*
 * Backs the conflict dialog of the VoIP account edit dialog. It shows the loaded, edited and
 * stored versions of the account and, on overwrite, sends the edited one against the stored one.
 */
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of the VoIP account edit dialog.</summary>
    public class VoipAccountSettingOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IVoipAccountSettingOptimisticConcurrencyView, VoipAccountSetting>,
        IVoipAccountSettingOptimisticConcurrencyViewEvents
    {
        public VoipAccountSettingOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override void FillControls(VoipAccountSetting original, VoipAccountSetting current, VoipAccountSetting stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(VoipAccountSetting stored, VoipAccountSetting current)
        {
            // Where the edit dialog's UpdateEntity passes the original and its own clientWins
            // flag, this passes the stored version and true; the service is looked up for this
            // call only.
            Services.GetService<IServerProxy>().GetService<IVoipAccountSettingProxyService>().Update(stored, current, true);
        }
    }
}
