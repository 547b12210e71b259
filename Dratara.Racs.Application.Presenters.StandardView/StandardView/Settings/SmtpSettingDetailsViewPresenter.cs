/*
 * Shows the focused SMTP server in the details pane. The base details presenter asks GetEntity for
 * the record by id, which fetches it from the SMTP setting proxy service, and FillControls passes
 * it to the view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused SMTP server.</summary>
    [ViewPresenter]
    public class SmtpSettingDetailsViewPresenter : EntityDetailsViewPresenter<ISmtpSettingDetailsView, SmtpSetting>, ISmtpSettingDetailsViewEvents
    {
        public SmtpSettingDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SmtpSettings;

        protected override SmtpSetting GetEntity(int id)
        {
            // The proxy service is looked up on each call rather than held in a field.
            return Services.GetService<IServerProxy>().GetService<IRacsSmtpSettingProxyService>().GetById(id);
        }

        protected override void FillControls(SmtpSetting entity)
        {
            DetailsView.FillControls(entity);
        }
    }
}
