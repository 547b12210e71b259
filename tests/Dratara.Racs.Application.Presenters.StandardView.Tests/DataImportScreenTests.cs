/*
 * Exercises the data import screens end to end against a migrated database. The first test logs in
 * the administrator, opens the import dialog from the main window presenter, points its CSV source
 * at a temporary one-row file and keeps the report the dialog shows. The second test runs the
 * import commands directly over a JSON export source. It then opens the zones' details and the
 * network's edit dialog on what was imported. Each temporary file is deleted in a finally block
 * whatever the dialog does. Stored results are checked through a database context or the data
 * proxy services.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using Microsoft.EntityFrameworkCore;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using Dratara.Racs.Infrastructure.Data.Import.Csv;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The main window's import command opens the data import screen, whose CSV source imports a file with the
    /// application's import commands; no licence is installed, so the licence's limits refuse the persons.
    /// </summary>
    public class DataImportScreenTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Shared by every test of the class through xUnit's class fixture, so rows saved by one
        /// test stay in the database the others read.
        /// </summary>
        private readonly MigratedDatabase _database;

        public DataImportScreenTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void The_import_command_imports_a_csv_files_group_and_reports_its_person_refused_by_the_licence()
        {
            var services = ScreensHost.CreateServices(_database);
            var authorization = services.GetService<IServerProxy>().GetService<IAuthorizationService>();
            // Logs in the administrator seeded with the database's initial data before the main
            // window presenter is built on the same services.
            authorization.Login(authorization.GetOperator(RacsDatabaseInitialData.AdminLogin, RacsDatabaseInitialData.AdminInitialPassword));
            var file = Path.GetTempFileName();
            // A single semicolon-separated row; the asserts below look for the group Importers and
            // the person John Smith that it carries.
            File.WriteAllLines(file, new[] { "1;John;Smith;E-1;00AB12;4711;0;Importers;;true" });
            string report = null;
            try
            {
                Assert.True(ScreensHost.RunDialog(() => new MainViewPresenter(services, null).OnImportCommand(), dialog =>
                {
                    var sources = ScreensHost.Find<ComboBox>(dialog, "importSources");
                    // Picks the one CSV factory among the combo's items; Single throws if the list
                    // holds none or several.
                    sources.SelectedItem = sources.Items.OfType<CsvImportSourceFactory>().Single();
                    ScreensHost.Find<ButtonEdit>(dialog, "txtFilePath").Text = file;
                    ScreensHost.Find<SimpleButton>(dialog, "btnImport").PerformClick();
                    // The report is read while the dialog is still open, before the close on the
                    // next line.
                    report = ScreensHost.Find<RichEditControl>(dialog).Text;
                    dialog.Close();
                }));
            }
            finally
            {
                File.Delete(file);
            }

            // The stored outcome is read through a context of its own rather than through the
            // screen.
            using (var context = _database.ContextFactory.Create())
            {
                Assert.True(context.Set<AccessUserGroup>().Any(g => g.Name == "Importers"));
                Assert.False(context.Set<AccessUserPerson>().Any(p => p.Name == "John Smith"));
            }
            // The report has to name the licence's limit of zero persons as the reason the row's
            // person was not stored.
            Assert.Contains("The licence allows 0 object(s) of the kind AccessUserPerson.", report);
            // Compares against the default message of a new NullReferenceException, so the report
            // must not show that failure text.
            Assert.DoesNotContain(new System.NullReferenceException().Message, report);
        }

        [Fact]
        public void A_network_and_a_stored_zone_imported_from_a_RACS_export_open_in_the_networks_edit_dialog_and_the_zones_details()
        {
            var services = ScreensHost.CreateServices(_database);
            var proxy = services.GetService<IServerProxy>();
            // Stored first with shortcut 2, under a named controller on a named network, so the
            // imported zone of the same name and controller has a row to meet.
            var zone = new AccessZone { Name = "Import lobby", KeypadShortcut = 2, AccessController = new AccessController { Name = "Import hall", Network = new Dratara.Domain.Common.Entities.Network { Name = "Hall LAN" } } };
            _database.Save(zone);
            var file = Path.GetTempFileName();
            // The export lists one network and one zone whose controller is given by name; the
            // zone carries no keypad shortcut.
            File.WriteAllText(file, @"{ ""VersionInfo"": ""1.0.0.99999"", ""Networks"": [ { ""Name"": ""Imported LAN"" } ],
                ""AccessZones"": [ { ""Name"": ""Import lobby"", ""AccessControllerName"": ""Import hall"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] } ] }");
            try
            {
                var source = new Racs.Infrastructure.Data.Import.Racs.RacsJsonImportSourceFactory().Create(new Racs.Infrastructure.Data.Import.Racs.RacsJsonImportSourceParameters(file), services);
                // Networks are imported before zones, each type through its own command built from
                // the type's code and the shared source, run to completion with no cancellation
                // token.
                foreach (var type in new[] { Racs.Infrastructure.Data.Import.ImportObjectTypes.Network, Racs.Infrastructure.Data.Import.ImportObjectTypes.AccessZone })
                {
                    proxy.GetService<Dratara.Infrastructure.Data.Import.IImportCommandFactory>().Create(type.Code, source).Execute(System.Threading.CancellationToken.None);
                }
            }
            finally
            {
                File.Delete(file);
            }

            var zones = new AccessZoneMasterDetailsViewPresenter(services, null);
            zones.ShowView(Dratara.Application.Presenters.Core.ShowMode.Default, new Dratara.Application.Presenters.StandardView.Core.MasterDetailsViewParameters
                { ParametersType = Dratara.Application.Presenters.StandardView.Core.MasterDetailsViewParametersType.All });
            // Shows the details of the zone saved above by its ID; Pump runs before the lookup is
            // read.
            zones.DetailsPresenter.ShowDetails(zone.ID);
            ScreensHost.Pump();
            // The zone was saved with shortcut 2; after the import of the same zone with no
            // shortcut, the details show 0.
            Assert.Equal(0, ScreensHost.Find<LookUpEdit>((Control)zones.DetailsPresenter.View, "cmbKeypadShortcut").EditValue);
            ((Control)zones.View).FindForm().Close();

            // Single finds the imported network by name, so the shared database must hold exactly
            // one network so named.
            var network = proxy.GetService<Racs.Application.Services.Data.INetworkProxyService>().GetAllListItems().Single(n => n.Name == "Imported LAN");
            object result = null;
            // result receives what the edit presenter passes to its callback when the dialog ends;
            // the second lambda renames the network and presses OK.
            Assert.True(ScreensHost.RunDialog(() => new NetworkEditViewPresenter(services, null).ShowDialog(r => result = r, new Dratara.Application.Presenters.StandardView.Core.EditViewParameters { Id = network.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Building C LAN";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            // Both the Success result and the name read back through the proxy service show the
            // rename was stored.
            Assert.Equal(Dratara.Application.Presenters.Core.EditViewDialogResult.Success, result);
            Assert.Equal("Building C LAN", proxy.GetService<Racs.Application.Services.Data.INetworkProxyService>().GetById(network.ID).Name);
        }
    }
}
