/*
 * Shows one printer settings record in the details pane. GetEntity reads a record by id through
 * the printer settings proxy, and FillControls passes a record to the details view unchanged.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused printer settings.</summary>
    [ViewPresenter]
    public class PrinterSettingsDetailsViewPresenter : EntityDetailsViewPresenter<IPrinterSettingsDetailsView, PrinterSettings>, IPrinterSettingsDetailsViewEvents
    {
        public PrinterSettingsDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PrinterSettings;

        /// <summary>
        /// The proxy is resolved through GetProxyService on each call.
        /// </summary>
        protected override PrinterSettings GetEntity(int id) => GetProxyService<IPrinterSettingsProxyService>().GetById(id);

        protected override void FillControls(PrinterSettings entity)
        {
            DetailsView.FillControls(entity);
        }
    }
}
