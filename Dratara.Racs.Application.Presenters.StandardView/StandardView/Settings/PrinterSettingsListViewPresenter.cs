/*
 * Lists the printer settings read through the printer settings proxy. It hides the Add, Edit and
 * Delete commands and leaves every other command state to the base presenter. It reads all records
 * or one by id and passes arrays straight to the list view. This class overrides no add, edit or
 * delete step.
 */
using Dratara.Application.Commands;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The printer settings the program prints with.</summary>
    [ViewPresenter]
    public class PrinterSettingsListViewPresenter : EntityListViewPresenter<IPrinterSettingsListView, PrinterSettings>, IPrinterSettingsListViewEvents
    {
        public PrinterSettingsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PrinterSettings;

        /// <summary>The printer settings are only read (no dialog adds or edits them): Add, Edit and Delete are not offered.</summary>
        public override CommandState GetCommandState(ICommand command) =>
            command.CommandCode == CommandCodes.Add || command.CommandCode == CommandCodes.Edit || command.CommandCode == CommandCodes.Delete
                ? CommandState.Hidden : base.GetCommandState(command);

        /// <summary>
        /// Returns every record the proxy's GetAll gives, with no filtering here.
        /// </summary>
        protected override IEnumerable<PrinterSettings> GetEntities() => GetProxyService<IPrinterSettingsProxyService>().GetAll();

        protected override PrinterSettings GetEntity(int id) => GetProxyService<IPrinterSettingsProxyService>().GetById(id);

        protected override void FillControls(PrinterSettings[] entities)
        {
            ListView.FillControls(entities);
        }
    }
}
