/*
 * Opens an entry wizard and a composite-command document over entities saved through
 * AutomationScreensFixture, whose static Find and RunDialog helpers are imported with using
 * static. Store saves each entity and returns it, and the tests use its generated ID. Dialogs are
 * filled in through callbacks. Each test keeps the values it reads in locals and asserts them only
 * after its dialog or form has closed.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The look-ups that show a field by name: the entry wizard's network choice, the functions offered where none are
    /// stored and a composite command's remote commands' object types.
    /// </summary>
    public class ColumnsLookupsTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// Shared by the tests of this class, so the entities stored by one test stay there for the
        /// next.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public ColumnsLookupsTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void The_entry_wizards_network_choice_names_the_controllers_network()
        {
            var controller = _fixture.Store(new AccessController { Name = "Gate controller", Network = new Network { Name = "Gate LAN" } });
            string network = null;

            // The wizard is opened for the controller's ID, and the callback keeps the text of its
            // network look-up in the outer local.
            RunDialog(new Common.EntryCreateWizardViewPresenter(_fixture.Services(), null), new Common.EntryCreateWizardViewParameters(controller.ID), view =>
            {
                network = Find<LookUpEdit>(view, "lueNetwork").Text;
            });

            // The look-up shows the network's name, not its ID.
            Assert.Equal("Gate LAN", network);
        }

        [Fact]
        public void A_remote_command_takes_a_function_the_program_names_where_none_is_stored_and_its_list_names_its_object_type()
        {
            var server = _fixture.Store(new CommunicationServer { Name = "Lobby server", ServiceAddress = "127.0.0.1", IsActive = true });
            var controller = _fixture.Store(new AccessController { Name = "Lobby controller", Network = new Network { Name = "Lobby LAN", CommunicationServerID = server.ID } });
            var door = _fixture.Store(new AccessDoor { Name = "Lobby door", AccessControllerID = controller.ID });
            var composite = _fixture.Store(new CompositeCommand { Name = "Lobby unlock", CommunicationServerID = server.ID });
            // The services are built over the fixture for this test alone, and the document and
            // the check after it both use them.
            var services = ScreensHost.CreateServices(_fixture);
            var document = new CompositeCommandMasterDetailsViewPresenter(services, null);
            // The composite-command document is opened by the server's ID.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = server.ID });
            ScreensHost.Pump();
            var form = ((Control)document.View).FindForm();
            var tab = ScreensHost.Find<Presentation.WindowsForms.Views.Common.CompositeCommandRemoteCommandListView>(form);
            string offered = null;

            Assert.True(ScreensHost.RunDialog(((IListViewEvents)tab.EventsHandler).OnAddCommand, dialog =>
            {
                // The object is chosen before the function, and the function's text is read
                // straight after its value is set.
                Find<LookUpEdit>(dialog, "lueObject").EditValue = door.ID;
                var function = Find<LookUpEdit>(dialog, "lueFunction");
                // This test saves no Function with code 121, yet the look-up is expected to name
                // it.
                function.EditValue = 121;
                offered = function.Text;
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            ScreensHost.Pump();
            // The grid is read through its DevExpress GridView: the display text of row 0's
            // ObjectType column.
            var grid = (DevExpress.XtraGrid.Views.Grid.GridView)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(tab).MainView;
            var objectType = grid.GetRowCellDisplayText(grid.GetRowHandle(0), "ObjectType");
            form.Close();

            // Single requires that exactly one remote command was stored for the composite.
            var stored = services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>().GetRemoteCommands(composite.ID).Single();
            // The text offered for 121, the chosen door and the stored code are compared as one
            // tuple.
            Assert.Equal(("121 AD_EMERGENCY_DOOR_UNLOCK", door.ID, 121), (offered, stored.ObjectID, stored.FunctionCode));
            // The object-type column must match SystemObjectNames' name for the access-door code.
            Assert.Equal(SystemObjectNames.GetSystemObjectName((short)RacsSystemObjectCodes.AccessDoor), objectType);
        }
    }
}
