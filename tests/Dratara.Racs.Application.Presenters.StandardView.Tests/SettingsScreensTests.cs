/*
 * Drives the settings, time attendance, synchronization history and start page screens end to end.
 * A Unity container wired to the class's migrated database supplies the IServerProxy, which sits
 * in a ServiceContainer handed to each presenter. Every modal dialog blocks the calling thread, so
 * OnDialog is armed before each call that opens one. Its timer then does the typing and clicking
 * inside the dialog's own message loop. Pump lets shown views load before their grids and toolbars
 * are read. TestViewLoader answers every confirmation yes and keeps the last error. Outcomes are
 * checked through proxy services cached from the same server proxy.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The settings and time attendance screens as the program joins them: their presenters on 062's views, the data
    /// services of the application's container on a migrated database.
    /// </summary>
    public class SettingsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>The program's loader, whose confirmation the operator answers yes.</summary>
        private class TestViewLoader : Dratara.Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
            /// <summary>
            /// The last message passed to ShowError. It stays null until an error is shown, and
            /// tests reset it before the clicks they check.
            /// </summary>
            public string Error { get; set; }

            /// <summary>
            /// Always yes, so deletions go ahead without a blocking message box.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption)
            {
                return true;
            }

            /// <summary>
            /// Keeps the message instead of showing a box, so a test can assert whether an error
            /// occurred.
            /// </summary>
            public override void ShowError(string message, string caption = null)
            {
                Error = message;
            }
        }

        /// <summary>
        /// The one loader instance, registered as IViewLoader in the constructor, so tests can read
        /// what the screens reported.
        /// </summary>
        private readonly TestViewLoader _viewLoader = new TestViewLoader();

        /// <summary>
        /// The provider handed to presenters. Individual tests add IViewPresenterManager or
        /// ICommandManager to it, and since each test gets a new instance these additions do not
        /// carry over.
        /// </summary>
        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly ITimeAttendanceModeProxyService _modes;
        private readonly IRacsSmtpSettingProxyService _smtpSettings;
        private readonly ITcpSettingsProxyService _tcpSettings;

        private readonly MigratedDatabase _database;

        /// <summary>
        /// Wires the container the same way for every test: the extensions are added first, then
        /// the configuration, proxy, session and factory registrations are made, and only then are
        /// services resolved from it.
        /// </summary>
        public SettingsScreensTests(MigratedDatabase database)
        {
            _database = database;
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<ConfigurationManagerExtension>();
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            // ContainerControlledLifetimeManager keeps one UnityServerProxy per container, so the
            // proxy placed in _services and the one the cached services come from are the same
            // object.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // Resolves the RACS-specific factory and registers that same object under the general
            // data-context interface. The operator service below is registered the same way.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            var serverProxy = container.Resolve<IServerProxy>();
            _services.AddService<IServerProxy>(serverProxy);
            _services.AddService<IViewLoader>(_viewLoader);
            // Cached for assertions. They read the same database the screens write to.
            _modes = serverProxy.GetService<ITimeAttendanceModeProxyService>();
            _smtpSettings = serverProxy.GetService<IRacsSmtpSettingProxyService>();
            _tcpSettings = serverProxy.GetService<ITcpSettingsProxyService>();
        }

        [Fact]
        public void The_time_attendance_mode_list_adds_a_mode_with_the_status_and_type_chosen_in_its_dialog()
        {
            // The mode list must be open before its toolbar's Add button can be clicked.
            var view = ShowModes();

            // Armed before the Add click, because the click opens a modal dialog that does not
            // return until the timer's action presses OK.
            OnDialog<WinFormsViews.TimeAttendanceModeAddView>(add =>
            {
                // The code is typed as the number 71 and looked up later as "071", so the test
                // expects the stored code to be zero-padded to three digits.
                Find<SpinEdit>(add, "txtCode").Value = 71;
                Find<TextEdit>(add, "txtName").Text = "Business trip";
                // The combo boxes take the enum values cast to byte as their EditValue.
                Find<ImageComboBoxEdit>(add, "cmbStatuses").EditValue = (byte)TaModeStatus.Business;
                Find<ImageComboBoxEdit>(add, "cmbType").EditValue = (byte)TaModeType.Exit;
                Find<SimpleButton>(add, "btnOK").PerformClick();
            });
            Find<ListControlToolbar>(view).btnAdd.PerformClick();

            var mode = _modes.GetAll().Single(m => m.Code == "071");
            Assert.Equal("Business trip", mode.Name);
            Assert.Equal((byte)TaModeStatus.Business, mode.Status);
            // Status is compared as a byte but Type as an int, following the types of the entity's
            // properties.
            Assert.Equal((int)TaModeType.Exit, mode.Type);
            view.FindForm().Close();
        }

        [Fact]
        public void A_mode_built_into_the_program_is_not_deleted_while_one_of_the_operators_is()
        {
            // Two modes are inserted: one flagged as built into the program, and one without the
            // flag.
            var builtInId = _modes.Insert(new TimeAttendanceMode { Code = "N", Name = "Normal", IsInBuild = true });
            var ownId = _modes.Insert(new TimeAttendanceMode { Code = "P", Name = "Private" });
            var view = ShowModes();
            var grid = (GridView)Find<GridControl>(view).MainView;

            // Each mode is deleted in its own pass. The delete confirmation is answered yes by
            // TestViewLoader, so only the screen's own rules decide what survives.
            foreach (var id in new[] { builtInId, ownId })
            {
                // Finds the grid row by entity ID. Single fails if the mode is missing from the
                // grid or listed twice.
                var handle = Enumerable.Range(0, grid.RowCount).Single(h => ((TimeAttendanceMode)grid.GetRow(h)).ID == id);
                // Clearing the selection first makes Delete act on this one row, not on the rows
                // selected in earlier passes.
                grid.ClearSelection();
                grid.FocusedRowHandle = handle;
                grid.SelectRow(handle);
                Find<ListControlToolbar>(view).btnDelete.PerformClick();
            }

            // The built-in mode must still exist while the operator's own mode is gone.
            Assert.NotNull(_modes.GetById(builtInId));
            Assert.Null(_modes.GetById(ownId));
            view.FindForm().Close();
        }

        [Fact]
        public void Switching_ssl_in_the_smtp_edit_dialog_sets_its_port_which_is_stored()
        {
            // Starts from port 25 with SSL off, so a change of port can only come from switching
            // SSL on.
            var id = _smtpSettings.Insert(new SmtpSetting { Name = "Mail", ServerAddress = "127.0.0.1", Port = 25 });
            // The presenter receives the id as a string run parameter, and the EditViewParameters
            // passed to ShowDialog carry the same id.
            var presenter = new SmtpSettingEditViewPresenter(_services, id.ToString());

            OnDialog<WinFormsViews.SmtpSettingEditView>(edit =>
            {
                Find<CheckEdit>(edit, "checkboxSsl").Checked = true;
                // The SSL change handler is called directly after Checked is set. The test expects
                // it to change the port from 25 to 465 before OK is pressed.
                edit.OnChangedSsl();
                Find<SimpleButton>(edit, "btnOK").PerformClick();
            });
            object result = null;
            // Blocks until the dialog closes, and the callback records the dialog result.
            presenter.ShowDialog(r => result = r, new EditViewParameters { Id = id });

            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = _smtpSettings.GetById(id);
            Assert.True(stored.SslActivated);
            Assert.Equal(465, stored.Port);
        }

        [Fact]
        public void The_tcp_receiver_list_opens_the_edit_dialog_which_stores_the_address_and_port()
        {
            var id = _tcpSettings.Insert(new TcpSettings { Name = "Receiver", IpAddress = "10.0.0.1", Port = 4000 });
            var list = new TcpSettingsListViewPresenter(_services, null);
            // Opened as a document, then pumped so the grid has its rows before it is searched.
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters());
            Pump();
            var view = (Control)list.View;
            var grid = (GridView)Find<GridControl>(view).MainView;
            // Edit acts on the focused row, so the inserted receiver's row is focused by ID.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((TcpSettings)grid.GetRow(h)).ID == id);

            OnDialog<WinFormsViews.TcpSettingsEditView>(edit =>
            {
                Find<TextEdit>(edit, "txtIpAddress").Text = "127.0.0.1";
                Find<SpinEdit>(edit, "spinPort").Value = 4100;
                Find<SimpleButton>(edit, "btnOK").PerformClick();
            });
            // This click opens the modal edit dialog that the armed timer is waiting for.
            Find<ListControlToolbar>(view).btnEdit.PerformClick();

            var stored = _tcpSettings.GetById(id);
            Assert.Equal("127.0.0.1", stored.IpAddress);
            Assert.Equal(4100, stored.Port);
            view.FindForm().Close();
        }

        [Fact]
        public void The_tcp_edit_dialogs_test_shows_an_error_only_where_no_receiver_listens()
        {
            // Port 0 lets the operating system choose a free port, which is then read back from
            // LocalEndpoint and stored in the settings.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            var id = _tcpSettings.Insert(new TcpSettings { Name = "Local receiver", IpAddress = "127.0.0.1", Port = port });
            string errorWhileListening = null;

            // The first test runs while the listener is open. The error (or "none" when there is
            // none) is recorded, the listener is stopped, and the test runs again. Cancel then
            // closes the dialog without saving.
            OnDialog<WinFormsViews.TcpSettingsEditView>(edit =>
            {
                Find<SimpleButton>(edit, "btnTest").PerformClick();
                // "none" separates a test that reported nothing from a missing recording, since
                // Error is null in both cases.
                errorWhileListening = _viewLoader.Error ?? "none";
                listener.Stop();
                Find<SimpleButton>(edit, "btnTest").PerformClick();
                Find<SimpleButton>(edit, "btnCancel").PerformClick();
            });
            // Opening the edit dialog here is what fires the armed timer.
            new TcpSettingsEditViewPresenter(_services, id.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = id });

            Assert.Equal("none", errorWhileListening);
            // After the listener stopped, the second test must have reported an error through
            // ShowError.
            Assert.NotNull(_viewLoader.Error);
        }

        [Fact]
        public void The_synchronization_historys_details_offer_each_status_and_operation_once_whichever_transaction_is_focused()
        {
            // Two transactions, one with the default status and one with Status 1, give the
            // details two different records to show.
            var sent = new Dratara.Domain.Core.Entities.SynchronizedTransaction { ObjectID = 1, ObjectType = 1042, SendingDate = DateTime.Now, SynchronizationScript = "door 1" };
            var failed = new Dratara.Domain.Core.Entities.SynchronizedTransaction { ObjectID = 2, ObjectType = 1042, SendingDate = DateTime.Now, SynchronizationScript = "door 2", Status = 1 };
            _database.Save(sent, failed);
            // Uses its own ScreensHost services rather than _services.
            var document = new SynchronizedTransactionMasterDetailsViewPresenter(ScreensHost.CreateServices(_database), null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            // Details are shown for one transaction and then the other. The item counts below must
            // still equal the enum sizes, so showing details again must not add the combo items a
            // second time.
            document.DetailsPresenter.ShowDetails(sent.ID);
            document.DetailsPresenter.ShowDetails(failed.ID);
            Pump();

            var details = (Control)document.DetailsPresenter.View;
            // The script shown belongs to the transaction shown last.
            Assert.Equal("door 2", Find<MemoEdit>(details, "txtScript").Text);
            Assert.Equal(Enum.GetValues(typeof(Dratara.Domain.Communication.Enumerations.CommunicationStatus)).Length, Find<ImageComboBoxEdit>(details, "cmbStatus").Properties.Items.Count);
            Assert.Equal(Enum.GetValues(typeof(Dratara.Domain.Core.Entities.OperationType)).Length, Find<ImageComboBoxEdit>(details, "cmbOperation").Properties.Items.Count);
            details.FindForm().Close();
        }

        /// <summary>Records the persons' wizard the start page opens, in place of that wizard.</summary>
        private class PersonWizard : BaseViewPresenter<object>, IAccessUserPersonOnlineManagementWizardViewPresenter, IViewPresenterManager
        {
            /// <summary>
            /// No services or run parameters are passed, because the base presenter is only needed
            /// to satisfy the presenter interface.
            /// </summary>
            public PersonWizard() : base(null, null)
            {
            }

            /// <summary>
            /// The parameters of the last ShowDialog call. It stays null until the start page runs
            /// the wizard.
            /// </summary>
            public object Shown { get; private set; }

            /// <summary>
            /// These flags and PersonId always report that nothing changed, so the start page has
            /// no follow-up to perform after the wizard.
            /// </summary>
            public bool HasPersonAdded => false;

            public bool HasPersonUpdated => false;

            public bool HasPersonDeleted => false;

            public int PersonId => 0;

            public bool ShouldBeCustomFieldDefinitionModuleOpened => false;

            /// <summary>
            /// Records the parameters and opens no dialog, so the start page's click returns at
            /// once.
            /// </summary>
            public override void ShowDialog(DialogResultCallback dialogResultCallback, object viewParameters = null, IBaseView parentView = null)
            {
                Shown = viewParameters;
            }

            /// <summary>
            /// Hands out this object whenever it can be cast to T, and null for any other presenter
            /// type.
            /// </summary>
            public T CreatePresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
            {
                return this as T;
            }

            /// <summary>
            /// Always null, so the start page never finds an existing presenter to reuse.
            /// </summary>
            public T GetPresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
            {
                return null;
            }

            /// <summary>
            /// Nothing is tracked, so there is nothing to remove.
            /// </summary>
            public void RemovePresenterInstance(IBaseViewPresenter presenter)
            {
            }
        }

        [Fact]
        public void A_start_page_tile_runs_the_persons_wizard_in_the_mode_its_command_names()
        {
            var wizard = new PersonWizard();
            // With this registered, the start page gets the recording wizard whenever it asks for
            // a presenter of the wizard's type.
            _services.AddService<IViewPresenterManager>(wizard);
            var presenter = new StartPageViewPresenter(_services, null);
            presenter.ShowView(ShowMode.Document);
            Pump();
            var view = (WinFormsViews.StartPageTileView)presenter.View;
            // A tile is added for the home object's delete-person command, so the click below
            // should run the wizard in delete mode.
            view.AddTileFromCommand(new OperatorFavouriteCommandExt
            {
                Name = "Delete person",
                IsActive = true,
                OperatorFavouriteCmd = new OperatorFavouriteCommand { ObjectCode = SystemCommandCodes.ShowHome, CommandCode = SystemCommandCodes.ShowDeletePersonWizard }
            });

            // In the first group of tileControl2, only the added tile carries a Tag. Single fails
            // if there is none or more than one.
            Find<TileControl>(view, "tileControl2").Groups[0].Items.Cast<TileItem>().Single(t => t.Tag != null).PerformItemClick();

            // IsType fails both when the wizard was never shown and when it received parameters of
            // another type.
            var parameters = Assert.IsType<AccessUserPersonOnlineManagementWizardViewParameters>(wizard.Shown);
            Assert.Equal(AccessUserPersonOnlineManagementWizardMode.Delete, parameters.ViewMode);
            view.FindForm().Close();
        }

        [Fact]
        public void The_favourites_editor_offers_the_start_page_commands_and_one_chosen_becomes_a_tile()
        {
            // The real presenter manager is used here so that the favourites editor dialog
            // actually opens.
            _services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(_services, null));
            var presenter = new StartPageViewPresenter(_services, null);
            presenter.ShowView(ShowMode.Document);
            Pump();
            var view = (WinFormsViews.StartPageTileView)presenter.View;
            var offered = 0;
            string[] shown = null, captions = null;

            OnDialog<WinFormsViews.OperatorFavouriteCommandEditView>(edit =>
            {
                // With no name given, the first CheckedListBox found depth-first in the dialog is
                // used.
                var commands = Find<CheckedListBox>(edit);
                offered = commands.Items.Count;
                // each command by its tile's caption
                shown = commands.Items.Cast<object>().Select(commands.GetItemText).ToArray();
                captions = commands.Items.Cast<OperatorFavouriteCommand>().Select(c => c.TileCaption).ToArray();
                // FindIndex returns -1 if the delete-person command is not offered, and
                // SetItemChecked then throws, so the test stops there.
                commands.SetItemChecked(commands.Items.Cast<OperatorFavouriteCommand>().ToList()
                    .FindIndex(c => c.CommandCode == SystemCommandCodes.ShowDeletePersonWizard), true);
                Find<SimpleButton>(edit, "btnOK").PerformClick();
            });
            // Opens the editor dialog that the timer above acts on.
            view.OnShowOperatorFavouriteCommandEditViewCommand();

            // Exactly three commands are expected in the editor.
            Assert.Equal(3, offered);
            Assert.Equal(captions, shown);
            Assert.DoesNotContain(shown, string.IsNullOrEmpty);
            // After OK, exactly one tile carrying a Tag must exist, and it must hold the chosen
            // command.
            var tile = Find<TileControl>(view, "tileControl2").Groups[0].Items.Cast<TileItem>().Single(t => t.Tag != null);
            Assert.Equal(SystemCommandCodes.ShowDeletePersonWizard, ((OperatorFavouriteCommandExt)tile.Tag).OperatorFavouriteCmd.CommandCode);
            view.FindForm().Close();
        }

        [Fact]
        public void The_custom_field_definition_dialog_defines_a_text_field()
        {
            object result = null;
            var presenter = new CustomFieldDefinitionAddViewPresenter(_services, null);

            OnDialog<WinFormsViews.CustomFieldDefinitionAddView>(add =>
            {
                Find<TextEdit>(add, "txtName").Text = "Car plate";
                Find<TextEdit>(add, "txtScreenLabel").Text = "Plate";
                // Picks the first target object offered.
                Find<ImageComboBoxEdit>(add, "cmbTargetObject").SelectedIndex = 0;
                var type = Find<ImageComboBoxEdit>(add, "cmbFieldType");
                // If no field type is described as "Text", the dialog is cancelled rather than
                // left open. The result then is not Success, so the test fails instead of hanging.
                var text = type.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().FirstOrDefault(i => i.Description == "Text");
                type.EditValue = text?.Value;
                Find<SimpleButton>(add, text == null ? "btnCancel" : "btnOK").PerformClick();
            });
            // Blocks until the armed action presses OK or Cancel.
            presenter.ShowDialog(r => result = r);

            Assert.Equal(AddViewDialogResult.Success, result);
            // The presenter exposes the new row's id as AddedRowId, and that id is used to load
            // the definition back.
            var added = _services.GetService<IServerProxy>().GetService<ICustomFieldDefinitionProxyService>().GetById(presenter.AddedRowId);
            Assert.Equal(CustomFieldTypeEnum.Text, added.FieldType);
        }

        [Fact]
        public void The_ta_entry_format_list_offers_no_add_or_edit_and_deletes_the_focused_format()
        {
            var formats = _services.GetService<IServerProxy>().GetService<ITaEntryFormatProxyService>();
            var id = formats.Insert(new TaEntryFormat { Name = "Payroll export" });
            // This test registers a command manager that the other tests do not add.
            _services.AddService<Dratara.Application.Commands.CommandManager.ICommandManager>(Dratara.Application.Commands.CommandManager.CommandManager.CreatorCallback(_services));
            var list = new TaEntryFormatListViewPresenter(_services, null);
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters());
            Pump();
            var view = (Control)list.View;
            var grid = (GridView)Find<GridControl>(view).MainView;
            // The format is focused by ID and then pumped, so that the toolbar's state reflects
            // the focused row.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((TaEntryFormat)grid.GetRow(h)).ID == id);
            Pump();
            var toolbar = Find<ListControlToolbar>(view);

            // A button counts as offered only when it is both enabled and not hidden with Never,
            // and this must hold for neither Add nor Edit.
            Assert.False(toolbar.btnAdd.Enabled && toolbar.btnAdd.Visibility != DevExpress.XtraBars.BarItemVisibility.Never);
            Assert.False(toolbar.btnEdit.Enabled && toolbar.btnEdit.Visibility != DevExpress.XtraBars.BarItemVisibility.Never);
            // Error is cleared first, so the assertion after the clicks only sees errors the
            // clicks themselves cause.
            _viewLoader.Error = null;
            toolbar.btnAdd.PerformClick();
            toolbar.btnEdit.PerformClick();
            Assert.Null(_viewLoader.Error);
            // The deletion is confirmed by TestViewLoader and must remove the focused format.
            toolbar.btnDelete.PerformClick();
            Assert.Null(formats.GetById(id));
            view.FindForm().Close();
        }

        /// <summary>
        /// Opens the time attendance mode list as a document and pumps messages so its grid is
        /// filled before the view is returned.
        /// </summary>
        private Control ShowModes()
        {
            var list = new TimeAttendanceModeListViewPresenter(_services, null);
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters());
            Pump();
            return (Control)list.View;
        }

        /// <summary>Acts on the dialog with the view of the type once it is on screen.</summary>
        private static void OnDialog<TView>(Action<TView> act) where TView : Control
        {
            // Polls every 50 ms on the UI thread. Timer ticks are still delivered while a modal
            // dialog runs its own message loop, so the action runs inside that dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last open form that is both visible and modal is taken as the dialog on top.
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                var view = dialog == null ? null : Find<TView>(dialog);
                if (view != null)
                {
                    // The timer is stopped and disposed before act runs, so the action runs once
                    // even if act pumps messages or opens further dialogs.
                    timer.Stop();
                    timer.Dispose();
                    act(view);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Searches depth-first in control order and returns the first control of type T whose name
        /// matches. A null name matches any name, and a T with another name is searched into rather
        /// than skipped. It returns null when nothing matches.
        /// </summary>
        private static T Find<T>(Control root, string name = null) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                var found = child is T match && (name == null || match.Name == name) ? match : Find<T>(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// DoEvents is run a fixed ten times, with no check for whether the screen has finished
        /// loading.
        /// </summary>
        private static void Pump()
        {
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    
        [Fact]
        public void TheSmtpSettingsDetailsKeepTheirFieldsWideInANarrowDocument()
        {
            // Like the history test, this one uses its own ScreensHost services.
            var document = new SmtpSettingMasterDetailsViewPresenter(ScreensHost.CreateServices(_database), null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var form = ((Control)document.View).FindForm();
            // At a form width of 420, the details control must still be at least 240 wide.
            form.Width = 420;
            ScreensHost.Pump();

            Assert.True(ScreensHost.Find<Presentation.WindowsForms.Views.SmtpSettingDetailsControl>(form).Width >= 240);
            form.Close();
        }
}
}
