/*
 * Sweeps the users' documents of the main window. The test seeds the fixture database, builds the
 * service container, shows the main view and clicks each document's ribbon button. In each opened
 * document it selects every visible tab and presses every enabled toolbar button, with removing
 * buttons last, while UsersDocumentsSweepLoader uses a timer to fill and confirm any dialog shown
 * and records messages. Exceptions, shown errors, message boxes, presenter exceptions and
 * unexpected row counts go into one list, which must be empty once the listed expected failures
 * are taken out. A second timer closes stray modal windows.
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
using DevExpress.XtraLayout;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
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
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The users' documents of the main window (persons, visitors, groups, assets, credentials, factor types, rights,
    /// rights groups, schedules, calendars, organizations, operators, roles), opened from the ribbon on a database
    /// holding objects of their kinds: every enabled button of the master list and of each detail tab pressed, the
    /// dialogs worked (a name typed where empty, all chosen, OK), the lists' rows counted.
    /// </summary>
    public class UsersDocumentsSweepTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader, which works the dialogs once shown and notes the messages; questions answered yes.</summary>
        private class UsersDocumentsSweepLoader : ViewLoader
        {
            /// <summary>
            /// Holds error and warning texts, stuck dialogs and presenters' LastException values,
            /// in order. The test reads only the entries added since each button press.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Counts the dialogs loaded during the whole run, and also makes each dialog's typed
            /// text distinct.
            /// </summary>
            public int Dialogs;
            /// <summary>
            /// Set on every dialog and cleared only when a dialog stayed open with an empty grid.
            /// The row check ignores an add whose dialog offered nothing.
            /// </summary>
            public bool Offered;

            public UsersDocumentsSweepLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>
            /// The Windows Forms timer ticks through the message loop while base.LoadDialog runs.
            /// The first tick that finds the dialog's form visible fills it and presses OK; a later
            /// tick that still finds it visible closes it.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                Dialogs++;
                Offered = true;
                var acted = false;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // This is null while the view is not a Control or not yet on a form, and that
                    // tick then does nothing.
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog == null || !dialog.Visible)
                    {
                        return;
                    }
                    ShownError(dialog, Messages, viewPresenter.GetType().Name);
                    // Reaching this branch means the dialog is still visible after the first tick
                    // already acted on it.
                    if (acted)
                    {
                        timer.Stop();
                        // an assign dialog offering nothing keeps its OK to itself
                        if (Descendants(dialog).OfType<GridControl>().Any(g => Rows(g) == 0))
                        {
                            Offered = false;
                        }
                        else
                        {
                            Messages.Add(viewPresenter.GetType().Name + " stayed open");
                        }
                        dialog.Close();
                        return;
                    }
                    acted = true;
                    // the empty text boxes get a number (a name, a card's value)
                    foreach (var text in Descendants(dialog).Where(t => (t.GetType() == typeof(TextEdit) || t.GetType() == typeof(TextBox)) && t.Visible && t.Enabled && t.Text.Length == 0))
                    {
                        text.Text = (4800 + Dialogs).ToString();
                    }
                    // The null-conditional call means a dialog without btnSelectAll simply skips
                    // this step.
                    AutomationScreensFixture.Find<SimpleButton>(dialog, "btnSelectAll")?.PerformClick();
                    // a list choosing one row: its first
                    foreach (var rows in Descendants(dialog).OfType<GridControl>().Select(g => g.MainView).OfType<DevExpress.XtraGrid.Views.Grid.GridView>().Where(v => v.SelectedRowsCount == 0))
                    {
                        rows.SelectRow(0);
                    }
                    // Only a visible btnOK is pressed; a dialog without one is closed directly.
                    var ok = Descendants(dialog).OfType<SimpleButton>().FirstOrDefault(b => b.Name == "btnOK" && b.Visible);
                    if (ok != null)
                    {
                        ok.PerformClick();
                        AutomationScreensFixture.Pump();
                        // The label gets an "OK" suffix so that errors shown after confirming are
                        // told apart from errors shown on opening.
                        ShownError(dialog, Messages, viewPresenter.GetType().Name + " OK");
                    }
                    else
                    {
                        dialog.Close();
                    }
                };
                timer.Start();
                // The finally disposes the timer even when loading throws, so it cannot keep
                // ticking on later dialogs.
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    timer.Dispose();
                }
                // Reflection is used because the presenter is typed only as IBaseViewPresenter. A
                // presenter without a LastException property, or with it null, adds nothing, and
                // only the first stack line is kept.
                if (viewPresenter.GetType().GetProperty("LastException")?.GetValue(viewPresenter) is Exception failed)
                {
                    Messages.Add(viewPresenter.GetType().Name + ": " + failed.GetType().Name + " " + failed.Message + " @ " + failed.StackTrace?.Split('\n').FirstOrDefault());
                }
            }

            /// <summary>
            /// Every confirmation is answered yes, so deletes and similar commands go ahead.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            /// <summary>
            /// Error and warning boxes are recorded instead of shown, so they never block the
            /// sweep.
            /// </summary>
            public override void ShowError(string message, string caption = null) => Messages.Add("error box: " + message);

            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning box: " + message);
        }

        private class LoggedIn : IInterceptor
        {
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;

        public UsersDocumentsSweepTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_button_of_the_users_documents_runs()
        {
            // One or two objects of each kind give the lists rows to act on, and leave rows behind
            // after a delete. The server, network, controller and door are chained by ID.
            var organization = _fixture.Store(new Organization { Name = "Tenant" });
            var group = _fixture.Store(new AccessUserGroup { Name = "Staff" });
            _fixture.Store(new AccessUserGroup { Name = "Guests" });
            _fixture.Store(new AccessUserPerson { Name = "Jane Doe", FirstName = "Jane", LastName = "Doe" });
            _fixture.Store(new AccessUserPerson { Name = "Joe Bloggs", FirstName = "Joe", LastName = "Bloggs" });
            _fixture.Store(new AccessUserVisitor { Name = "John Visitor" });
            _fixture.Store(new AccessUserAsset { Name = "Van" });
            _fixture.Store(new AccessUserAsset { Name = "Laptop" });
            _fixture.Store(new CredentialAuthenticationFactor { Name = "Card", Value = "4711", AccessCredential = new AccessCredential { Name = "Card 7" },
                FactorTypeID = _fixture.Store(new CredentialAuthenticationFactorType { Name = "Card number", Type = (short)FactorFormatTypes.CardNumber }).ID });
            _fixture.Store(new AccessCredential { Name = "Card 8" });
            _fixture.Store(new Schedule { Name = "Office hours" });
            _fixture.Store(new Schedule { Name = "Night" });
            _fixture.Store(new Calendar { Name = "Holidays" });
            _fixture.Store(new Calendar { Name = "Bank holidays" });
            _fixture.Store(new AccessRights { Name = "Day shift" });
            _fixture.Store(new AccessRights { Name = "Weekend" });
            _fixture.Store(new AccessRightsGroup { Name = "Night shift" });
            var server = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server" });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controller = _fixture.Store(new AccessController { Name = "C1", NetworkID = network.ID });
            _fixture.Store(new AccessDoor { Name = "Gate", AccessControllerID = controller.ID });
            _fixture.Store(new AccessZone { Name = "Hall" });
            _fixture.Store(new AccessUserAssetType { Name = "Vehicle" });

            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // Operator 1 is read from the server and logged in there, while the permission cache
            // and the IApp proxy use LoggedIn.Operator, which has the same ID.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // Reuses the static color service if one is already set and creates one otherwise.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new UsersDocumentsSweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            var window = loader.MainView;
            window.Show();
            AutomationScreensFixture.Pump();
            var failures = new List<string>();
            // Holds the label of the action in progress; the watch timer uses it to attribute a
            // message box.
            var current = "";
            // a modal window the loader didn't open (a message box a view shows itself, the column chooser) is closed; a message box is a failure
            var watch = new Timer { Interval = 300 };
            watch.Tick += (s, e) =>
            {
                // Takes the last visible modal form that does not derive from
                // BaseControlContainer; forms of that base are left to the loader's timer.
                var stray = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !(f is Dratara.Presentation.WindowsForms.Core.BaseControlContainer));
                if (stray != null)
                {
                    // The check compares the type name, so only a form class named MessageBoxForm
                    // counts as a failure; other stray forms are closed without a record.
                    if (stray.GetType().Name == "MessageBoxForm")
                    {
                        failures.Add(current + ": message box '" + stray.Text + "'");
                    }
                    stray.Close();
                }
            };
            watch.Start();
            var pressed = 0;
            try
            {
                // The ribbon is a private field of Views.MainView read by reflection. If the field
                // is renamed, GetField returns null and this line throws.
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                var documents = new[] { "btnCalendars", "BtnAccessUserPersons", "BtnAccessUserVisitors", "btnAccessUserGroups", "BtnAccessUserAssets", "BtnAccessUserAssetTypes", "BtnAccessCredentials", "btnAuthenticationFactorType", "btnAccessRights", "btnAccessRightsGroups", "btnSchedules",
                    "btnOrganisations", "bOperators", "btnRoles" };
                // Snapshot of the forms open before the sweep. Each document is found as the
                // newest form not in this snapshot and not the main window.
                var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                foreach (var document in documents)
                {
                    current = document;
                    // Single throws when no ribbon item, or more than one, has the name. Record
                    // catches the exception and stores it as this document's failure.
                    Record(failures, current, ribbon.Items.Cast<BarItem>().Single(i => i.Name == document).PerformClick);
                    var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).LastOrDefault(f => f != window);
                    if (form == null)
                    {
                        failures.Add(document + ": no document");
                        continue;
                    }
                    var master = Descendants(form).OfType<MasterDetailsView>().FirstOrDefault();
                    // Tabs whose visibility is Never are skipped. Without a MasterDetailsView
                    // there are no tabs, so only the list toolbars are pressed.
                    var tabs = master?.TabGroup?.TabPages.Cast<LayoutGroup>().Where(p => p.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never).ToList() ?? new List<LayoutGroup>();
                    // These are the master list's toolbars; every other visible toolbar is treated
                    // as a tab's.
                    var lists = Descendants(form).OfType<BaseToolbar>().Where(t => t is ListControlToolbar).ToList();
                    // each tab's buttons, then the master list's (its delete last), the details' last
                    foreach (var tab in tabs.Skip(1).Concat(new LayoutGroup[] { null }).Concat(tabs.Take(1)))
                    {
                        if (tab != null)
                        {
                            Record(failures, document + " tab " + tab.Text, () => master.TabGroup.SelectedTabPage = tab);
                        }
                        // For a tab this takes every visible non-list toolbar on the form, not
                        // only those on the selected tab page.
                        var toolbars = tab == null ? lists : Descendants(form).OfType<BaseToolbar>().Where(t => !lists.Contains(t) && t.Visible).ToList();
                        foreach (var toolbar in toolbars)
                        {
                            // Help is excluded. Removing buttons are ordered after the rest, so
                            // the other buttons act on rows before any are removed.
                            var items = toolbar.BarManager.Items.Cast<BarItem>().Where(i => i is BarButtonItem && i.Enabled && i.IsVisible && i.Name != "btnHelp").ToList();
                            foreach (var item in items.Where(i => !Removes(i)).Concat(items.Where(Removes)))
                            {
                                current = document + (tab == null ? "" : " tab " + tab.Text) + " " + item.Name + " '" + item.Caption + "'";
                                var grid = Descendants(toolbar.Parent).OfType<GridControl>().FirstOrDefault();
                                // Rows is -1 when the toolbar has no grid or its DataSource is not
                                // enumerable, and the row check is then skipped.
                                var rows = Rows(grid);
                                var messages = loader.Messages.Count;
                                var dialogs = loader.Dialogs;
                                pressed++;
                                if (Removes(item) && grid?.MainView is DevExpress.XtraGrid.Views.Grid.GridView rowsView)
                                {
                                    // Selects the focused row before a removing button is pressed.
                                    rowsView.SelectRow(rowsView.FocusedRowHandle);
                                }
                                Record(failures, current, item.PerformClick);
                                // Only the messages added by this press are attributed to it.
                                failures.AddRange(loader.Messages.Skip(messages).Select(m => current + ": " + m));
                                ShownError(form, failures, current);
                                // Each presenter's LastException is reset after it is recorded, so
                                // it is not reported again for the next button.
                                foreach (var presenter in Descendants(form).OfType<Dratara.Presentation.WindowsForms.Core.BaseView>().Select(v => v.EventsHandler).OfType<Dratara.Application.Presenters.Core.BasePresenter>()
                                    .Where(p => p.LastException != null))
                                {
                                    failures.Add(current + ": " + presenter.GetType().Name + ": " + presenter.LastException);
                                    presenter.LastException = null;
                                }
                                var changed = Rows(grid) - rows;
                                // Add and assign should gain a row, removing buttons should lose
                                // one, and any other button should leave the count as it is.
                                var expected = item.Name == "btnAdd" || item.Name == "btnAssign" ? 1 : Removes(item) ? -1 : 0;
                                // An add fails only if a dialog opened, offered something, raised
                                // no message and the rows did not grow, e.g. 2 -> 2. A remove
                                // fails only if rows existed and did not fall, e.g. 3 -> 3.
                                if (rows >= 0 && (expected > 0 && loader.Dialogs > dialogs && loader.Offered && loader.Messages.Count == messages && changed <= 0 || expected < 0 && rows > 0 && changed >= 0))
                                {
                                    failures.Add(current + ": rows " + rows + " -> " + Rows(grid));
                                }
                            }
                        }
                    }
                    current = document + " closing";
                    Record(failures, current, form.Close);
                }

                // without the licence no person, visitor, factor type or organization is added (the add dialog shows the refusal and stays open)
                var refused = failures.Where(f => f.Contains("LicenseLimitExceededException")).Select(f => f.Substring(0, f.IndexOf(": "))).Distinct().ToList();
                failures.RemoveAll(f => refused.Any(r => f.StartsWith(r + ": ")));
                // Exactly five labels must hit the licence limit.
                Assert.Equal(5, refused.Count);
                // the built-in role offers no delete, in its list or its details pane; the command permissions tab lists every command (remove revokes, no row goes)
                // a credential's KONE access right is refused with none chosen (none stored here), its dialog left open
                Assert.Equal(2, failures.RemoveAll(f => f.StartsWith("BtnAccessCredentials btnAdd 'Add': AccessCredentialKoneRightsAddViewPresenter")));
                Assert.Equal(1, failures.RemoveAll(f => f.StartsWith("btnRoles tab Command permissions btnRemoveAssign 'Remove assignment': rows")));
                // left: a rule is added to rights of a function only (the add view selects the function's first rule definition)
                Assert.Equal(2, failures.RemoveAll(f => f.StartsWith("btnAccessRights btnAdd 'Add': ") && (f.EndsWith("GettingDataErrorText") || f.Contains("AccessRuleAddViewPresenter: InvalidOperationException"))));
                // The assertion message lists whatever failures are left.
                Assert.True(failures.Count == 0, string.Join("\n", failures));
                // Guards against a sweep that found few buttons to press.
                Assert.True(pressed > 290, pressed + " buttons pressed"); // Edit and Delete not offered where nothing does them
            }
            finally
            {
                // Runs even when an assertion fails, so the timer is stopped, the operator logged
                // out and the main window closed.
                watch.Dispose();
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>
        /// Buttons expected to take a row away.
        /// </summary>
        private static bool Removes(BarItem item) => item.Name == "btnDelete" || item.Name == "btnRemoveAssign" || item.Name == "btnDeleteAll";

        /// <summary>
        /// Returns -1 for a missing grid or a DataSource that is not enumerable, so callers can
        /// tell "no list" from an empty list.
        /// </summary>
        private static int Rows(GridControl grid) => (grid?.DataSource as IEnumerable)?.Cast<object>().Count() ?? -1;

        /// <summary>An error a view of the form shows (a presenter that failed to read or change its data) is a failure.</summary>
        private static void ShownError(Control form, List<string> failures, string what)
        {
            // lblError is a private field of BaseView. Each visible error is recorded and then
            // hidden, so the same error is not counted again.
            var field = typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var view in Descendants(form).OfType<Dratara.Presentation.WindowsForms.Core.BaseView>())
            {
                var error = (Control)field.GetValue(view);
                if (error.Visible)
                {
                    failures.Add(what + ": " + view.GetType().Name + " shows " + error.Text);
                    view.HideError();
                }
            }
        }

        /// <summary>
        /// Yields every nested control lazily and depth-first, each parent before its children.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        private static void Record(List<string> failures, string what, Action action)
        {
            try
            {
                action();
                // Pumps after the action so that work queued by the action runs inside the try.
                AutomationScreensFixture.Pump();
            }
            catch (Exception e)
            {
                // Exceptions thrown through reflection arrive wrapped in
                // TargetInvocationException, so the inner exception is reported, with only the
                // first line of its stack trace.
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message + " @ " + inner.StackTrace?.Split('\n').FirstOrDefault());
            }
        }
    }
}
