/*
 * Tests the users' screens with their presenters, WinForms views and data services over a migrated
 * database: persons, groups, assets, an organization's persons, custom field definitions and
 * rights. The screens are hosted in two ways. The constructor wires a Unity container into this
 * class's own ServiceContainer with a TestViewLoader, used with the class's RunDialog and Find
 * helpers. Other tests use ScreensHost.CreateServices with its own RunDialog. RunDialog polls for
 * new modal forms on a timer and hands each one to the next step. A step can therefore click
 * something that opens a further dialog, and the following step handles it. Rows that the licence
 * limits would refuse are written straight through a database context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Presentation.WindowsForms.StandardView.Core;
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
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The screens of the users (persons, groups, visitors, assets) as the program joins them: the presenters, the
    /// WinForms views of 059+062 the view loader finds for them, and the data services on a migrated database.
    /// </summary>
    public class PersonsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Filled in the constructor. xUnit builds a new instance of this class for each test, so
        /// each test gets a fresh container.
        /// </summary>
        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly MigratedDatabase _database;

        /// <summary>
        /// An empty subclass of RacsBaseViewLoader, so the view lookup is the base loader's own.
        /// </summary>
        private class TestViewLoader : Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
        }

        public PersonsScreensTests(MigratedDatabase database)
        {
            _database = database;
            // Interception is added first. The extensions then register the data, authorization,
            // licensing, communication, configuration and export services that the presenters
            // reach through the server proxy.
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<MC16CommunicationExtension>();
            container.AddNewExtension<ConfigurationManagerExtension>();
            container.AddNewExtension<ExportAndImportExtension>();
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            // A container-controlled lifetime gives one server proxy per container, and that proxy
            // is what _services hands out.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // These lines run after the extensions, whose registrations they resolve. They
            // register the Racs implementations again under the general interfaces, so code asking
            // for the general interface gets the Racs service.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            container.RegisterInstance<IOrganizationProxyService>(container.Resolve<IRacsOrganizationsService>());
            _services.AddService<IServerProxy>(container.Resolve<IServerProxy>());
            _services.AddService<IViewLoader>(new TestViewLoader());
        }

        private T Service<T>() where T : class
        {
            // Resolves through the same server proxy that the presenters built on _services
            // receive.
            return _services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>
        /// Runs the dialog a presenter shows, handing each dialog form that comes up (the first, then those it opens)
        /// to the steps in turn.
        /// </summary>
        private static void RunDialog(Action show, params Action<Form>[] steps)
        {
            // next is the index of the next step. handled holds the forms already given a step, so
            // no form gets two.
            var next = 0;
            var handled = new List<Form>();
            Exception failure = null;
            // A WinForms timer ticks on the UI thread, and the modal loop inside show() keeps
            // dispatching its ticks while the dialog blocks.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // OpenForms covers the whole application; the first visible modal form not yet
                // handled is the one that just came up.
                var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                // With no new form yet, or no steps left, the tick does nothing and later ticks
                // try again.
                if (form == null || next == steps.Length)
                {
                    return;
                }
                handled.Add(form);
                // after the tick: a step whose click opens another dialog leaves the timer running
                var step = steps[next++];
                // BeginInvoke runs the step after this tick handler returns. A step whose click
                // shows another modal dialog then does not block inside the tick.
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        step(form);
                    }
                    catch (Exception exception)
                    {
                        // Only the first failure is kept. Closing every handled form ends their
                        // modal loops, so show() returns instead of hanging.
                        failure = failure ?? exception;
                        handled.ForEach(f => f.Close());
                    }
                }));
            };
            timer.Start();
            show();
            timer.Dispose();
            if (failure != null)
            {
                // The step's exception is rethrown on the test's own path, wrapped, once the
                // dialogs have closed.
                throw new InvalidOperationException("A dialog step failed", failure);
            }
            // Fails when fewer dialogs came up than there are steps: with two steps but no
            // conflict dialog, next stays at 1.
            Assert.Equal(steps.Length, next);
        }

        private static string[] Texts(DataGridViewRow row)
        {
            // Convert.ToString turns a null formatted value into an empty string, so rows with
            // blank cells still compare.
            return row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray();
        }

        /// <summary>
        /// Depth-first search in Controls order. It returns the first control of the type whose
        /// name matches, any name when name is null, or null when none is found.
        /// </summary>
        private static T Find<T>(Control root, string name = null) where T : Control
        {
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
            return null;
        }

        [Fact]
        public void ThePersonAddDialogOpensInItsGroupAndWithoutALicenceStoresNoPerson()
        {
            var services = ScreensHost.CreateServices(_database);
            var groupId = Service<IAccessUserGroupProxyService>().Insert(new AccessUserGroup { Name = "Visitors desk" });
            object result = null;
            int? groupShown = null;

            // The group ID goes into the add parameters, and the view's GroupID shows the group
            // the dialog opened in.
            Assert.True(ScreensHost.RunDialog(() => new AccessUserPersonAddViewPresenter(services, null).ShowDialog(r => result = r,
                new AccessUserPersonAddViewParameters(groupId, true, false)), dialog =>
            {
                groupShown = ScreensHost.Find<Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonAddView>(dialog).GroupID;
                ScreensHost.Find<TextBox>(dialog, "Name").Text = "Ann Lee";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // The dialog stays visible after OK because the insert was refused, so the step
                // closes it itself.
                Assert.True(dialog.Visible);
                dialog.Close();
            }));
            Assert.Equal(groupId, groupShown);
            Assert.Equal(new[] { StandardErrorMessages.AddingErrorText }, ScreensHost.Errors(services));
            Assert.DoesNotContain(Service<IAccessUserPersonProxyService>().GetAllListItems(), p => p.Name == "Ann Lee");
        }

        [Fact]
        public void TheGroupsEditDialogShowsTheGroupAndStoresWhatTheOperatorTyped()
        {
            var groups = Service<IAccessUserGroupProxyService>();
            var id = groups.Insert(new AccessUserGroup { Name = "Staff", Description = "All staff" });
            object result = null;
            string shown = null;

            // Uses the class's own services and RunDialog, not ScreensHost's.
            RunDialog(() => new AccessUserGroupEditViewPresenter(_services, null).ShowDialog(r => result = r, new EditViewParameters { Id = id }),
                form =>
                {
                    // Confirms that the view loader resolved the WinForms group edit view for this
                    // presenter.
                    Assert.NotNull(Find<Racs.Presentation.WindowsForms.Views.AccessUserGroupEditView>(form));
                    shown = Find<TextEdit>(form, "txtGroupName").Text;
                    Find<TextEdit>(form, "txtGroupName").Text = "Office staff";
                    Find<SimpleButton>(form, "btnOK").PerformClick();
                });

            Assert.Equal("Staff", shown);
            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal("Office staff", groups.GetById(id).Name);
            // The description, which was not touched, is kept as it was.
            Assert.Equal("All staff", groups.GetById(id).Description);
        }

        [Fact]
        public void APersonsAssetsTabListsTheAssetsAssignedToThePersonAndAssignsTheOnesChosenInItsDialog()
        {
            var persons = Service<IAccessUserPersonProxyService>();
            var assets = Service<IAccessUserAssetProxyService>();
            // no licence: the persons and assets are stored past the services' licence limits
            var person = new AccessUserPerson { Name = "Anna" };
            var laptopAsset = new AccessUserAsset { Name = "Laptop" };
            var phoneAsset = new AccessUserAsset { Name = "Phone" };
            // Saved through a context from the database's factory, which goes past the services.
            using (var context = _database.ContextFactory.Create())
            {
                context.AddRange(person, laptopAsset, phoneAsset);
                context.SaveChanges();
            }
            // The IDs are read after SaveChanges has filled them in.
            int personId = person.ID, laptop = laptopAsset.ID, phone = phoneAsset.ID;
            persons.AssignAssets(personId, new[] { laptop });
            var presenter = new AccessUserPersonAccessUserAssetAssignedListViewPresenter(_services, null);
            presenter.ShowView(ShowMode.Document, new AssignViewParameters { Id = personId });
            var view = Assert.IsType<Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonAccessUserAssetAssignedListView>(presenter.View);
            var form = view.FindForm();
            var table = Find<GridControl>(view).Controls.OfType<DataGridView>().Single();
            // One row: the laptop assigned just above.
            Assert.Equal(1, table.Rows.Count);

            string[][] offered = null;
            // The assign button on the tab's toolbar opens the choice dialog, which the step then
            // handles.
            RunDialog(() => Find<AssignedListControlToolbar>(view).btnAssign.PerformClick(),
                dialog =>
                {
                    var candidates = Find<GridControl>(dialog).Controls.OfType<DataGridView>().Single();
                    offered = candidates.Rows.Cast<DataGridViewRow>().Select(Texts).ToArray();
                    Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                    Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });

            // Each offered row is reduced to whichever of the two names it contains. Only "Phone"
            // is left, so assets already assigned are not offered. Single fails if a row contains
            // neither name.
            Assert.Equal(new[] { "Phone" }, offered.Select(r => r.Intersect(new[] { "Laptop", "Phone" }).Single()));
            Assert.Equal(new[] { laptop, phone }, assets.GetAllListItemsByPerson(personId).Select(a => a.ID).OrderBy(i => i));
            // The same grid now shows two rows, so the tab refreshed after the assignment.
            Assert.Equal(2, table.Rows.Count);
            form.Close();
        }

        [Fact]
        public void AGroupChangedMeanwhileByAnotherOperatorIsShownInTheConcurrencyDialogWhoseOkStoresTheOperatorsCopy()
        {
            var groups = Service<IAccessUserGroupProxyService>();
            var id = groups.Insert(new AccessUserGroup { Name = "Guards" });
            object result = null;
            object[] shownInConflict = null;
            string reloaded = null;

            RunDialog(() => new AccessUserGroupEditViewPresenter(_services, null).ShowDialog(r => result = r, new EditViewParameters { Id = id }),
                edit =>
                {
                    // Another operator's change is simulated before OK: fetch the group, clone it,
                    // rename the clone and update with the stored row as the original.
                    var stored = groups.GetById(id);
                    var other = stored.Clone();
                    other.Name = "Night guards";
                    groups.Update(stored, other, false);
                    Find<TextEdit>(edit, "txtGroupName").Text = "Day guards";
                    // OK now clashes with the stored version and opens the concurrency dialog,
                    // which the second step handles. Only after that dialog closes does this click
                    // return.
                    Find<SimpleButton>(edit, "btnOK").PerformClick();
                    reloaded = Find<TextEdit>(edit, "txtGroupName").Text;
                    // Cancel ends the edit dialog, hence the Canceled result, although the
                    // conflict dialog's OK has already stored the operator's copy.
                    Find<SimpleButton>(edit, "btnCancel").PerformClick();
                },
                conflict =>
                {
                    var view = Find<Racs.Presentation.WindowsForms.Views.AccessUserGroupOptimisticConcurrencyView>(conflict);
                    // Each row is reduced to the one of the three names it contains, in grid
                    // order: the original, the operator's copy and the other operator's copy.
                    shownInConflict = Find<GridControl>(view).Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                        .Select(r => (object)Texts(r).Intersect(new[] { "Guards", "Day guards", "Night guards" }).Single()).ToArray();
                    Find<SimpleButton>(conflict, "btnOK").PerformClick();
                });

            Assert.Equal(new object[] { "Guards", "Day guards", "Night guards" }, shownInConflict);
            Assert.Equal("Day guards", reloaded);
            Assert.Equal(EditViewDialogResult.Canceled, result);
            Assert.Equal("Day guards", groups.GetById(id).Name);
        }

        [Fact]
        public void ACustomFieldDefinitionIsAddedForTheUsersKindAndOfTheTypeChosenInItsDialog()
        {
            object result = null;
            var presenter = new CustomFieldDefinitionAddViewPresenter(_services, null);

            RunDialog(() => presenter.ShowDialog(r => result = r),
                dialog =>
                {
                    Find<TextEdit>(dialog, "txtName").Text = "Licence plate";
                    Find<TextEdit>(dialog, "txtScreenLabel").Text = "Plate";
                    foreach (var name in new[] { "cmbTargetObject", "cmbFieldType" })
                    {
                        var combo = Find<Control>(dialog, name);
                        // The combos are found as Control and their SelectedIndex is set by
                        // reflection. Index 1, the second entry of each, is expected to be the
                        // visitor object kind and the Values field type.
                        combo.GetType().GetProperty("SelectedIndex").SetValue(combo, 1);
                    }
                    Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });

            Assert.Equal(AddViewDialogResult.Success, result);
            // AddedRowId is the ID of the definition the presenter has just inserted.
            var added = Service<ICustomFieldDefinitionProxyService>().GetById(presenter.AddedRowId);
            Assert.Equal("Licence plate", added.Name);
            Assert.Equal("Plate", added.ScreenLabel);
            Assert.Equal((int)Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserVisitor, added.TargetObjectCode);
            Assert.Equal((int)Dratara.Racs.Domain.MainModule.Enumerations.CustomFieldType.Values, added.FieldType);
        }

        [Fact]
        public void AnOrganizationsPersonsTabRemovesTheAssignmentOfTheSelectedRowAndLeavesThePerson()
        {
            var organization = new Dratara.Domain.Security.Entities.Organization { Name = "Tenant" };
            var person = new AccessUserPerson { Name = "Ben" };
            using (var context = _database.ContextFactory.Create())
            {
                context.AddRange(organization, person);
                context.SaveChanges();
            }
            var organizations = Service<IRacsOrganizationsService>();
            // The person is assigned through the organizations service with AccessAllowed, so the
            // tab has a row to remove.
            organizations.AssignUserPerson(organization.ID, OrganizationAccessUserPerson.CreateNew(organization.ID, person.ID, AccessLevel.AccessAllowed, 0));
            var presenter = new OrganizationAccessUserPersonAssignedListViewPresenter(_services, null);
            presenter.ShowView(ShowMode.Document, new AssignViewParameters { Id = organization.ID });
            var view = (Control)presenter.View;
            var table = Find<GridControl>(view).Controls.OfType<DataGridView>().Single();
            Assert.Equal(1, table.Rows.Count);

            // Both the current cell and the selection are set before the remove command runs.
            table.CurrentCell = table.Rows[0].Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            table.Rows[0].Selected = true;
            Find<AssignedListControlToolbar>(view).btnRemoveAssign.PerformClick();

            Assert.Empty(organizations.GetUserPersons(organization.ID));
            Assert.Equal(0, table.Rows.Count);
            // Only the link is removed: the person itself still exists.
            Assert.NotNull(Service<IAccessUserPersonProxyService>().GetById(person.ID));
            view.FindForm().Close();
        }

        [Fact]
        public void APersonsRightsTabListsItsOwnAndItsGroupsRightsDisablesTheSelectedOwnRightAndRemovesTheEndedOnes()
        {
            var group = new AccessUserGroup { Name = "Cleaners" };
            var own = new AccessRights { Name = "Main door" };
            var ended = new AccessRights { Name = "Night shift" };
            var groups = new AccessRights { Name = "Stores" };
            // The group and rights are saved first, so the person can reference the group's ID.
            _database.Save(group, own, ended, groups);
            var person = new AccessUserPerson { Name = "Carl Rightson", GroupID = group.ID };
            _database.Save(person);
            var persons = Service<IAccessUserPersonProxyService>();
            // The own right never expires, at DateTime.MaxValue. The other right expired a day
            // before now, so deleting out-of-date rights removes it.
            persons.AssignAccessRights(person.ID, new List<Racs.Domain.MainModule.Dto.AssignedRightesData>
            {
                new Racs.Domain.MainModule.Dto.AssignedRightesData { RightsID = own.ID, ExpiryTime = DateTime.MaxValue },
                new Racs.Domain.MainModule.Dto.AssignedRightesData { RightsID = ended.ID, ExpiryTime = DateTime.Now.AddDays(-1) }
            });
            // The group's right reaches the person through the person's GroupID and is listed as
            // inherited.
            Service<IAccessUserGroupProxyService>().AssignAccessRights(group.ID, new[] { groups.ID });
            // the program's colour service draws the inherited rows
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            var document = new AccessUserPersonMasterDetailsViewPresenter(ScreensHost.CreateServices(_database), null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var personList = Find<GridControl>((Control)document.ListPresenter.View).Controls.OfType<DataGridView>().Single();
            var personRow = personList.Rows.Cast<DataGridViewRow>().Single(r => Texts(r).Contains("Carl Rightson"));
            personList.CurrentCell = personRow.Cells[personList.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            // Pumps after focusing the person so that the detail views load for that person.
            ScreensHost.Pump();
            var view = Assert.IsType<Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonAccessRightsAssignedListView>(
                ((Dratara.Application.Views.StandardView.Core.IMasterDetailsView)document.View).GetChildView(typeof(Racs.Application.Views.StandardView.Common.IAccessUserPersonAccessRightsAssignedListView)));
            var table = Find<GridControl>(view).Controls.OfType<DataGridView>().Single();
            var names = new[] { "Main door", "Night shift", "Stores" };
            // Three rights are listed, two of the person's own and the group's. Sorting the found
            // names gives the same order as the array.
            Assert.Equal(names, table.Rows.Cast<DataGridViewRow>().SelectMany(r => Texts(r).Intersect(names)).OrderBy(n => n));
            // The inherited row shows the localized name of the user group object kind, and the
            // group's name.
            Assert.Contains(Racs.Domain.MainModule.Localization.SystemObjectNames.GetSystemObjectName((int)Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserGroup),
                string.Join(";", Texts(table.Rows.Cast<DataGridViewRow>().Single(r => Texts(r).Contains("Stores")))));
            Assert.Contains("Cleaners", Texts(table.Rows.Cast<DataGridViewRow>().Single(r => Texts(r).Contains("Stores"))));

            var row = table.Rows.Cast<DataGridViewRow>().Single(r => Texts(r).Contains("Main door"));
            table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            row.Selected = true;
            var items = Find<AssignedListControlToolbar>(view).BarManager.Items.Cast<DevExpress.XtraBars.BarItem>().ToList();
            items.Single(i => i.Name == "toolbarMenuItemDisableAccessRights").PerformClick();
            var until = new DateTime(2030, 6, 30, 18, 0, 0);
            // The time range dialog's last DateEdit gets the new expiry, and the first
            // SimpleButton found on the form is clicked.
            Assert.True(ScreensHost.RunDialog(() => items.Single(i => i.Name == "toolbarMenuItemEditTimeRangeAccessRights").PerformClick(), dialog =>
            {
                dialog.Controls.OfType<DateEdit>().Last().EditValue = until;
                ScreensHost.Find<SimpleButton>(dialog).PerformClick();
            }));
            items.Single(i => i.Name == "toolbarMenuItemDeleteOutOfDateAccessRights").PerformClick();

            var assigned = persons.GetAssignedAccessRights(person.ID, true);
            Assert.False(assigned.Single(r => r.AccessRightsID == own.ID).Enable);
            Assert.Equal(until, assigned.Single(r => r.AccessRightsID == own.ID).ExpiryTime);
            // The expired right is gone; the person's own right and the group's right remain.
            Assert.Equal(new[] { own.ID, groups.ID }, assigned.Select(r => r.AccessRightsID).OrderBy(i => i));
            view.FindForm().Close();
        }

        [Fact]
        public void ThePersonsListShowsTheDepartmentAndPositionAddedSinceItOpenedAfterRefresh()
        {
            var person = new AccessUserPerson { Name = "Dora Laterdept" };
            _database.Save(person);
            var document = new AccessUserPersonMasterDetailsViewPresenter(ScreensHost.CreateServices(_database), null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            // The department and position are saved after the list opened, and the person is
            // pointed at them through a context directly.
            var department = new UniversalDictionaryItem { Name = "Late sales", Type = (short)UniversalDictionaryItemType.UserDepartment };
            var position = new UniversalDictionaryItem { Name = "Late clerk", Type = (short)UniversalDictionaryItemType.UserPosition };
            _database.Save(department, position);
            person.DepartmentID = department.ID;
            person.PositionID = position.ID;
            using (var context = _database.ContextFactory.Create())
            {
                context.Update(person);
                context.SaveChanges();
            }

            ((ListViewPresenter<Racs.Application.Views.StandardView.Common.IAccessUserPersonListView>)document.ListPresenter).OnRefreshCommand();

            // After OnRefreshCommand, the person's row shows the new department and position
            // names, so the refresh also reloads these lookups.
            var table = Find<GridControl>((Control)document.ListPresenter.View).Controls.OfType<DataGridView>().Single();
            var row = Texts(table.Rows.Cast<DataGridViewRow>().Single(r => Texts(r).Contains("Dora Laterdept")));
            Assert.Contains("Late sales", row);
            Assert.Contains("Late clerk", row);
            ((Control)document.View).FindForm().Close();
        }
    }
}
