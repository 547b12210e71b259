using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The printer settings: their list and the details of the focused one (the domain's settings hold no more than
    /// their ID; no view adds or edits them).
    /// </summary>
    [ViewPresenter]
    public class PrinterSettingsMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IPrinterSettingsMasterDetailsView>,
        IPrinterSettingsMasterDetailsViewEvents
    {
        public PrinterSettingsMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PrinterSettings;

        protected override IListViewPresenter CreateListViewPresenter() => new PrinterSettingsListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new PrinterSettingsDetailsViewPresenter(Services, ViewRunParameters);
    }
}
