/*
 * Runs the credentials, access rights and policy screens end to end against a migrated database
 * shared by the whole class. Each test first seeds rows, either directly through a data context
 * (Add) or through the data services resolved from a Unity container (Data). It then drives the
 * real presenters and WinForms views and reads the services back to check what was stored. A
 * presenter's ShowDialog blocks on a modal form, so a test arms OnDialog first; its timer finds
 * the dialog once it is visible and runs the test's actions there. Some tests call the presenters'
 * rules directly, with no window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Infrastructure.Data.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

// The screens' tests (every class of this project) show modal WinForms dialogs and act on the one on screen: they run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The credentials, access rights and policies screens as the program joins them: their presenters on 062's views
    /// (put on screen by the program's loader base), the data services of the application's container on a migrated
    /// database; then the rules the screens rest on (the access preview, the credentials allowed at a door, card number lists).
    /// </summary>
    public class CredentialsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Adds nothing to the loader base, so views are mapped and shown exactly as the base does
        /// it; the constructor registers it as the IViewLoader the presenters look up in _services.
        /// </summary>
        private class TestViewLoader : Dratara.Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
        }

        /// <summary>
        /// The class fixture, shared by every test of the class; Add writes through its context
        /// factory.
        /// </summary>
        private readonly MigratedDatabase _database;
        /// <summary>
        /// The registry handed to each presenter; it holds only the server proxy and the view
        /// loader registered in the constructor.
        /// </summary>
        private readonly ServiceContainer _services = new ServiceContainer();
        /// <summary>
        /// The proxy resolved from the container; Data&lt;T&gt; reads every data service through
        /// it, both to seed rows and to check results.
        /// </summary>
        private readonly IServerProxy _serverProxy;

        /// <summary>
        /// xUnit builds a new instance for each test, so the container and the registry are rebuilt
        /// each time, while the migrated database stays shared.
        /// </summary>
        public CredentialsScreensTests(MigratedDatabase database)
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
            // Registers the fixture's configuration manager as the container's
            // IConfigurationManager, so data contexts made through the container read the
            // fixture's settings.
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            // The container-controlled lifetime gives one proxy per container, so every later
            // resolution returns the instance kept in _serverProxy.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // RegisterInstance maps the general interface to the one object resolved here, so code
            // asking for IDataContextFactory gets the Racs factory.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            // The operator and organization services are exposed the same way, under the proxy
            // interfaces as single resolved instances.
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            container.RegisterInstance<IOrganizationProxyService>(container.Resolve<IRacsOrganizationsService>());
            _serverProxy = container.Resolve<IServerProxy>();
            // Presenters find the proxy and the view loader by interface in this registry.
            _services.AddService<IServerProxy>(_serverProxy);
            _services.AddService<IViewLoader>(new TestViewLoader());
            // ViewServicesCache is static and outlives each test instance, so these assignments
            // replace whatever the previous test set.
            ViewServicesCache.LookAndFeelService = new LookAndFeelService();
            ViewServicesCache.SystemImageService = new VisoImageService(ViewServicesCache.LookAndFeelService);
            // Only the colour service is kept when one is already cached; it is created only on
            // the first construction.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Services.Colors.SystemColorService();
        }

        /// <summary>
        /// Asks the proxy for a data service by interface; both the setup steps and the assertions
        /// use it.
        /// </summary>
        private T Data<T>() => _serverProxy.GetService<T>();

        /// <summary>Stores the object as an installed system has it (past the licence's limits: no licence here).</summary>
        private T Add<T>(T entity) where T : class
        {
            // Each call uses its own context, disposed before returning, so the row is committed
            // before any screen reads it.
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(entity);
                context.SaveChanges();
            }
            // Returns the same object, so callers read the keys filled in by the save, such as ID
            // and AccessControllerID.
            return entity;
        }

        /// <summary>
        /// Each call creates a new controller and network with the point, so two points never share
        /// a controller.
        /// </summary>
        private AccessPoint AddAccessPoint(string name) =>
            Add(new AccessPoint { Name = name, AccessController = new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } } });

        [Fact]
        public void The_access_rights_edit_dialog_stores_what_the_operator_typed()
        {
            var rights = Data<IAccessRightsProxyService>();
            var id = rights.Insert(new AccessRights { Name = "Day shift", Enable = true });
            // Armed before ShowDialog, because ShowDialog blocks until the modal form closes; the
            // timer's tick runs inside the dialog's message loop.
            OnDialog<WinFormsViews.AccessRightsEditView>(edit =>
            {
                Find<TextEdit>(edit, "txtName").Text = "Night shift";
                Find<SimpleButton>(edit, "btnOK").PerformClick();
            });
            object result = null;

            // The callback stores the dialog result so it can be checked after ShowDialog returns.
            new AccessRightsEditViewPresenter(_services, null).ShowDialog(r => result = r, new EditViewParameters { Id = id });

            Assert.Equal(EditViewDialogResult.Success, result);
            // Reading the row back through the service shows that the typed name reached the
            // database, not just the view.
            Assert.Equal("Night shift", rights.GetById(id).Name);
        }

        [Fact]
        public void An_access_rights_group_is_added_and_given_access_rights_in_its_dialogs()
        {
            var rightsId = Data<IAccessRightsProxyService>().Insert(new AccessRights { Name = "Lobby", Enable = true });
            OnDialog<WinFormsViews.AccessRightsGroupAddView>(add =>
            {
                Find<TextEdit>(add, "txtGroupName").Text = "Staff";
                Find<SimpleButton>(add, "btnOK").PerformClick();
            });
            var addPresenter = new AccessRightGroupAddViewPresenter(_services, null);
            object added = null;
            // ShowDialog returns once OK closes the dialog; AddedRowId then holds the new group's
            // key.
            addPresenter.ShowDialog(r => added = r);
            var groupId = addPresenter.AddedRowId;
            Assert.Equal(AddViewDialogResult.Success, added);
            Assert.Equal("Staff", Data<IAccessRightsGroupProxyService>().GetById(groupId).Name);

            var assignPresenter = new AccessRightGroupRightsAssignViewPresenter(_services, null);
            // The assign dialog is driven through its presenter's commands rather than its
            // buttons; select all ticks every offered access right, including the one inserted
            // above.
            OnDialog<WinFormsViews.AccessRightGroupRightsAssignView>(assign =>
            {
                assignPresenter.OnSelectAllCommand();
                assignPresenter.OnAssignCommand();
            });
            object assigned = null;
            assignPresenter.ShowDialog(r => assigned = r, new AssignViewParameters { Id = groupId });

            // Contains rather than Equal, since select all may also assign rights stored by other
            // tests in the shared database.
            Assert.Equal(AssignViewDialogResult.Success, assigned);
            Assert.Contains(rightsId, Data<IAccessRightsGroupProxyService>().GetAssignedAccessRights(groupId).Select(r => r.ID));
        }

        [Fact]
        public void A_credential_data_input_changed_meanwhile_shows_the_concurrency_dialog_whose_save_stores_the_operators_version()
        {
            var inputs = Data<ICredentialDataInputProxyService>();
            var id = Add(new CredentialDataInput { Name = "Reader" }).ID;
            var concurrencyShown = false;
            OnDialog<WinFormsViews.CredentialDataInputEditView>(edit =>
            {
                // After the edit view has loaded the row, another change is stored through the
                // service, so the version the view holds is out of date.
                var stored = inputs.GetById(id);
                var changed = stored.Clone<CredentialDataInput>();
                changed.Name = "Reader (other operator)";
                inputs.Update(stored, changed, false);
                // The operator's name is typed only after the competing change, so the save
                // compares against the newer stored row.
                Find<TextEdit>(edit, "txtName").Text = "Entrance reader";
                // Armed before OK, since the concurrency dialog opens modally from inside the
                // click handler.
                OnDialog<WinFormsViews.CredentialDataInputOptimisticConcurrencyView>(concurrency =>
                {
                    concurrencyShown = true;
                    Find<SimpleButton>(concurrency, "btnOK").PerformClick();
                });
                // PerformClick runs the handler synchronously: the concurrency dialog opens and
                // the nested timer answers it with OK within this call.
                Find<SimpleButton>(edit, "btnOK").PerformClick();
                // Cancel then closes the edit dialog, so the outer ShowDialog returns.
                Find<SimpleButton>(edit, "btnCancel").PerformClick();
            });

            new CredentialDataInputEditViewPresenter(_services, null).ShowDialog(r => { }, new EditViewParameters { Id = id });

            Assert.True(concurrencyShown);
            // The stored name is the operator's, not the competing one, so the concurrency
            // dialog's OK saved the operator's version.
            Assert.Equal("Entrance reader", inputs.GetById(id).Name);
        }

        [Fact]
        public void An_access_points_credential_data_inputs_are_assigned_in_the_assign_dialog_and_removed_from_its_list()
        {
            var point = AddAccessPoint("Gate");
            // The input is stored on the same controller as the point, so it can be offered in the
            // point's assign dialog.
            var inputId = Add(new CredentialDataInput { Name = "Gate reader", AccessControllerID = point.AccessControllerID }).ID;
            var list = new AccessPointCredentialDataInputAssignedListViewPresenter(_services, null);
            // The list opens non-modally as a document; Pump lets its queued loading messages run
            // before the command is issued.
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { Id = point.ID });
            Pump();
            OnDialog<WinFormsViews.AccessPointCredentialDataInputAssignView>(assign =>
            {
                // The assign presenter is taken from the view's EventsHandler, because the list's
                // command creates it and no test reference exists.
                var presenter = (AccessPointCredentialDataInputAssignViewPresenter)((Dratara.Application.Views.Core.IBaseView)assign).EventsHandler;
                presenter.OnSelectAllCommand();
                presenter.OnAssignCommand();
            });

            // Opens the assign dialog modally; it returns after the timer's assign command has
            // closed the dialog.
            list.OnAssignCommand();

            // Exactly one input, this one, is now assigned to the point.
            Assert.Equal(new[] { inputId }, Data<ICredentialDataInputProxyService>().GetByAccessPointId(point.ID).Select(i => i.ID));
            ((Control)list.View).FindForm().Close();
        }

        [Fact]
        public void Basic_access_rights_are_added_with_a_rule_for_each_access_point_the_operator_selected()
        {
            var point = AddAccessPoint("Main entrance");
            AddAccessPoint("Back door");
            // The add view lists one rule row per access point; only the row for the first point
            // is ticked.
            OnDialog<WinFormsViews.BasicAccessRightsAddView>(add =>
            {
                Find<TextEdit>(add, "txtName").Text = "Entrance only";
                ((Dratara.Racs.Application.Views.StandardView.IBasicAccessRightsAddView)add).Rules.Single(r => r.ObjectID == point.ID).Selected = true;
                Find<SimpleButton>(add, "btnOK").PerformClick();
            });
            var presenter = new BasicAccessRightsAddViewPresenter(_services, null);

            presenter.ShowDialog(r => { });

            var rights = Data<IAccessRightsProxyService>();
            var added = rights.GetById(presenter.AddedRowId);
            Assert.Equal("Entrance only", added.Name);
            Assert.True(added.IsBasic);
            // Only the ticked point gets a positive rule; the unticked point gets none, so the
            // list holds a single point ID.
            Assert.Equal(new int?[] { point.ID }, rights.GetPositiveAccessRules(added.ID).Select(r => r.ParameterValue));
        }

        [Fact]
        public void The_access_rights_document_lists_the_rights_rules_with_their_doors_and_schedules_and_previews_the_focused_rules_week()
        {
            var schedules = Data<IScheduleProxyService>();
            var schedule = new Schedule { Name = "Office hours" };
            // Insert returns the key, which is set on the schedule because UpdateWeeklySchedule
            // takes the entity.
            schedule.ID = schedules.Insert(schedule);
            // One daily schedule with DayOfWeek 1 and a single time value from 08:00 to 16:00.
            schedules.UpdateWeeklySchedule(schedule, new[] { new DailySchedule { DayOfWeek = 1, TimeValues = new[]
                { new DailyScheduleTimeValue { StartTime = new DateTime(2026, 1, 1, 8, 0, 0), EndTime = new DateTime(2026, 1, 1, 16, 0, 0), Value = 1 } } } }, false);
            var rights = Data<IAccessRightsProxyService>();
            var rightsId = rights.Insert(new AccessRights { Name = "Office rules", Enable = true });
            var point = AddAccessPoint("Office door");
            // A positive rule that names the point through ParameterValue and carries the
            // schedule.
            var ruleId = rights.InsertAccessRule(rightsId, new AccessRule { Enable = true, Type = (byte)AccessRuleType.Positive, ParameterValue = point.ID, ScheduleID = schedule.ID });
            var document = new AccessRightsMasterDetailsViewPresenter(_services, null);
            // The document is opened by rights ID; the focused row below decides which rights the
            // details show.
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = rightsId });
            // The grid control holds a DataGridView as its child, which is the table the test
            // works on.
            var list = Find<DevExpress.XtraGrid.GridControl>((Control)document.ListPresenter.View).Controls.OfType<DataGridView>().Single();
            // Setting CurrentCell focuses the row whose cell shows the rights name; Pump lets the
            // focus-change handlers fill the child views.
            list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Office rules"))).Cells[0];
            Pump();

            // The rule list is one of the master-details view's child views, looked up by its view
            // interface.
            var rules = (Control)((Dratara.Application.Views.StandardView.Core.IMasterDetailsView)document.View).GetChildView(typeof(Dratara.Racs.Application.Views.StandardView.IAccessRuleListView));
            ((WinFormsViews.AccessRightsMasterDetailsView)document.View).TabGroup.SelectedTabPageIndex = 5;
            // Pump after switching tabs, so the rule list and the timeline fill before they are
            // read.
            Pump();
            // Each column reads an empty first entry followed by the one rule's values.
            Assert.Equal(new[] { "", ruleId.ToString() }, ScreensHost.Column(rules, "ID"));
            Assert.Equal(new[] { "", "Office door" }, ScreensHost.Column(rules, "Parameter Value Display Text"));
            // The Schedule ID column shows the schedule's name, not its key.
            Assert.Equal(new[] { "", "Office hours" }, ScreensHost.Column(rules, "Schedule ID"));
            // The timeline's appointments come out as an untyped list, so the element type is not
            // needed here.
            var week = (System.Collections.IList)Find<WinFormsViews.ScheduleTimelineControlNew>(rules).ScheduleControl.DataStorage.Appointments.DataSource;
            // OwnerId is read by reflection because the element type is not referenced in this
            // project.
            Assert.Equal(1, week.Cast<object>().Select(e => e.GetType().GetProperty("OwnerId").GetValue(e)).Single()); // Tuesday's row
            rules.FindForm().Close();
        }

        [Fact]
        public void The_access_rights_document_shows_the_focused_rights_function_group_by_name()
        {
            var group = Add(new FunctionGroup { Name = "Night functions" });
            var rightsId = Data<IAccessRightsProxyService>().Insert(new AccessRights { Name = "Night rights", Enable = true, FunctionGroupID = group.ID });
            var document = new AccessRightsMasterDetailsViewPresenter(_services, null);
            // Here the document is opened with Data parameters; the focused row again picks the
            // rights shown.
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = rightsId });
            var list = Find<DevExpress.XtraGrid.GridControl>((Control)document.ListPresenter.View).Controls.OfType<DataGridView>().Single();
            list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Night rights"))).Cells[0];
            Pump();

            // The function group look-up shows the group's name for the stored FunctionGroupID.
            Assert.Equal("Night functions", Find<LookUpEdit>((Control)document.DetailsPresenter.View, "lueFunctionGroup").Text);
            ((Control)document.View).FindForm().Close();
        }

        [Fact]
        public void The_credential_details_show_the_credential_and_the_person_it_belongs_to()
        {
            var person = Add(new AccessUserPerson { Name = "Anna Smith", FirstName = "Anna", LastName = "Smith", GlobalID = 4711 });
            // CreateNew builds a bare credential, with no factors, schedule or usage limits set.
            var credential = AccessCredential.CreateNew("Anna's card", 0, null, null, null, null, 0, 0, false, false, false);
            // The credential is linked to the person by GlobalID, not by the person's ID.
            credential.AccessUserGlobalID = person.GlobalID;
            credential.ID = Data<IAccessCredentialProxyService>().Insert(credential);
            var details = new AccessCredentialDetailsViewPresenter(_services, null);
            // The view is shown and pumped first, so its editors exist before ShowDetails fills
            // them.
            details.ShowView(ShowMode.Document);
            var view = (Control)details.View;
            Pump();

            details.ShowDetails(credential.ID);

            Assert.Equal("Anna's card", Find<TextEdit>(view, "txtName").Text);
            Assert.Equal("Anna Smith", Find<TextEdit>(view, "txtUserName").Text);
            // The user type editor shows the person entity's type name, and the name parts come
            // from the person row.
            Assert.Equal(new[] { "AccessUserPerson", "Anna", "Smith" }, new[] { "txtUserTypeName", "txtFirstName", "txtLastName" }.Select(n => Find<TextEdit>(view, n).Text));
            view.FindForm().Close();
        }

        [Fact]
        public void The_access_preview_shows_the_days_within_the_rights_validity_of_the_rules_that_name_the_point()
        {
            var point = AddAccessPoint("Door");
            var other = AddAccessPoint("Other door");
            var rights = Data<IAccessRightsProxyService>();
            var day = new DateTime(2026, 3, 2);
            // Rights active from noon of the day after the window starts.
            var validId = rights.Insert(new AccessRights { Name = "From noon", Enable = true, ActivationTime = day.AddDays(1).AddHours(12) });
            rights.InsertAccessRule(validId, new AccessRule { Enable = true, Type = (byte)AccessRuleType.Positive, ParameterValue = point.ID });
            // Enabled rights whose rule names only the other point, and disabled rights whose rule
            // names this point; neither may appear in the preview.
            var elsewhereId = rights.Insert(new AccessRights { Name = "Elsewhere", Enable = true });
            rights.InsertAccessRule(elsewhereId, new AccessRule { Enable = true, Type = (byte)AccessRuleType.Positive, ParameterValue = other.ID });
            var disabledId = rights.Insert(new AccessRights { Name = "Disabled", Enable = false });
            rights.InsertAccessRule(disabledId, new AccessRule { Enable = true, Type = (byte)AccessRuleType.Positive, ParameterValue = point.ID });
            var credentials = Data<IAccessCredentialProxyService>();
            var credential = AccessCredential.CreateNew("Card", 0, null, null, null, null, 0, 0, false, false, false);
            credential.ID = credentials.Insert(credential);
            credentials.AssignAccessRights(credential, new[] { validId, elsewhereId, disabledId }, false, Guid.Empty);

            // The window runs from day to day + 2. The first day has no valid rights, the second
            // starts at noon, when activation begins, and the third is whole up to day + 3. So two
            // ranges come back, cut at day boundaries.
            var ranges = new AccessPreviewViewPresenter(_services, null).Preview(credential.ID, point.ID, day, day.AddDays(2));

            Assert.Equal(new[] { Tuple.Create(day.AddDays(1).AddHours(12), day.AddDays(2)), Tuple.Create(day.AddDays(2), day.AddDays(3)) },
                ranges.Select(r => Tuple.Create(r.StartTime, r.EndTime)));
            // Each range carries the name of the rights that grant it.
            Assert.All(ranges, r => Assert.Equal("From noon", r.Description));
        }

        [Fact]
        public void The_credentials_allowed_at_a_door_are_those_enabled_holding_its_rights_directly_or_through_a_group()
        {
            var point = AddAccessPoint("Vault");
            var rights = Data<IAccessRightsProxyService>();
            var rightsId = rights.Insert(new AccessRights { Name = "Vault", Enable = true });
            rights.InsertAccessRule(rightsId, new AccessRule { Enable = true, Type = (byte)AccessRuleType.Positive, ParameterValue = point.ID });
            var groups = Data<IAccessRightsGroupProxyService>();
            var groupId = groups.Insert(new AccessRightsGroup { Name = "Vault staff" });
            groups.AssignAccessRights(groups.GetById(groupId), new[] { rightsId }, false);
            var credentials = Data<IAccessCredentialProxyService>();
            // This local function hides the class's Add<T> inside this test; it inserts a
            // credential through the service with the given Disable value.
            AccessCredential Add(string name, int disable)
            {
                var credential = AccessCredential.CreateNew(name, 0, null, null, null, null, 0, 0, false, false, false);
                credential.Disable = disable;
                credential.ID = credentials.Insert(credential);
                return credential;
            }
            // One credential gets the rights directly, one through the group, one is disabled, and
            // one has no rights at all.
            credentials.AssignAccessRights(Add("Direct", 0), new[] { rightsId }, false, Guid.Empty);
            credentials.AssignAccessRightsGroups(Add("Through group", 0), new[] { groupId }, false);
            credentials.AssignAccessRights(Add("Disabled", 1), new[] { rightsId }, false, Guid.Empty);
            Add("Without rights", 0);

            var allowed = new AccessDoorAllowedCredentialsViewPresenter(_services, null).AllowedCredentials(point.ID);

            // Names are sorted because the test does not depend on the order AllowedCredentials
            // returns.
            Assert.Equal(new[] { "Direct", "Through group" }, allowed.Select(c => c.UserName).OrderBy(n => n));
        }

        [Fact]
        public void A_card_number_list_keeps_each_decimal_or_hexadecimal_number_once_and_leaves_other_lines_out()
        {
            // "123" is kept, "0x1F" becomes 31, "card" is dropped, the second "123" is a
            // duplicate, " 7 " is trimmed to 7, and "" is dropped, giving the first-seen order
            // 123, 31, 7.
            Assert.Equal(new[] { "123", "31", "7" },
                CredentialAuthenticationFactorCardNumberListReadViewPresenter.ReadCardNumbers(new[] { "123", "0x1F", "card", "123", " 7 ", "" }));
        }

        [Fact]
        public void Access_rights_go_to_the_persons_ticked_in_the_assign_dialog_and_are_no_longer_offered_to_them()
        {
            var rightsId = Data<IAccessRightsProxyService>().Insert(new AccessRights { Name = "Garage", Enable = true });
            var person = Add(new AccessUserPerson { Name = "Carl Berg", FirstName = "Carl", LastName = "Berg" });
            var presenter = new AccessRightsAccessUserPersonAssignViewPresenter(_services, null);
            var offered = 0;
            OnDialog<WinFormsViews.AccessRightsAccessUserPersonAssignView>(assign =>
            {
                // Counts the person among the rows the dialog offers before assigning; one row is
                // expected.
                offered = assign.ViewData.Count(p => p.ID == person.ID && p.LastName == "Berg");
                presenter.OnSelectAllCommand();
                presenter.OnAssignCommand();
            });
            object result = null;
            presenter.ShowDialog(r => result = r, new AssignViewParameters { Id = rightsId });

            Assert.Equal(1, offered);
            Assert.Equal(AssignViewDialogResult.Success, result);
            // GetAssignedAccessRights is asked for the person's rights, and the new rights must be
            // among them.
            Assert.Contains(Data<IAccessUserPersonProxyService>().GetAssignedAccessRights(person.ID, true), a => a.AccessRightsID == rightsId);
            // A second dialog for the same rights must no longer offer the person; Cancel closes
            // it without changes.
            OnDialog<WinFormsViews.AccessRightsAccessUserPersonAssignView>(assign =>
            {
                offered = assign.ViewData.Count(p => p.ID == person.ID);
                Find<SimpleButton>(assign, "btnCancel").PerformClick();
            });
            new AccessRightsAccessUserPersonAssignViewPresenter(_services, null).ShowDialog(r => result = r, new AssignViewParameters { Id = rightsId });
            Assert.Equal(0, offered);
        }

        [Fact]
        public void An_organization_is_given_the_access_rights_groups_selected_in_its_assign_dialog_with_their_names()
        {
            // The organization is stored directly, bypassing the organization service.
            var organization = Add(Dratara.Domain.Security.Entities.Organization.CreateNew("Tenant", "Second floor"));
            var groupId = Data<IAccessRightsGroupProxyService>().Insert(new AccessRightsGroup { Name = "Cleaners" });
            var presenter = new OrganizationAccessRightsGroupAssignViewPresenter(_services, null);
            OnDialog<WinFormsViews.OrganizationAccessRightsGroupAssignView>(assign =>
            {
                presenter.OnSelectAllCommand();
                presenter.OnAssignCommand();
            });
            object result = null;
            presenter.ShowDialog(r => result = r, new AssignViewParameters { Id = organization.ID });

            Assert.Equal(AssignViewDialogResult.Success, result);
            // Single, because exactly one assignment of this group must exist for the
            // organization.
            var assigned = Data<IRacsOrganizationsService>().GetRightsGroups(organization.ID).Single(a => a.AccessRightsGroupID == groupId);
            // The assignment row carries the group's display name, read from the group.
            Assert.Equal("Cleaners", assigned.AccessRightsGroupUserFriendlyName);
        }

        [Fact]
        public void The_usage_limits_chosen_in_their_dialog_are_stored_on_the_credential()
        {
            var credentials = Data<IAccessCredentialProxyService>();
            var id = credentials.Insert(new AccessCredential { Name = "Visitor card" });
            OnDialog<Dratara.Presentation.WindowsForms.Common.AccessCredentialUsageLimitsEditView>(limits =>
            {
                // The combo boxes take their values as strings; the credential stores them as
                // integers, 5, 127 and 30.
                Find<ImageComboBoxEdit>(limits, "cmbUsesRemaining").EditValue = "5";
                Find<ImageComboBoxEdit>(limits, "cmbDaysRemaining").EditValue = "127";
                Find<ImageComboBoxEdit>(limits, "cmbAbsenteeLimit").EditValue = "30";
                Find<SimpleButton>(limits, "btnOK").PerformClick();
            });
            object result = null;

            // The parameters' constructor flag is passed as false; Id selects the credential to
            // edit.
            new AccessCredentialUsageLimitsEditViewPresenter(_services, null)
                .ShowDialog(r => result = r, new Common.AccessCredentialUsageLimitsEditViewParameters(false) { Id = id });

            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = credentials.GetById(id);
            Assert.Equal(new int?[] { 5, 127, 30 }, new[] { stored.UsesRemaining, stored.DaysRemaining, stored.AbsenteeLimit });
        }

        [Fact]
        public void A_persons_location_is_the_access_point_of_the_newest_entry_naming_them_there()
        {
            var person = Add(new AccessUserPerson { Name = "Dora Lind" });
            var lobby = AddAccessPoint("Lobby");
            var garage = AddAccessPoint("Garage");
            // The newer entry, at the second access point, is stored first, so the location is
            // picked by LoggedOn and not by insertion order.
            Add(new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = new DateTime(2026, 3, 2, 8, 0, 0), PersonID = person.ID, AccessPointID = garage.ID });
            Add(new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = new DateTime(2026, 3, 1, 8, 0, 0), PersonID = person.ID, AccessPointID = lobby.ID });
            Dratara.Racs.Domain.MainModule.Helpers.AccessUserLocationViewData shown = null;
            OnDialog<Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUsersLocationView>(location =>
            {
                // The focused row is kept, then the form is closed so ShowDialog returns.
                shown = location.FocusedRow;
                location.FindForm().Close();
            });

            new Common.AccessUserPersonsLocationViewPresenter(_services, null)
                .ShowDialog(r => { }, new Common.AccessUsersLocationViewParameters { UsersIds = new[] { person.ID } });

            // The view shows the access point of the newest entry together with its LoggedOn time.
            Assert.Equal(new object[] { "Dora Lind", "Garage", new DateTime(2026, 3, 2, 8, 0, 0) }, new object[] { shown.UserName, shown.AccessPointName, shown.LoggedOn });
        }

        [Fact]
        public void A_credential_goes_to_the_access_user_focused_in_its_assign_dialog()
        {
            var person = Add(new AccessUserPerson { Name = "Erik Holm", GlobalID = 4812 });
            var credentials = Data<IAccessCredentialProxyService>();
            var id = credentials.Insert(new AccessCredential { Name = "Spare card" });
            var presenter = new Common.AccessCredentialAssignAccessUserViewPresenter(_services, null);
            OnDialog<WinFormsViews.AccessCredentialAssignAccessUserView>(assign =>
            {
                // The user table is the DataGridView inside the grid control; focusing the
                // person's row selects whom to assign.
                var table = Find<DevExpress.XtraGrid.GridControl>(assign).Controls.OfType<DataGridView>().Single();
                table.CurrentCell = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Erik Holm"))).Cells[0];
                presenter.OnAssignCommand();
                // ?. because the assign command may already have closed the dialog's form.
                assign.FindForm()?.Close();
            });
            object result = null;

            presenter.ShowDialog(r => result = r, new AssignViewParameters { Id = id });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The credential stores the person's GlobalID, not the person's ID.
            Assert.Equal(4812, credentials.GetById(id).AccessUserGlobalID);
        }

        [Fact]
        public void A_factor_type_added_with_the_pin_format_is_a_pin_type_whose_factors_store_their_pin()
        {
            var presenter = new CredentialAuthenticationFactorTypeAddViewPresenter(_services, null);
            CredentialAuthenticationFactorType read = null;
            OnDialog<WinFormsViews.CredentialAuthenticationFactorTypeAddView>(add =>
            {
                Find<TextEdit>(add, "txtName").Text = "PIN code";
                // The format look-up takes the enum's integer value.
                Find<DevExpress.XtraEditors.LookUpEdit>(add, "lueFactorFormat").EditValue = (int)FactorFormatTypes.Pin;
                // ReadEntity is not public, so it is called by reflection; it returns the entity
                // the dialog would save, and the form is then closed without OK, so nothing is
                // stored.
                read = (CredentialAuthenticationFactorType)presenter.GetType().GetMethod("ReadEntity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(presenter, null);
                add.FindForm()?.Close();
            });

            presenter.ShowDialog(r => { });

            // The type's Type field holds the Pin format as a short.
            Assert.Equal((short)FactorFormatTypes.Pin, read.Type);
            // For a Pin type, ValueOf returns the given pin unchanged.
            Assert.Equal("1234", CredentialAuthenticationFactorValues.ValueOf(read, string.Empty, "1234"));
        }

        /// <summary>Acts on the dialog with the view of the type once it is on screen.</summary>
        private static void OnDialog<TView>(Action<TView> act) where TView : Control
        {
            // A WinForms timer ticks on the UI thread only while a message loop runs; the blocking
            // ShowDialog that follows provides that loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault picks the most recently opened visible modal form, so a nested
                // dialog is found rather than its owner.
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                var view = dialog == null ? null : Find<TView>(dialog);
                // Until the view is on screen the timer keeps ticking every 50 ms; if it never
                // appears, act never runs.
                if (view == null)
                {
                    return;
                }
                // Stopped before act, because act can open a nested modal dialog whose loop would
                // fire this tick again and run act a second time.
                timer.Stop();
                timer.Dispose();
                act(view);
            };
            timer.Start();
        }

        private static T Find<T>(Control root, string name = null) where T : Control
        {
            // Depth-first search of the descendants only; the root is never matched itself. A null
            // name matches the first control of the type.
            foreach (Control child in root.Controls)
            {
                if (child is T found && (name == null || found.Name == name))
                {
                    return found;
                }
                var inner = Find<T>(child, name);
                if (inner != null)
                {
                    return inner;
                }
            }
            // Null when no descendant matches; callers then fail on the null.
            return null;
        }

        private static void Pump()
        {
            // Ten rounds of DoEvents let queued messages, such as deferred loads and focus
            // changes, run before the test reads the views.
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
