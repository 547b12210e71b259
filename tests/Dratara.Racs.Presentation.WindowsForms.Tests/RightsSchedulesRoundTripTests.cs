/*
 * An xUnit test that drives the client's real main window against the fixture's server proxy. It
 * stores sample entities, builds a service container around a proxied logged-in application, and
 * opens ribbon documents one by one. RoundTripLoader catches every modal dialog with a timer, so
 * the action set in its Work runs inside that dialog's message loop. Fill writes a distinct value
 * into each editable field and returns the values by field name. Compare reads them back from a
 * later dialog and adds mismatches to _failures instead of throwing, so one run reports all of
 * them before the final assertions. Work must be set before the click that opens a dialog, and
 * _loader.Messages is read only past the count taken before acting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// Every value entered comes back: the rights, rights groups, schedules, calendars, authentication policies,
    /// organizations, operators and roles documents opened from the ribbon; each add dialog (the master list's and its
    /// detail tabs') given a distinct value in every enabled editor, then the edit dialog compared, changed again and,
    /// after the document is opened again, compared once more.
    /// </summary>
    public class RightsSchedulesRoundTripTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader; the test's action works the next dialog once shown. Questions answered yes.</summary>
        private class RoundTripLoader : ViewLoader
        {
            /// <summary>
            /// Collects error and warning box texts, "stayed open" reports and presenters'
            /// LastException. It is never cleared, so callers note Count before acting and Skip to
            /// reach only the new entries.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// The action for the next dialog only. LoadDialog takes it and resets it, so a dialog
            /// opened from inside that action gets no work and is closed on its first tick.
            /// </summary>
            public Action<Form> Work;

            public RoundTripLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                // Copying and clearing Work before the dialog runs keeps a nested dialog, loaded
                // during work(dialog), from running the same action a second time.
                var work = Work;
                Work = null;
                var acted = false;
                // A Windows Forms timer ticks on the UI thread from the message loop that runs
                // while base.LoadDialog shows the dialog, so the test can act on the dialog from
                // there.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    // The dialog may not be created or shown yet on early ticks; waiting for a
                    // later tick avoids acting on a form that isn't on screen.
                    if (dialog == null || !dialog.Visible)
                    {
                        return;
                    }
                    // A visible dialog on a tick after the work has run means OK did not close it.
                    // The visible error labels are recorded and the dialog is closed so the test
                    // is not blocked.
                    if (acted)
                    {
                        timer.Stop();
                        Messages.Add(viewPresenter.GetType().Name + " stayed open " + string.Join(" ", Errors(dialog)));
                        dialog.Close();
                        return;
                    }
                    acted = true;
                    // A dialog with no work, for example one opened from inside another dialog, is
                    // simply closed.
                    if (work == null)
                    {
                        dialog.Close();
                        return;
                    }
                    work(dialog);
                    // Pumping lets the clicks and validation from the work finish. If the dialog
                    // is still visible the timer keeps running, and the next tick reports it as
                    // stayed open.
                    AutomationScreensFixture.Pump();
                    if (!dialog.Visible)
                    {
                        timer.Stop();
                    }
                };
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    // The timer is disposed once the dialog's loop has returned, so no further
                    // ticks reach a closed form.
                    timer.Dispose();
                }
                // LastException is looked up by reflection because only some presenter types have
                // it. A type without it, or a null value, adds nothing.
                if (viewPresenter.GetType().GetProperty("LastException")?.GetValue(viewPresenter) is Exception failed)
                {
                    // Only the first stack line is kept, enough to place the throw in one message.
                    Messages.Add(viewPresenter.GetType().Name + ": " + failed.GetType().Name + " " + failed.Message + " @ " + failed.StackTrace?.Split('\n').FirstOrDefault());
                }
            }

            /// <summary>
            /// Every confirmation is answered yes, so deletions and overwrites go ahead without a
            /// modal box that would stop the run.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            /// <summary>
            /// Error and warning boxes are recorded instead of shown. They become failures with the
            /// step's name through Press and the other callers.
            /// </summary>
            public override void ShowError(string message, string caption = null) => Messages.Add("error box: " + message);

            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning box: " + message);
        }

        /// <summary>
        /// Castle interceptor behind a target-less IApp proxy. Only the CurrentOperator getter
        /// returns something, the fixed operator below; any other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 matches the operator logged in on the server through GetById(1) and passed to
            /// CommandPermissionCache.Init.
            /// </summary>
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;
        private RoundTripLoader _loader;
        private ServiceContainer _services;
        private Form _window;
        /// <summary>
        /// Failures are gathered rather than asserted at once, so one run lists every mismatch in
        /// the final assertion message.
        /// </summary>
        private readonly List<string> _failures = new List<string>();
        /// <summary>
        /// Incremented for every field of every dialog and for each password, so no two values
        /// entered during the run are equal.
        /// </summary>
        private int _counter;
        /// <summary>
        /// Counts the entered values checked by Compare. The final assertion needs more than 100,
        /// so a run in which dialogs never opened cannot pass with nothing compared.
        /// </summary>
        private int _compared;
        /// <summary>
        /// IDs of the two stored schedules. Fill picks from them for the rows of the basic rights'
        /// rule grids.
        /// </summary>
        private int[] _schedules;

        public RightsSchedulesRoundTripTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_value_entered_for_rights_schedules_and_operators_comes_back()
        {
            // Two of most kinds are stored so look-ups have more than one item, and Fill can move
            // a combo to an item other than the current one.
            var organization = _fixture.Store(new Organization { Name = "Tenant" });
            _fixture.Store(new Organization { Name = "Landlord" });
            var office = _fixture.Store(new Schedule { Name = "Office hours" });
            _schedules = new[] { office.ID, _fixture.Store(new Schedule { Name = "Night" }).ID };
            _fixture.Store(new AccessPoint { Name = "Entrance in" });
            _fixture.Store(new AccessPoint { Name = "Entrance out" });
            _fixture.Store(new AccessPoint { Name = "Garage in" });
            var holidays = _fixture.Store(new Calendar { Name = "Holidays" });
            _fixture.Store(new Calendar { Name = "Bank holidays" });
            _fixture.Store(new AccessRights { Name = "Day shift" });
            _fixture.Store(new AccessRightsGroup { Name = "Night shift" });

            // The policy and the organization are kept because their documents edit a stored
            // object instead of adding one.
            var policy = _fixture.Store(new AuthenticationPolicy { Name = "Card only", Enabled = true });
            _fixture.Store(new AuthenticationPolicy { Name = "PIN only", Enabled = true });
            _fixture.Store(new CredentialAuthenticationFactorType { Name = "Card number", Type = (short)FactorFormatTypes.CardNumber });
            _fixture.Store(new CredentialAuthenticationFactorType { Name = "PIN", Type = (short)FactorFormatTypes.Pin });
            _fixture.Store(new CompositeCommand { Name = "Lights on" });
            _fixture.Store(new CompositeCommand { Name = "Lights off" });
            // the schedules' values, as the program reads them when it starts
            var modes = ScheduleModeContainer.Instance;
            ScheduleModeContainer.Init(_fixture.ServerProxy.GetService<ITimeAttendanceModeProxyService>(), _fixture.ServerProxy.GetService<IAuthenticationPolicyProxyService>(),
                _fixture.ServerProxy.GetService<ICompositeCommandProxyService>());
            var services = _services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // The server's authorization service is logged in as operator 1, the same ID the
            // LoggedIn proxy hands out as the current operator.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // A color service is created only when none is cached yet; an existing one is reused.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            _loader = new RoundTripLoader(services);
            services.AddService<IViewLoader>(_loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // The main presenter shows its view through the loader, which then holds the main form
            // in MainView.
            new MainViewPresenter(services, null).ShowView();
            _window = _loader.MainView;
            _window.Show();
            AutomationScreensFixture.Pump();
            try
            {
                // Rights, schedules and calendars come first. Operators and roles follow because
                // their returned keys are used by Permissions and OperatorRoles.
                foreach (var document in new[] { "btnAccessRights", "btnBasicAccessRights", "btnAccessRightsGroups", "btnSchedules", "btnCalendars" })
                {
                    RoundTrip(document);
                }
                var @operator = RoundTrip("bOperators");
                var role = RoundTrip("btnRoles");
                Permissions(role);
                OperatorRoles(@operator);
                // a schedule's week and a calendar's dates are edited from their tree nodes' menus, as the nodes open them
                TreeNodeDialog<Racs.Application.Presenters.StandardView.Common.IScheduleWeeklyScheduleEditViewPresenter>("schedule week", null, office.ID);
                TreeNodeDialog<Racs.Application.Presenters.StandardView.ICalendarEntryEditViewPresenter>("calendar dates", holidays.ID.ToString(), holidays.ID);
                RoundTrip("btnAuthenticationPolicies", policy);
                RoundTrip("btnOrganisations", organization);
                // All gathered failures, one per line, form the assertion message.
                Assert.True(_failures.Count == 0, string.Join("\n", _failures));
                Assert.True(_compared > 100, _compared + " values compared");
            }
            finally
            {
                // Restored even when an assertion fails, together with logout and closing the main
                // window, so the shared fixture is left as it was found.
                typeof(ScheduleModeContainer).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, modes);
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                _window.Close();
            }
        }

        /// <summary>The document's master object added, edited and read back; then each detail tab's objects.</summary>
        private object RoundTrip(string document, object stored = null)
        {
            // Returns null, with the failure recorded, when the ribbon opens no document or the
            // add does not produce exactly one new row.
            var form = Open(document);
            if (form == null)
            {
                return null;
            }
            Dictionary<string, string> entered = null;
            // The first list toolbar belongs to the master list; its parent holds the master grid.
            var list = Lists(form).FirstOrDefault();
            var grid = Descendants(list.Parent).OfType<GridControl>().First();
            var rows = Rows(grid);
            object key;
            if (stored == null)
            {
                // The add dialog is filled and accepted; the closure hands the entered values back
                // through entered.
                Press(document + " add", list, "btnAdd", d => { entered = Fill(d); Ok(d); });
                // Exactly one new row is expected. Rows gives -1 when the grid has no enumerable
                // data source, so that case fails here too.
                if (Rows(grid) != rows + 1)
                {
                    _failures.Add(document + " add: rows " + rows + " -> " + Rows(grid));
                    form.Close();
                    return null;
                }
                // Focus finds the new row by a string property equal to the first word of an
                // entered value. Its returned ID is the key used to find the row again after
                // reopening.
                key = Focus(grid, entered);
            }
            else
            {
                // without the licence none is added: one stored is edited
                key = stored.GetType().GetProperty("ID").GetValue(stored);
                FocusKey(grid, key);
            }
            // The edit dialog is compared with the add's values, then filled again, so entered now
            // holds the second set. On the stored path entered is still null, and Compare skips
            // this first check.
            Press(document + " edit", list, "btnEdit", d => { Compare(document + " edit", entered, d); entered = Fill(d); Ok(d); });
            form.Close();
            AutomationScreensFixture.Pump();
            // Closing and reopening the document makes the next dialog load from the store, not
            // from the grid already in memory.
            form = Open(document);
            list = Lists(form).First();
            grid = Descendants(list.Parent).OfType<GridControl>().First();
            FocusKey(grid, key);
            // The reopened edit is compared with the second set and closed without saving.
            Press(document + " reopened", list, "btnEdit", d => { Compare(document + " reopened", entered, d); d.Close(); });
            // the list's row shows the texts and dates stored
            var rowView = (GridView)grid.MainView;
            // Display texts of the focused row's visible columns, as the list shows them.
            var cells = rowView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).Select(c => rowView.GetRowCellDisplayText(rowView.FocusedRowHandle, c)).ToList();
            // Only text and date editors are checked, by name prefix. Their first word is taken: a
            // text editor's value starts with its EditValue, and a date editor's text starts with
            // its date. StartsWith lets the cell carry extra formatting.
            foreach (var pair in entered.Where(p => p.Key.StartsWith("txt") || p.Key.StartsWith("date")))
            {
                var text = pair.Value.Split(' ')[0];
                if (!cells.Any(c => c.StartsWith(text)))
                {
                    _failures.Add(document + " row " + pair.Key + ": entered " + text + ", shown " + string.Join(" | ", cells));
                }
            }

            var master = Descendants(form).OfType<MasterDetailsView>().FirstOrDefault();
            // Tabs with visibility Never are left out; a missing master view gives no tabs.
            var tabs = master?.TabGroup?.TabPages.Cast<LayoutGroup>().Where(p => p.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never).ToList() ?? new List<LayoutGroup>();
            // The first visible tab is skipped. A trailing null adds one more pass over the form's
            // list toolbars beyond the master list.
            foreach (var tab in tabs.Skip(1).Concat(new LayoutGroup[] { null }))
            {
                if (tab != null)
                {
                    master.TabGroup.SelectedTabPage = tab;
                    AutomationScreensFixture.Pump();
                }
                // left: a rule is added to rights of a function only (its rule definitions, which nothing stores)
                foreach (var toolbar in tab == null ? Lists(form).Skip(1).Where(t => t.Parent.GetType().Name != "AccessRuleListView").ToList() : Descendants(form).OfType<BaseToolbar>().Where(t => !(t is ListControlToolbar) && t.Visible).ToList())
                {
                    // The label names the tab or the list's view type, so failures show which
                    // detail list they came from.
                    var what = document + (tab == null ? " " + toolbar.Parent.GetType().Name : " tab " + tab.Text);
                    var tabGrid = Descendants(toolbar.Parent).OfType<GridControl>().FirstOrDefault();
                    // A toolbar without an enabled, visible add button or without a grid is passed
                    // over without a failure.
                    if (Button(toolbar, "btnAdd") == null || tabGrid == null)
                    {
                        continue;
                    }
                    rows = Rows(tabGrid);
                    entered = null;
                    Press(what + " add", toolbar, "btnAdd", d => { entered = Fill(d); Ok(d); });
                    // A null entered means the add dialog never ran its work.
                    if (entered == null || Rows(tabGrid) != rows + 1)
                    {
                        _failures.Add(what + " add: rows " + rows + " -> " + Rows(tabGrid));
                        continue;
                    }
                    // Its return value is not needed; focusing the new row makes the edit button
                    // act on it.
                    Focus(tabGrid, entered);
                    if (Button(toolbar, "btnEdit") == null)
                    {
                        _failures.Add(what + ": no edit");
                        continue;
                    }
                    Press(what + " edit", toolbar, "btnEdit", d => { Compare(what + " edit", entered, d); entered = Fill(d); Ok(d); });
                    // Detail objects are checked again in a second edit without saving, not after
                    // reopening the document.
                    Press(what + " edit again", toolbar, "btnEdit", d => { Compare(what + " edit again", entered, d); d.Close(); });
                }
            }
            form.Close();
            AutomationScreensFixture.Pump();
            // The key lets Permissions and OperatorRoles find the same role or operator again.
            return key;
        }

        /// <summary>The role's command permissions granted and revoked on its tab come back when the document is opened again.</summary>
        private void Permissions(object role)
        {
            // Indexes of permission rows. btnAssign selects rows 2 and 5 and expects both granted.
            // btnRemoveAssign selects only row 2, so afterwards only {5} is expected.
            var granted = new[] { 2, 5 };
            foreach (var step in new[] { "btnAssign", "btnRemoveAssign" })
            {
                // The document is reopened for each step, so the grant and the check both act on
                // stored state.
                var form = Open("btnRoles");
                var list = Lists(form).First();
                FocusKey(Descendants(list.Parent).OfType<GridControl>().First(), role);
                var tab = PermissionsTab(form, out var grid);
                var view = (GridView)grid.MainView;
                view.ClearSelection();
                // Take(2) gives rows 2 and 5 for assigning; Take(1) gives only row 2 for removing.
                foreach (var row in granted.Take(step == "btnAssign" ? 2 : 1))
                {
                    view.SelectRow(view.GetRowHandle(row));
                }
                // Only messages added after this count belong to this step.
                var messages = _loader.Messages.Count;
                Button(tab, step).PerformClick();
                AutomationScreensFixture.Pump();
                _failures.AddRange(_loader.Messages.Skip(messages).Select(m => "role permissions " + step + ": " + m));
                form.Close();
                // After assigning, granted stays {2, 5}; after removing, Skip(1) leaves {5}.
                granted = granted.Skip(step == "btnAssign" ? 0 : 1).ToArray();
                form = Open("btnRoles");
                FocusKey(Descendants(Lists(form).First().Parent).OfType<GridControl>().First(), role);
                PermissionsTab(form, out grid);
                // The indexes of rows whose HasPermission is true, in grid order, compared with
                // granted by SequenceEqual. A permission granted before the test would also show
                // up here.
                var shown = ((IEnumerable)grid.DataSource).Cast<object>().Select((r, i) => (bool)r.GetType().GetProperty("HasPermission").GetValue(r) ? i : -1).Where(i => i >= 0);
                if (!shown.SequenceEqual(granted))
                {
                    _failures.Add("role permissions " + step + ": granted " + string.Join(",", granted) + ", shown " + string.Join(",", shown));
                }
                form.Close();
                AutomationScreensFixture.Pump();
            }
        }

        private static BaseToolbar PermissionsTab(Form form, out GridControl grid)
        {
            var master = Descendants(form).OfType<MasterDetailsView>().First();
            // The permissions are taken to be on the last visible tab, which is selected first.
            master.TabGroup.SelectedTabPage = master.TabGroup.TabPages.Cast<LayoutGroup>().Last(p => p.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            AutomationScreensFixture.Pump();
            // Its toolbar is the one visible toolbar that is not a list toolbar, and the grid is
            // found under that toolbar's parent.
            var toolbar = Descendants(form).OfType<BaseToolbar>().First(t => !(t is ListControlToolbar) && t.Visible);
            grid = Descendants(toolbar.Parent).OfType<GridControl>().First();
            return toolbar;
        }

        /// <summary>The roles given to the operator (as the operator's tree node gives them) are shown in the operator's details.</summary>
        private void OperatorRoles(object @operator)
        {
            // The key returned by RoundTrip is the operator's ID, converted to int for the dialog
            // parameters.
            var id = Convert.ToInt32(@operator);
            var offered = new List<string>();
            // The assign dialog's work records every role name it offers, selects all of them and
            // accepts.
            _loader.Work = d =>
            {
                var grid = Descendants(d).OfType<GridControl>().First();
                offered.AddRange(((IEnumerable)grid.DataSource).Cast<object>().Select(r => (string)r.GetType().GetProperty("Name").GetValue(r)));
                ((GridView)grid.MainView).SelectAll();
                Ok(d);
            };
            var messages = _loader.Messages.Count;
            // The role assign presenter is created straight from the presenter manager with the ID
            // as run parameters, in the way the comment above gives for the tree node.
            _services.GetService<IViewPresenterManager>().CreatePresenterInstance<Dratara.Application.Presenters.StandardView.Common.IOperatorRoleAssignViewPresenter>(id.ToString())
                .ShowDialog(r => { }, new AssignViewParameters { Id = id }, null);
            _failures.AddRange(_loader.Messages.Skip(messages).Select(m => "operator roles: " + m));
            var form = Open("bOperators");
            FocusKey(Descendants(Lists(form).First().Parent).OfType<GridControl>().First(), @operator);
            var details = AutomationScreensFixture.Find<LabelControl>(form, "lblDetails").Text;
            // At least two roles must be offered, and the details label must contain them joined
            // by ", " in the grid's order.
            if (offered.Count < 2 || !details.Contains("Roles: " + string.Join(", ", offered)))
            {
                _failures.Add("operator roles: given " + string.Join(", ", offered) + ", shown " + details);
            }
            form.Close();
            AutomationScreensFixture.Pump();
        }

        /// <summary>
        /// Three rounds on a fresh presenter each time. Round 1 only fills and saves, round 2
        /// compares round 1 and saves new values, and round 3 compares round 2 and closes without
        /// saving.
        /// </summary>
        private void TreeNodeDialog<T>(string what, string runParameters, int id) where T : class, IEditViewPresenter
        {
            Dictionary<string, string> entered = null;
            var manager = _services.GetService<IViewPresenterManager>();
            foreach (var round in new[] { 1, 2, 3 })
            {
                var messages = _loader.Messages.Count;
                _loader.Work = d =>
                {
                    Compare(what + " round " + round, entered, d);
                    // Round 3 enters nothing, so entered becomes null and only the OK or Close
                    // choice below differs.
                    entered = round < 3 ? Fill(d) : null;
                    if (round < 3) Ok(d); else d.Close();
                };
                manager.CreatePresenterInstance<T>(runParameters).ShowDialog(r => { }, new EditViewParameters { Id = id }, null);
                AutomationScreensFixture.Pump();
                _failures.AddRange(_loader.Messages.Skip(messages).Select(m => what + ": " + m));
            }
        }

        private Form Open(string document)
        {
            // The ribbon is a private field of the main view, read by reflection.
            var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_window);
            // The forms open before the click are noted, so the document is found as a newly
            // opened form.
            var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
            // Single throws unless exactly one ribbon item has this name.
            ribbon.Items.Cast<BarItem>().Single(i => i.Name == document).PerformClick();
            AutomationScreensFixture.Pump();
            // The last new form that is not the main window is taken as the document.
            var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).LastOrDefault(f => f != _window);
            if (form == null)
            {
                _failures.Add(document + ": no document");
            }
            return form;
        }

        private static IEnumerable<BaseToolbar> Lists(Form form) => Descendants(form).OfType<BaseToolbar>().Where(t => t is ListControlToolbar);

        /// <summary>
        /// Only an enabled, visible item is returned; null means absent to every caller.
        /// </summary>
        private static BarItem Button(BaseToolbar toolbar, string name) =>
            toolbar.BarManager.Items.Cast<BarItem>().FirstOrDefault(i => i.Name == name && i.Enabled && i.IsVisible);

        private void Press(string what, BaseToolbar toolbar, string name, Action<Form> work)
        {
            var button = Button(toolbar, name);
            if (button == null)
            {
                _failures.Add(what + ": no enabled " + name);
                return;
            }
            var messages = _loader.Messages.Count;
            var worked = false;
            // The wrapper sets worked, so a press whose dialog never appeared or never reached its
            // work is reported.
            _loader.Work = d => { worked = true; work(d); };
            try
            {
                button.PerformClick();
                AutomationScreensFixture.Pump();
            }
            catch (Exception e)
            {
                // An exception from the click or the pump becomes a failure, and the remaining
                // steps still run.
                _failures.Add(what + ": " + e.GetType().Name + " " + e.Message);
            }
            // Work is cleared in case no dialog took it, so a later, unrelated dialog cannot run
            // this action.
            _loader.Work = null;
            _failures.AddRange(_loader.Messages.Skip(messages).Select(m => what + ": " + m));
            if (!worked)
            {
                _failures.Add(what + ": no dialog");
            }
        }

        private static void Ok(Form dialog)
        {
            // First throws when the dialog has no visible btnOK.
            Descendants(dialog).OfType<SimpleButton>().First(b => b.Name == "btnOK" && b.Visible).PerformClick();
        }

        /// <summary>Every enabled editor of the dialog given a distinct, valid value not its own; the values by editor name.</summary>
        private Dictionary<string, string> Fill(Form dialog)
        {
            // Done editors were filled and their values are returned. Skipped ones are never
            // revisited and are left out of the result.
            var done = new HashSet<BaseEdit>();
            var skipped = new HashSet<BaseEdit>();
            // One password per Fill call, so every password editor in this dialog gets the same
            // text.
            var password = "Pw" + ++_counter;
            // the collapsed groups (the advanced settings) opened as the operator opens them
            foreach (var layout in Descendants(dialog).OfType<LayoutControl>())
            {
                Expand(layout.Root);
            }
            // The editor list is read again on each of three passes, so editors that become
            // visible or enabled after an earlier change are filled as well.
            for (var pass = 0; pass < 3; pass++)
            {
                foreach (var edit in Editors(dialog).Where(e => !done.Contains(e) && !skipped.Contains(e)).ToList())
                {
                    var n = ++_counter;
                    // The item texts come from a non-public ComboBoxEditBase method; non-combo
                    // editors get -1.
                    var count = edit is ComboBoxEditBase ? ((IList<string>)typeof(ComboBoxEditBase).GetMethod("ItemTexts", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, null)).Count : -1;
                    // an empty look-up offers nothing to choose; the ID is shown, not entered
                    (count == 0 || edit.Name == "txtID" ? skipped : done).Add(edit);
                    switch (edit)
                    {
                        case CheckEdit check:
                            check.Checked = !check.Checked;
                            break;
                        case ComboBoxEditBase combo when count > 0:
                            var index = combo.SelectedIndex;
                            // The offset 1 + n % (count - 1) runs from 1 to count - 1, so a combo
                            // with a selection always moves to another item. With count 4, index 1
                            // and n 10: (1 + 1 + 1) % 4 = 3. A single item gives 0.
                            combo.SelectedIndex = count <= 1 ? 0 : (index + 1 + n % (count - 1)) % count;
                            break;
                        case DateEdit date:
                            // The day stays at 27 or below, so it is valid in every month; the
                            // hour runs from 1 to 22.
                            date.DateTime = new DateTime(2027, 1 + n % 12, 1 + n % 27, 1 + n % 22, n % 60, 0);
                            break;
                        case PopupContainerEdit popup when popup.Properties.PopupControl != null:
                            // a login step: its popup opened, every other factor type checked, closed
                            popup.ShowPopup();
                            AutomationScreensFixture.Pump();
                            foreach (var item in Descendants(popup.Properties.PopupControl).OfType<CheckedListBoxControl>().SelectMany(l => l.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()).Select((item, i) => new { item, i }))
                            {
                                // Every other factor type is checked, shifted by n's parity, so
                                // two fills give different sets.
                                item.item.CheckState = (item.i + n) % 2 == 0 ? CheckState.Checked : CheckState.Unchecked;
                            }
                            popup.ClosePopup();
                            break;
                        case ColorEdit color:
                            // Each channel is a multiple of n taken mod 256. With n 3 the color is
                            // (111, 213, 39).
                            color.Color = System.Drawing.Color.FromArgb(n * 37 % 256, n * 71 % 256, n * 13 % 256);
                            break;
                        case TimeEdit time:
                            time.Time = DateTime.Today.AddHours(1 + n % 22).AddMinutes(n % 60);
                            break;
                        case SpinEdit spin:
                            var min = spin.Properties.MinValue;
                            var max = spin.Properties.MaxValue;
                            var before = spin.Value;
                            // A value from 1 to 50 above the minimum, or above 0 when the minimum
                            // is negative. Above the maximum it wraps into [min, max]: with min 0,
                            // max 10 and n 27, value 28 becomes 28 % 11 = 6.
                            var value = Math.Max(min, 0) + 1 + n % 50;
                            spin.Value = max > min && value > max ? min + (value - min) % (max - min + 1) : value;
                            // If the result equals the old value it is moved by one, or back to
                            // the minimum from the maximum, so the field always changes.
                            if (spin.Value == before && max > min)
                            {
                                spin.Value = spin.Value == max ? min : spin.Value + 1;
                            }
                            break;
                        // Only plain TextEdit and MemoEdit take text here; other TextEdit
                        // subclasses are handled above or left as they are.
                        case TextEdit text when text.GetType() == typeof(TextEdit) || text is MemoEdit:
                            text.Text = text.Properties.UseSystemPasswordChar || text.Properties.PasswordChar != '\0' ? password : "V" + n + text.Name;
                            break;
                    }
                    // A pump after each editor lets dependent editors react before the next one is
                    // set.
                    AutomationScreensFixture.Pump();
                }
            }
            // the basic rights' rules: every other access point ticked, with a schedule picked in its row
            foreach (var rules in RuleGrids(dialog))
            {
                var n = ++_counter;
                for (var row = 0; row < rules.RowCount; row++)
                {
                    // Rows alternate between ticked and not, shifted by n. Ticked rows get
                    // schedule (row / 2 + n) % 2, so ticked rows two apart take different
                    // schedules; unticked rows get 0.
                    var selected = (row + n) % 2 == 0;
                    rules.SetRowCellValue(rules.GetRowHandle(row), "Selected", selected);
                    rules.SetRowCellValue(rules.GetRowHandle(row), "ScheduleID", selected ? _schedules[(row / 2 + n) % _schedules.Length] : 0);
                }
            }
            // the plain dialogs' fields (named by their rows), the time values typed as the lists show them
            foreach (var control in Plain(dialog))
            {
                var n = ++_counter;
                switch (control)
                {
                    case TextBox text when text.Multiline:
                        // A time range with a counter: with n 5 the text is "05:05-17:05=5".
                        text.Text = (n % 9).ToString("00") + ":" + (n % 60).ToString("00") + "-" + (12 + n % 9) + ":" + (n % 60).ToString("00") + "=" + n;
                        break;
                    case TextBox text:
                        text.Text = "V" + n;
                        break;
                    case NumericUpDown number:
                        // Capped at Maximum, so a field already at its maximum stays unchanged.
                        number.Value = Math.Min(number.Maximum, number.Value + 1 + n % 50);
                        break;
                    case ComboBox combo when combo.Items.Count > 1:
                        // The next item, wrapping at the end; no selection counts as item 0.
                        combo.SelectedIndex = (Math.Max(combo.SelectedIndex, 0) + 1) % combo.Items.Count;
                        break;
                    case DateTimePicker date:
                        // The picker is checked so its value is stored and read back.
                        date.Checked = true;
                        date.Value = new DateTime(2027, 1 + n % 12, 1 + n % 27);
                        break;
                    case CheckBox check:
                        check.Checked = !check.Checked;
                        break;
                    case DevExpress.XtraScheduler.DateNavigator dates:
                        // Two consecutive days are selected, read back sorted by PlainValues.
                        dates.Selection.Clear();
                        dates.Selection.Add(new DateTime(2027, 1 + n % 12, 1 + n % 27));
                        dates.Selection.Add(new DateTime(2027, 1 + n % 12, 2 + n % 27));
                        break;
                }
                AutomationScreensFixture.Pump();
            }
            // the password is entered in the add dialog only
            return Editors(dialog).Where(e => done.Contains(e) && !((e.Properties as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)?.UseSystemPasswordChar ?? false)).ToDictionary(e => e.Name, Value)
                .Concat(PlainValues(dialog)).ToDictionary(p => p.Key, p => p.Value);
        }

        private static void Expand(LayoutGroup group)
        {
            // Nested groups are expanded recursively, so editors in collapsed groups become
            // visible and Editors picks them up.
            group.Expanded = true;
            foreach (var inner in group.Items.OfType<LayoutGroup>())
            {
                Expand(inner);
            }
        }

        private static IEnumerable<BaseEdit> Editors(Control dialog) =>
            Descendants(dialog).OfType<BaseEdit>().Where(e => e.Visible && e.Enabled && !e.Properties.ReadOnly && !string.IsNullOrEmpty(e.Name) && !(e.Parent is GridControl));

        private static IEnumerable<Control> Plain(Control dialog, bool all = false) =>
            Descendants(dialog).Where(c => (all || c.Visible && c.Enabled) && !(c.Parent is BaseEdit) && !(c.Parent is NumericUpDown)
                && (c is TextBox || c is NumericUpDown || c is ComboBox || c is DateTimePicker || c is CheckBox || c is DevExpress.XtraScheduler.DateNavigator));

        /// <summary>The plain fields' values by their names (a field named by its row).</summary>
        private static IEnumerable<GridView> RuleGrids(Control dialog) =>
            Descendants(dialog).OfType<GridControl>().Select(g => g.MainView).OfType<GridView>().Where(v => v.Columns.ColumnByFieldName("Selected") != null && v.Columns.ColumnByFieldName("ScheduleID") != null);

        private static IEnumerable<KeyValuePair<string, string>> PlainValues(Control dialog, bool all = false) =>
            RuleGrids(dialog).Select((v, i) => new KeyValuePair<string, string>("#rules" + i,
                string.Join(" ", Enumerable.Range(0, v.RowCount).Select(r => v.GetRowCellValue(v.GetRowHandle(r), "Selected") + ":" + v.GetRowCellValue(v.GetRowHandle(r), "ScheduleID"))))).Concat(
            Plain(dialog, all).Select(c => new KeyValuePair<string, string>("#" + c.Name,
                c is DevExpress.XtraScheduler.DateNavigator dates ? string.Join(" ", dates.Selection.OrderBy(d => d).Select(d => d.ToString("yyyy-MM-dd")))
                : c is DateTimePicker date ? date.Checked + " " + date.Value.ToString("yyyy-MM-dd") : c is CheckBox check ? check.Checked.ToString() : c.Text)));

        private static string Value(BaseEdit edit) =>
            edit is CheckEdit check ? check.Checked.ToString() : edit is TimeEdit time ? time.Time.ToString("HH:mm") : edit is DateEdit ? edit.Text : edit is ColorEdit ? Convert.ToString(edit.EditValue) : edit is PopupContainerEdit ? edit.Text : Convert.ToString(edit.EditValue, System.Globalization.CultureInfo.InvariantCulture) + " '" + edit.Text + "'";

        private void Compare(string what, Dictionary<string, string> entered, Form dialog)
        {
            // Nothing is compared when no values were entered yet, as in a first round or an edit
            // of a stored object.
            if (entered == null)
            {
                return;
            }
            // All plain fields are read, including hidden ones, so a field missing entirely is
            // told apart and reported as "(no field)".
            var plain = PlainValues(dialog, true).ToDictionary(p => p.Key, p => p.Value);
            foreach (var pair in entered.Where(p => p.Key.Contains("#")))
            {
                plain.TryGetValue(pair.Key, out var shown);
                if (shown != pair.Value)
                {
                    _failures.Add(what + " " + pair.Key + ": entered " + pair.Value + ", shown " + (shown ?? "(no field)"));
                }
            }
            // Every entered value counts toward the final check, whether or not it matched.
            _compared += entered.Count;
            foreach (var pair in entered.Where(p => !p.Key.Contains("#")))
            {
                // Editors are found by name among all of them, enabled or not; a missing one is
                // reported as "(no editor)".
                var edit = Descendants(dialog).OfType<BaseEdit>().FirstOrDefault(e => e.Name == pair.Key);
                var shown = edit == null ? "(no editor)" : Value(edit);
                if (shown != pair.Value)
                {
                    _failures.Add(what + " " + pair.Key + ": entered " + pair.Value + ", shown " + shown);
                }
            }
        }

        /// <summary>Focuses the grid's row whose object holds one of the values entered (its name); its key.</summary>
        private static object Focus(GridControl grid, Dictionary<string, string> entered)
        {
            var view = (GridView)grid.MainView;
            var rows = ((IEnumerable)grid.DataSource).Cast<object>().ToList();
            // The first word of each value, as in the list check in RoundTrip.
            var texts = entered.Values.Select(v => v.Split(' ')[0]).ToList();
            // The first row with a public, non-indexed string property equal to one of those
            // words.
            var row = rows.FindIndex(r => r.GetType().GetProperties().Any(p => p.GetIndexParameters().Length == 0 && p.PropertyType == typeof(string) && texts.Contains((string)p.GetValue(r))));
            // When no row matches, the last row is taken.
            row = row < 0 ? rows.Count - 1 : row;
            view.FocusedRowHandle = view.GetRowHandle(row);
            view.ClearSelection();
            view.SelectRow(view.FocusedRowHandle);
            AutomationScreensFixture.Pump();
            // The row's ID, or null for objects without an ID property.
            return rows[row].GetType().GetProperty("ID")?.GetValue(rows[row]);
        }

        private static void FocusKey(GridControl grid, object key)
        {
            var view = (GridView)grid.MainView;
            var rows = ((IEnumerable)grid.DataSource).Cast<object>().ToList();
            // Equals(object, object) compares the boxed IDs by value, so an ID read again from a
            // fresh data source still matches the key.
            var row = rows.FindIndex(r => Equals(r.GetType().GetProperty("ID")?.GetValue(r), key));
            view.FocusedRowHandle = view.GetRowHandle(row);
            view.ClearSelection();
            view.SelectRow(view.FocusedRowHandle);
            AutomationScreensFixture.Pump();
        }

        /// <summary>
        /// -1 when the grid is null or its data source isn't enumerable.
        /// </summary>
        private static int Rows(GridControl grid) => (grid?.DataSource as IEnumerable)?.Cast<object>().Count() ?? -1;

        private static IEnumerable<string> Errors(Control form)
        {
            // The error label is a private field of BaseView, read by reflection from every view
            // inside the form; only visible labels' texts are returned.
            var field = typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic);
            return Descendants(form).OfType<Dratara.Presentation.WindowsForms.Core.BaseView>().Select(v => (Control)field.GetValue(v)).Where(e => e.Visible).Select(e => e.Text);
        }

        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
