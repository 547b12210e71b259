/*
 * Runs the list commands of the master-details documents, and opens some edit and add dialogs,
 * against a migrated test database. ScreensHost.Errors tells whether the program reported an
 * error. OnList opens a document, lets its messages run and hands its list presenter to the test's
 * command as IListViewEvents. It then closes the document's form in a finally block, so the form
 * is closed even if the command throws. The service provider is built in the constructor, which
 * xUnit runs for each test.
 */
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The documents' own commands as the program runs them: the list's add, edit and delete open the dialog of the
    /// right kind, the dialogs open on what is stored, and a list with no row focused deletes nothing.
    /// </summary>
    public class DocumentCommandsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public DocumentCommandsTests(MigratedDatabase database)
        {
            _database = database;
            // Services are built over the shared database, so dialogs read what the tests save.
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>Opens the document and runs the command on its list; the document is closed afterwards.</summary>
        private static void OnList<TView>(MasterDetailsViewPresenter<TView> document, System.Action<IListViewEvents> command)
            where TView : class, IMasterDetailsView
        {
            // Pumped after showing, so that the list is loaded before the command runs on it.
            document.ShowView(ShowMode.Default);
            ScreensHost.Pump();
            try
            {
                // The list presenter must implement IListViewEvents; otherwise the cast throws
                // before the command runs.
                command((IListViewEvents)document.ListPresenter);
            }
            finally
            {
                ((Control)document.View).FindForm().Close();
            }
        }

        [Fact]
        public void AnEmptyListsDeleteDeletesNothing()
        {
            // the list views hand on -7000 (the power supplies' INVALID_ID) when no row is focused
            OnList(new InputMasterDetailsViewPresenter(_services, null), list => list.OnDeleteCommand());
            // Delete runs on each list with nothing focused.
            OnList(new PowerSupplyMasterDetailsViewPresenter(_services, null), list => list.OnDeleteCommand());
            // No error reported means the delete of nothing passed without complaint.
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void ACardTemplatesCopyThatTheLicenceRefusesShowsTheAddingError()
        {
            _database.Save(new CardTemplate { Name = "Badge" });

            // Copy runs on a stored template; the list's events are cast to the card template
            // interface that carries the copy command.
            OnList(new CardTemplateMasterDetailsViewPresenter(_services, null), list => ((Views.StandardView.Common.ICardTemplateListViewEvents)list).OnCopyTemplateCommand());

            // The licence refuses the copy, so at least one error must have been reported.
            Assert.NotEmpty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void TheIntegraTerminalsDocumentsAddOpensTheIntegraAddDialog()
        {
            // a terminal listed: the one added goes to its virtual controller (an empty list of all names none and refuses)
            _database.Save(new IntegraVirtualTerminal { Name = "Integra", VirtualController = new VirtualController { Name = "Integra controller",
                VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Integra server" } } });
            object shown = null;
            // Add runs on the terminals list; the dialog it opens is identified by the events
            // handler of its view.
            OnList(new IntegraVirtualTerminalMasterDetailsViewPresenter(_services, null), list => ScreensHost.RunDialog(list.OnAddCommand, dialog =>
            {
                shown = ScreensHost.Find<BaseView>(dialog).EventsHandler;
                dialog.Close();
            }));

            // The handler of the opened view is the presenter that drives it, so its type shows
            // which add dialog opened.
            Assert.IsType<IntegraVirtualTerminalAddViewPresenter>(shown);
        }

        [Fact]
        public void AnAccessRuleOfNewRightsOpensInItsEditDialog()
        {
            var rights = new AccessRights { Name = "Day shift", Enable = true };
            _database.Save(rights);
            var rule = new AccessRule { AccessRightsID = rights.ID, Enable = true };
            // The rule belongs to rights that were just created; the edit dialog is opened on the
            // rule's ID.
            _database.Save(rule);

            Assert.True(ScreensHost.RunDialog(() => new AccessRuleEditViewPresenter(_services, null).ShowDialog(r => { }, new EditViewParameters { Id = rule.ID }),
                dialog => dialog.Close()));
            // Opening and closing the dialog must report no error.
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void TheAllDoorsListsEntryWizardOpensWithoutAController()
        {
            // the list of all doors has no master controller: it hands on 0
            Assert.True(ScreensHost.RunDialog(() => new Common.EntryCreateWizardViewPresenter(_services, null).ShowDialog(r => { }, new Common.EntryCreateWizardViewParameters(0)),
                form => form.Close()));
            // Opening the wizard with 0 as the controller must report no error.
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void TheEventLogsClearRemovesFlaggedEntries()
        {
            // The entry carries one flag; the cutoff given to ClearEntries below falls after the
            // entry's logged time.
            var entry = new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = new System.DateTime(2026, 1, 5, 8, 0, 0), EventName = "Door forced",
                Flags = new[] { new Dratara.Domain.EventLog.Entities.EventLogEntryFlag { OperatorID = 1 } } };
            _database.Save(entry);

            var events = _services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<Services.Data.IEventLogProxyService>();
            // ClearEntries returns a count, expected to be 1: the one flagged entry logged before
            // the cutoff.
            Assert.Equal(1, events.ClearEntries(new System.DateTime(2026, 1, 6), false));
        }

        [Fact]
        public void AnImageLinkIsSavedFromItsEditDialog()
        {
            var camera = new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Gate camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 };
            _database.Save(camera);
            var link = new Dratara.Infrastructure.Cctv.Persistance.ImageLink { Name = "Gate pictures", DeviceID = camera.ID, DeviceChannel = "1", ImageCount = 3 };
            _database.Save(link);

            object result = null;
            // The callback of ShowDialog stores the result, so that it can be checked after the
            // form has closed.
            ScreensHost.RunDialog(() => new ImageLinkEditViewPresenter(_services, null).ShowDialog(r => result = r, new EditViewParameters { Id = link.ID }),
                form =>
                {
                    ((IEditViewEvents)ScreensHost.Find<BaseView>(form).EventsHandler).OnOkCommand();
                    form.Close();
                });

            Assert.Empty(ScreensHost.Errors(_services));
            // OK on the stored link must end in Success without errors.
            Assert.Equal(EditViewDialogResult.Success, result);
        }

        [Fact]
        public void TheAddDialogsOfSmsGatesPoliciesAndAlarmZoneInputsOpen()
        {
            var zone = new AlarmZone { Name = "Vault" };
            _database.Save(zone);

            // Each presenter is paired with its parameters; the zone input dialog takes the zone's
            // ID.
            foreach (var (dialog, parameters) in new (IBaseViewPresenter, object)[]
            {
                (new SmsGateAddViewPresenter(_services, null), new AddViewParameters()),
                (new AuthenticationPolicyAddViewPresenter(_services, null), new AddViewParameters()),
                (new AlarmZoneInputAddViewPresenter(_services, null), new AddViewParameters { Id = zone.ID })
            })
            {
                // The presenter's type name is the assertion message, so a failure names the
                // dialog that did not open.
                Assert.True(ScreensHost.RunDialog(() => dialog.ShowDialog(r => { }, parameters), form => form.Close()), dialog.GetType().Name);
            }
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void TheBatteryVoltageDialogKeepsTheViewsSizeInsideItsBordersWithItsCloseButton()
        {
            var client = System.Drawing.Size.Empty;
            // Starts at -1, outside the range checked below, so a value that was never set fails
            // the check.
            var top = -1;
            // no power supply answers here: the dialog tells its error and shows its frame
            Assert.True(ScreensHost.RunDialog(() => new PowerSupplyBatteryStateViewPresenter(_services, null).ShowDialog(r => { }, new AssignViewParameters()), form =>
            {
                var close = ScreensHost.Find<DevExpress.XtraEditors.SimpleButton>(form, "btnClose");
                // The button's location is mapped from its parent to the screen and then to the
                // form's client coordinates, which gives its top inside the client area.
                top = form.PointToClient(close.Parent.PointToScreen(close.Location)).Y;
                client = form.ClientSize;
                close.PerformClick();
            }));

            // the view's designer size (ParentWidth, ParentHeight), its Close button within it
            Assert.Equal(new System.Drawing.Size(312, 103), client);
            // The Close button's top must lie within the client height, so the button is shown
            // inside the frame.
            Assert.InRange(top, 0, client.Height - 1);
        }

    }
}
