/*
 * Builds the SMTP settings master-details screen from an SmtpSettingListViewPresenter and an
 * SmtpSettingDetailsViewPresenter. Both get this presenter's services and run parameters, and the
 * base presenter does the rest.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The SMTP settings: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class SmtpSettingMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ISmtpSettingMasterDetailsView>, ISmtpSettingMasterDetailsViewEvents
    {
        public SmtpSettingMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Same object code as the SMTP list, details and dialogs, cast from the RACS system object
        /// codes to short.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SmtpSettings;

        protected override IListViewPresenter CreateListViewPresenter() => new SmtpSettingListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new SmtpSettingDetailsViewPresenter(Services, ViewRunParameters);
    }
}
