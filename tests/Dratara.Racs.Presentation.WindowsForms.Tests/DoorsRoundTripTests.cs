/*
 * Drives the program's main window against a seeded database to check that each value entered in
 * the doors' and zones' dialogs is stored and shown back. The test method seeds controllers and
 * their objects, builds a service container around a loader subclass that passes each dialog to a
 * one-shot handler, then opens each ribbon document and walks its lists. RoundTrip adds a row with
 * Fill's round-1 values and reopens it, and Reopen's handler refills that same dialog with round-2
 * values. After the document is closed and opened again, the round-2 values are compared once
 * more. Mismatches, error boxes and handler exceptions all go into the loader's Errors list, which
 * the test asserts is empty, so each handler must be set before the click that shows its dialog.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>A migrated database of the doors' round trip's own.</summary>
    public class DoorsRoundTripFixture : AutomationScreensFixture
    {
    }

    /// <summary>
    /// Every value entered comes back: the doors, access points, access zones, alarm zones, attendance zones, automation points and
    /// composite commands opened from the main window's ribbon; on each document's master list and its tabs' lists the add dialog
    /// gets every enabled editor a distinct non-default value, the edit dialog shows them back; changed again, the edit dialog of
    /// the document opened anew (a fresh load) shows the changed values.
    /// </summary>
    public class DoorsRoundTripTests : IClassFixture<DoorsRoundTripFixture>
    {
        /// <summary>
        /// Left (no source): an attendance zone's automatic attendance report is kept by no entity (its dialogs show it and
        /// offer its choices, nothing stores it).
        /// </summary>
        private static readonly string[] Left = { "AttendanceZoneListView add AutAttRptIsActive", "AttendanceZoneListView edit AutAttRptIsActive",
            "AttendanceZoneListView add AutAttRptCommunicationService", "AttendanceZoneListView edit AutAttRptCommunicationService" };

        /// <summary>
        /// Names of the main window's ribbon items, looked up by BarItem.Name; each one opens one
        /// document form, and they are visited in this order.
        /// </summary>
        private static readonly string[] Documents = { "btnAccessDoors", "btnAccessPoints", "btnAccessZones", "btnAlarmZones", "btnAttendanceZones", "btnAutomationPoints", "btnCompositeCommand" };

        /// <summary>The program's loader: each dialog shown is handed to the test's handler, errors are noted.</summary>
        private class RoundTripLoader : ViewLoader
        {
            /// <summary>
            /// Shared with the test as its failures list, so Compare, RoundTrip and the loader's
            /// own overrides all append to one list that the final assertion checks.
            /// </summary>
            public readonly List<string> Errors = new List<string>();
            /// <summary>
            /// One-shot: LoadDialog takes it and clears it, so a dialog shown without a newly set
            /// handler is only closed, never filled.
            /// </summary>
            public Action<Control> Handler;
            /// <summary>
            /// Prefix for every noted error, set by the test to the ribbon item and list type being
            /// worked, so a failure names where it happened.
            /// </summary>
            public string Current = "";

            public RoundTripLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                // Taking and clearing the handler before the dialog runs means a nested dialog
                // opened from inside the handler does not reuse it.
                var handler = Handler;
                Handler = null;
                // Kept so that ShowError can read the presenter's LastException by reflection.
                Presenter = viewPresenter;
                // The dialog is shown by the base call below and is only reachable while that call
                // runs, so a Windows Forms timer polls every 50 ms through the message loop for
                // the dialog's form to become visible.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // A view that is not a Control, or that is not yet on a form, gives null and
                    // the tick waits for the next one.
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog != null && dialog.Visible)
                    {
                        // Stopped before the handler runs, so the handler's own message pumping
                        // cannot fire the tick again for the same dialog.
                        timer.Stop();
                        try
                        {
                            handler?.Invoke(dialog);
                        }
                        catch (Exception x)
                        {
                            // Handler exceptions become failures rather than escaping through the
                            // message loop; only the first stack line is kept to keep each entry
                            // short.
                            Errors.Add(Current + ": " + x.GetType().Name + " " + x.Message + " @ " + x.StackTrace?.Split('\n').FirstOrDefault());
                        }
                        // A dialog left open by a failed or missing handler is closed here so the
                        // base call can return and the test does not hang.
                        if (dialog.Visible)
                        {
                            dialog.Close();
                        }
                    }
                };
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    // Disposed whether the base call returns normally or throws, so no timer
                    // outlives its dialog.
                    timer.Dispose();
                }
            }

            /// <summary>
            /// Every confirmation, such as one for a delete or for discarding changes, is answered
            /// yes without a box.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            public object Presenter;

            /// <summary>An error box, with the cause the presenter keeps.</summary>
            public override void ShowError(string message, string caption = null)
            {
                // LastException is looked up by name on whatever type the presenter is, public or
                // not; when there is no such property the cause is left empty.
                var last = Presenter?.GetType().GetProperty("LastException", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(Presenter) as Exception;
                // The message of the innermost of up to two levels of InnerException is used. For
                // example, a wrapper holding an update exception that holds a database error
                // reports the database error's text.
                Errors.Add(Current + ": error box: " + message + " (" + (last?.InnerException?.InnerException ?? last?.InnerException ?? last)?.Message + ")");
            }

            /// <summary>
            /// A warning is noted as a failure as well, since a round trip should run without any
            /// box.
            /// </summary>
            public override void ShowWarning(string message, string caption = null) => Errors.Add(Current + ": warning box: " + message);
        }

        /// <summary>
        /// Interceptor behind a target-less IApp proxy: only the CurrentOperator getter answers,
        /// with the operator below, and every other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// The same operator is handed to CommandPermissionCache.Init, so the permissions and
            /// the app's current operator agree.
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly DoorsRoundTripFixture _fixture;

        public DoorsRoundTripTests(DoorsRoundTripFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_value_entered_in_the_doors_and_zones_comes_back()
        {
            // Store returns the saved entity, whose ID then links the next object to it: server,
            // network, then each controller.
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            // Two controllers give each list at least two rows, so the licence path in RoundTrip
            // always has a stored row to edit and choice editors have more than one item.
            foreach (var name in new[] { "C1", "C2" })
            {
                var controller = _fixture.Store(new AccessController { Name = name, NetworkID = network.ID });
                _fixture.Store(new AccessDoor { Name = name + " gate", AccessControllerID = controller.ID });
                _fixture.Store(new AccessPoint { Name = name + " turnstile", AccessControllerID = controller.ID });
                _fixture.Store(new AccessZone { Name = name + " lobby", AccessControllerID = controller.ID });
                _fixture.Store(new AlarmZone { Name = name + " vault", AccessControllerID = controller.ID });
                _fixture.Store(new AutomationPoint { Name = name + " lights", AccessControllerID = controller.ID });
                _fixture.Store(new AccessDoorGroup { Name = name + " doors", AccessControllerID = controller.ID });
                _fixture.Store(new PowerSupply { Name = name + " supply", AccessControllerID = controller.ID });
                // Eight inputs, outputs, function keys and control commands per controller fill
                // the choice lists that the door and zone dialogs offer.
                for (var i = 0; i < 8; i++)
                {
                    _fixture.Store(new Input { Name = name + " contact " + i, AccessControllerID = controller.ID });
                    _fixture.Store(new Output { Name = name + " relay " + i, AccessControllerID = controller.ID });
                    _fixture.Store(new FunctionKey { Name = name + " F" + i, AccessControllerID = controller.ID });
                    _fixture.Store(new ControlCommand { Name = name + " command " + i, AccessControllerID = controller.ID });
                }
            }
            // functions with a parameter (the objects of a kind) and authorization settings
            // (an automation point's dialogs show the parameter of its multiple time switch-ons, codes 145 and 146, only)
            foreach (var kind in new[] { ParameterType.AccessDoor, ParameterType.AccessPoint, ParameterType.AlarmZone })
            {
                // Three functions, one per parameter kind, with the code chosen from the kind as
                // written here; the alarm zone kind takes its own fixed code.
                _fixture.Store(new Function { Code = kind == ParameterType.AlarmZone ? 20 : 145 + (int)kind / 2, CodeAndName = kind + " function", DisplayName = kind + " function", ParameterType = kind });
            }
            // a composite command of the server, whose remote commands name its objects
            _fixture.Store(new CompositeCommand { Name = "Macro", CommunicationServerID = server.ID });
            // Three schedules so that schedule choices have a second and a last item for rounds 1
            // and 2 to tell apart.
            foreach (var name in new[] { "Office hours", "Night", "Weekend" })
            {
                _fixture.Store(new Schedule { Name = name });
            }

            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // The operator with ID 1 is logged in on the server side before command permissions
            // are cached and before any view is built.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            // Castle DynamicProxy builds an IApp with no implementation behind it; LoggedIn
            // supplies its only answer.
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // Reused if an earlier test already set it, so the static cache is assigned only once.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            // Registered as the IViewLoader so that every dialog the presenters open goes through
            // RoundTripLoader.LoadDialog.
            var loader = new RoundTripLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            // Read from the loader after ShowView, which is where the main view has been loaded.
            var window = loader.MainView;
            window.Show();
            // Pumped so the shown window finishes its layout and loading before the ribbon is
            // used.
            AutomationScreensFixture.Pump();
            var failures = loader.Errors;
            var checkedFields = new List<string>();
            try
            {
                // The ribbon is a private field of the main view, read by reflection.
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                foreach (var document in Documents)
                {
                    // Single throws when a name is missing or appears twice, which stops the test
                    // at that document.
                    var item = ribbon.Items.Cast<BarItem>().Single(i => i.Name == document);
                    // each list of the document (master list first, then its tabs' lists) adds and edits; the document opened anew shows the edits
                    var form = Open(window, item);
                    // One entry per list that completed a round trip: its index, its label, the
                    // row key and the round-2 values.
                    var edited = new List<Tuple<int, string, object, Dictionary<string, string>>>();
                    ListView list;
                    // List returns null past the last list, which ends the loop.
                    for (var index = 0; (list = List(form, index)) != null; index++)
                    {
                        var what = loader.Current = item.Name + " " + list.GetType().Name;
                        // Null when the list has no usable add button or its add failed; then that
                        // list takes no part in the reopen check.
                        var done = RoundTrip(what, list, loader, failures, checkedFields);
                        if (done != null)
                        {
                            edited.Add(Tuple.Create(index, what, done.Item1, done.Item2));
                        }
                    }
                    // Closing and reopening the document loads everything anew, so the comparison
                    // below reads what was stored rather than what is cached in the open form.
                    form.Close();
                    form = Open(window, item);
                    foreach (var edit in edited)
                    {
                        // The same index finds the same list because List focuses the master row
                        // with the lowest key both times.
                        list = List(form, edit.Item1);
                        // No action is passed, so the reopened edit dialog is only read and then
                        // closed by the loader.
                        Compare(edit.Item2 + " edit", edit.Item4, Reopen(loader, Grid(list), Toolbar(list), edit.Item3, null), failures, checkedFields);
                    }
                    form.Close();
                }
                Console.WriteLine("CHECKED " + checkedFields.Count + " fields");
                Assert.True(failures.Count == 0, string.Join("\n", failures));
                // More than 200 checks are required so that a run whose dialogs were mostly not
                // found cannot pass with an empty failure list.
                Assert.True(checkedFields.Count > 200, checkedFields.Count + " fields checked");
            }
            finally
            {
                // Logout and closing the window run even when an assertion fails, so later tests
                // do not start logged in or with the window open.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>
        /// Adds an object on the list with every editor given a value, reopens it and compares, then edits it with every value
        /// changed; the object and the values of the edit.
        /// </summary>
        private static Tuple<object, Dictionary<string, string>> RoundTrip(string what, ListView list, RoundTripLoader loader, List<string> failures, List<string> checkedFields)
        {
            // A hidden or disabled add button, as on a read-only list, skips the list: null is
            // returned and nothing is checked.
            var toolbar = Toolbar(list);
            if (!toolbar.btnAdd.Enabled || toolbar.btnAdd.Visibility != BarItemVisibility.Always)
            {
                return null;
            }
            var view = Grid(list);
            // Row keys before the add; the set difference afterwards finds the stored row whatever
            // the grid's sort order.
            var before = Rows(view);
            // The count of failures so far, so the failures this add produced can be told apart
            // and removed.
            var errors = failures.Count;
            Dictionary<string, string> entered = null;
            // Confirm fills the add dialog with round-1 values and presses OK; entered stays null
            // when no dialog appeared.
            loader.Handler = Confirm(d => entered = Fill(d, 1));
            toolbar.btnAdd.PerformClick();
            AutomationScreensFixture.Pump();
            var added = Rows(view).Except(before).ToList();
            object row;
            // A refusal is recognised by the licence message among the new failures, and only when
            // there is a stored row to fall back on.
            if (added.Count == 0 && failures.Skip(errors).Any(f => f.Contains("The licence allows")) && before.Count > 0)
            {
                // no licence: the add is refused (limits enforced); the stored object is edited instead
                failures.RemoveRange(errors, failures.Count - errors);
                checkedFields.Add(what + " add refused by the licence");
                row = before[0];
                // The first stored row's edit dialog is filled with round-1 values instead, so the
                // rest of the round trip still runs.
                Reopen(loader, view, toolbar, row, Confirm(d => entered = Fill(d, 1)));
            }
            else if (entered == null || added.Count != 1)
            {
                // Both no dialog and more or fewer than one new row are failures, and the list is
                // dropped from the reopen check.
                failures.Add(what + ": the add stored " + added.Count + " rows" + (entered == null ? " (no dialog)" : ""));
                return null;
            }
            else
            {
                row = added[0];
            }
            // Reopen's handler reads the dialog before the action runs, so shown holds round-1
            // values while Fill then writes round 2 and entered is replaced by those values.
            Compare(what + " add", entered, Reopen(loader, view, toolbar, row, Confirm(d => entered = Fill(d, 2))), failures, checkedFields);
            return Tuple.Create(row, entered);
        }

        /// <summary>
        /// The grid control is found by its name inside the list; its main view is cast to a
        /// GridView.
        /// </summary>
        private static DevExpress.XtraGrid.Views.Grid.GridView Grid(ListView list) =>
            (DevExpress.XtraGrid.Views.Grid.GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(list, "gridControl").MainView;

        /// <summary>Focuses the row of the object, opens its edit dialog and takes its values (then lets the action work it).</summary>
        private static Dictionary<string, string> Reopen(RoundTripLoader loader, DevExpress.XtraGrid.Views.Grid.GridView view, ListControlToolbar toolbar, object key, Action<Control> then)
        {
            // Rows are matched by key. When no row matches, FirstOrDefault gives handle 0 and the
            // first row is edited.
            var handle = Enumerable.Range(0, view.DataRowCount).FirstOrDefault(h => Equals(Key(view.GetRow(h)), key));
            view.FocusedRowHandle = handle;
            // Clearing then selecting only this row makes the edit act on it alone in a
            // multi-select grid.
            view.ClearSelection();
            view.SelectRow(handle);
            Dictionary<string, string> shown = null;
            loader.Handler = d =>
            {
                // Values are taken before the action can change them, which is what lets RoundTrip
                // compare round 1 and write round 2 in one dialog.
                shown = Values(d);
                then?.Invoke(d);
            };
            toolbar.btnEdit.PerformClick();
            AutomationScreensFixture.Pump();
            // An empty dictionary, not null, when no dialog was shown; Compare reports that as a
            // missing edit dialog.
            return shown ?? new Dictionary<string, string>();
        }

        private static Action<Control> Confirm(Action<Control> fill) => d =>
        {
            fill(d);
            // First throws when the dialog has no button named btnOK; the loader's catch notes
            // that as a failure.
            Descendants(d).OfType<SimpleButton>().First(b => b.Name == "btnOK").PerformClick();
            AutomationScreensFixture.Pump();
            // A dialog still open after OK means validation or saving stopped it; the visible
            // error labels and every editor's value go into the message.
            if (d.Visible)
            {
                throw new InvalidOperationException("the dialog stayed open" + Shown(d) + " " + string.Join(", ", Values(d).Select(v => v.Key + "=" + v.Value)));
            }
        };

        private static void Compare(string what, Dictionary<string, string> entered, Dictionary<string, string> shown, List<string> failures, List<string> checkedFields)
        {
            // An empty result means the edit dialog never appeared, so each entered value would go
            // unchecked; one failure is noted instead.
            if (shown.Count == 0)
            {
                failures.Add(what + ": no edit dialog");
                return;
            }
            // Only fields that both dialogs show are compared, since the add and edit dialogs can
            // differ in their editors.
            foreach (var field in entered.Where(f => shown.ContainsKey(f.Key)))
            {
                checkedFields.Add(what + " " + field.Key + " = " + field.Value);
                // A mismatch is excused only when the label ends with an entry of Left, which
                // holds the fields that no entity stores.
                if (shown[field.Key] != field.Value && !Left.Any(l => (what + " " + field.Key).EndsWith(l)))
                {
                    failures.Add(what + " " + field.Key + ": entered '" + field.Value + "', shown '" + shown[field.Key] + "'");
                }
            }
        }

        /// <summary>Gives every enabled editor of the dialog (on each of its tabs) a distinct value of the round; the values given.</summary>
        private static Dictionary<string, string> Fill(Control dialog, int round)
        {
            // Editors given a value; after the first pass only new editors and emptied choices are
            // given one again.
            var given = new HashSet<Control>();
            // Increases with every attempt across all pages and passes, so no two editors get the
            // same text or number within a round.
            var k = 0;
            foreach (var page in Pages(dialog))
            {
                // Selects the tab first, since editors on unselected tabs are not Visible and
                // would be skipped.
                page();
                // an editor enabled by another's value is given one on the next pass
                for (var pass = 0; pass < 3; pass++)
                {
                    // (a choice whose list was filled again by another's value is chosen again)
                    foreach (var editor in Editors(dialog).Where(e => e.Visible && e.Enabled && (!given.Contains(e) || Unchosen(e))).ToList())
                    {
                        // Set returns false for types it cannot work and for empty choices; those
                        // stay out of given and are tried again on the next pass.
                        if (Set(editor, round, k++))
                        {
                            given.Add(editor);
                        }
                    }
                    AutomationScreensFixture.Pump();
                }
            }
            // Values are read once all pages are done, so a value changed by another editor's
            // handler is reported as it finally stands.
            var values = Values(dialog);
            // Editors disabled by a later value are dropped. Grouping by name keeps one entry when
            // two editors share a name, and Values holds the first editor's text for it.
            return given.Where(e => e.Enabled && values.ContainsKey(e.Name)).GroupBy(e => e.Name).ToDictionary(g => g.Key, g => values[g.Key]);
        }

        /// <summary>
        /// True for a plain or suite combo with items but no selection, for example a list that
        /// another editor's change has just refilled.
        /// </summary>
        private static bool Unchosen(Control editor) =>
            editor is ComboBox plain ? plain.SelectedIndex < 0 && plain.Items.Count > 0 : editor is ComboBoxEditBase choice && choice.SelectedIndex < 0 && editor.Controls.OfType<ComboBox>().Single().Items.Count > 0;

        private static bool Set(Control editor, int round, int k)
        {
            switch (editor)
            {
                case CheckEdit check:
                    check.Checked = !check.Checked;
                    return true;
                case ComboBoxEditBase choice:
                    // The suite combo's items are counted through its inner ComboBox, and Single
                    // throws if there is not exactly one.
                    var count = editor.Controls.OfType<ComboBox>().Single().Items.Count;
                    if (count == 0)
                    {
                        return false;
                    }
                    // Round 1 picks the second item, or the only one. Round 2 picks the last
                    // unless the last is already chosen: with 5 items round 1 gives 1, round 2
                    // gives 4; with 1 item both give 0.
                    choice.SelectedIndex = round == 1 || choice.SelectedIndex == count - 1 ? Math.Min(1, count - 1) : count - 1;
                    return true;
                case RadioGroup radio:
                    // Moves to the last item, or to the first when it is already on the last, so
                    // each round changes the value.
                    radio.SelectedIndex = radio.SelectedIndex == radio.Properties.Items.Count - 1 ? 0 : radio.Properties.Items.Count - 1;
                    return true;
                case SpinEdit spin:
                    var min = spin.Properties.MinValue;
                    var max = spin.Properties.MaxValue;
                    var range = max - min;
                    // With no limits (0 and 0) the value is 10+3k+round, so k=5 in round 1 gives
                    // 26. A range under 2 toggles between the bounds. Otherwise it is
                    // min+1+(3k+round)%(range-1), so 0..100, k=5 and round 1 give 17, never a
                    // bound.
                    spin.EditValue = min == 0 && max == 0 ? 10 + k * 3 + round : range < 2 ? (Convert.ToDecimal(spin.EditValue) == max ? min : max) : min + 1 + (k * 3 + round) % (range - 1);
                    return true;
                case DateEdit date:
                    // Month and hour grow with the round, while the day (3 to 22) and the minute
                    // (10 to 49) vary with k, so every value is a valid date.
                    date.EditValue = new DateTime(2026, 2 + round, 3 + k % 20, 9 + round, 10 + k % 40, 0);
                    return true;
                case TimeEdit time:
                    // Today's date at hour 8+round and minute 5 to 54 by k; Text keeps only the
                    // HH:mm part for comparison.
                    time.EditValue = DateTime.Today.AddHours(8 + round).AddMinutes(5 + k % 50);
                    return true;
                // Only a plain text edit or a memo: other types derived from TextEdit fall through
                // to the later cases or are left unset.
                case TextEdit text when text.GetType() == typeof(TextEdit) || text is MemoEdit:
                    // Cut to MaxLength, or to 40 when there is none, so that the entered text is
                    // what gets stored; "R1-txtName3" with MaxLength 5 becomes "R1-tx".
                    text.Text = ("R" + round + "-" + editor.Name + k).Substring(0, Math.Min(("R" + round + "-" + editor.Name + k).Length, text.Properties.MaxLength > 0 ? text.Properties.MaxLength : 40));
                    return true;
                case TextBox box when !box.ReadOnly:
                    box.Text = "R" + round + "-" + editor.Name + k;
                    return true;
                case CheckBox flag:
                    flag.Checked = !flag.Checked;
                    return true;
                case ComboBox plain when plain.Items.Count > 0:
                    // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
                    // the next line raises it by reflection for the dialog's handlers.
                    plain.SelectedIndex = round == 1 || plain.SelectedIndex == plain.Items.Count - 1 ? Math.Min(1, plain.Items.Count - 1) : plain.Items.Count - 1;
                    // as chosen by the operator
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plain, new object[] { EventArgs.Empty });
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>The values the dialog's editors show, by editor name.</summary>
        private static Dictionary<string, string> Values(Control dialog)
        {
            var values = new Dictionary<string, string>();
            // The first editor with a given name wins; later editors with the same name are
            // skipped.
            foreach (var editor in Editors(dialog).Where(e => !values.ContainsKey(e.Name)))
            {
                values[editor.Name] = Text(editor);
            }
            return values;
        }

        private static string Text(Control editor)
        {
            // Check boxes give their bool, plain combos their selected item, suite editors their
            // EditValue and any other control its Text.
            object value = editor is CheckEdit c ? c.Checked : editor is CheckBox b ? b.Checked : editor is ComboBox p ? p.SelectedItem : editor is BaseEdit e ? e.EditValue : editor.Text;
            switch (value)
            {
                case null:
                    return "";
                case DateTime d:
                    // Invariant formats make the text independent of the culture. A time editor
                    // keeps only the hour and minute, so its stored date part does not matter.
                    return d.ToString(editor is TimeEdit ? "HH:mm" : "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
                case TimeSpan t:
                    // A TimeSpan is shown as a time of day, so 08:30 gives "08:30" and matches a
                    // TimeEdit's DateTime form.
                    return new DateTime(2000, 1, 1).Add(t).ToString("HH:mm", CultureInfo.InvariantCulture);
                case bool flag:
                    return flag.ToString();
                case Enum choice:
                    return choice.ToString();
                case IConvertible number when !(value is string) && !(value is char):
                    // Numbers of any type go through decimal with up to four places and no
                    // trailing zeros, so an int 12 and a decimal 12.50 give "12" and "12.5".
                    return Convert.ToDecimal(number, CultureInfo.InvariantCulture).ToString("0.####", CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }

        /// <summary>The editors of the dialog (not the inner controls of the suite's editors, nor those of lists), with a name.</summary>
        private static IEnumerable<Control> Editors(Control root)
        {
            foreach (Control child in root.Controls)
            {
                if (child is BaseEdit edit)
                {
                    // Read-only and unnamed suite editors are skipped, and a suite editor is never
                    // searched inside, so its inner TextBox is not returned on its own.
                    if (!edit.Properties.ReadOnly && edit.Name != "")
                    {
                        yield return child;
                    }
                }
                else if (child is TextBox || child is CheckBox || child is ComboBox)
                {
                    // Plain Windows Forms editors are returned only when named, since results are
                    // keyed by name.
                    if (child.Name != "")
                    {
                        yield return child;
                    }
                }
                else if (!(child is ListView) && !(child is DevExpress.XtraGrid.GridControl))
                {
                    // Containers such as panels and layouts are searched, while lists and grids
                    // are not, so a dialog's own sublists add no editors.
                    foreach (var inner in Editors(child))
                    {
                        yield return inner;
                    }
                }
            }
        }

        /// <summary>Selects each tab page of the dialog's layouts and tab controls in turn (one step when it has none).</summary>
        private static IEnumerable<Action> Pages(Control dialog)
        {
            // The first step does nothing, so a dialog without tabs is still filled once on its
            // current page.
            var steps = new List<Action> { () => { } };
            foreach (var layout in Descendants(dialog).OfType<DevExpress.XtraLayout.LayoutControl>())
            {
                foreach (var tabs in Groups(layout.Root).OfType<DevExpress.XtraLayout.TabbedGroup>())
                {
                    // ToList before Select fixes the page set; each step selects its page when
                    // called.
                    steps.AddRange(tabs.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>().ToList().Select(p => (Action)(() => tabs.SelectedTabPage = p)));
                }
            }
            foreach (var tabs in Descendants(dialog).OfType<TabControl>())
            {
                // Plain Windows Forms tab controls add their pages after all layout tabs.
                steps.AddRange(tabs.TabPages.Cast<TabPage>().ToList().Select(p => (Action)(() => tabs.SelectedTab = p)));
            }
            return steps;
        }

        /// <summary>
        /// Flattens a layout group depth first, each item before its own contents, so tabbed groups
        /// nested inside groups or tab pages are found as well.
        /// </summary>
        private static IEnumerable<DevExpress.XtraLayout.BaseLayoutItem> Groups(DevExpress.XtraLayout.LayoutGroup group) =>
            group.Items.Cast<DevExpress.XtraLayout.BaseLayoutItem>().SelectMany(i => new[] { i }
                .Concat(i is DevExpress.XtraLayout.TabbedGroup t ? t.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>().SelectMany(Groups) : i is DevExpress.XtraLayout.LayoutGroup g ? Groups(g) : Enumerable.Empty<DevExpress.XtraLayout.BaseLayoutItem>()));

        private static Form Open(Form window, BarItem item)
        {
            // Forms open before the click; the new form is the one not in this list.
            var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
            item.PerformClick();
            AutomationScreensFixture.Pump();
            // Single throws unless the click opened exactly one form other than the main window.
            return System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Single(f => f != window);
        }

        /// <summary>The index-th list of the document (master list first, then the tabs' lists), its tab selected and a master row focused.</summary>
        private static ListView List(Form form, int index)
        {
            // The first master-details view on the form holds both the master list and the tab
            // group of detail lists.
            var master = Descendants(form).OfType<MasterDetailsView>().First();
            if (index == 0)
            {
                return (ListView)master.ListView;
            }
            // the tabs show the lists of the object stored first
            var masterGrid = Grid((ListView)master.ListView);
            // The lowest key, that is the object stored first, so both openings of the document
            // show the same object's detail lists.
            var first = Enumerable.Range(0, masterGrid.DataRowCount).OrderBy(h => Key(masterGrid.GetRow(h))).First();
            if (masterGrid.FocusedRowHandle != first)
            {
                masterGrid.FocusedRowHandle = first;
                AutomationScreensFixture.Pump();
            }
            var seen = new HashSet<ListView> { (ListView)master.ListView };
            // With no tab group there are no detail lists and any index above 0 gives null.
            foreach (var page in master.TabGroup?.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>().ToList() ?? new List<DevExpress.XtraLayout.LayoutGroup>())
            {
                master.TabGroup.SelectedTabPage = page;
                AutomationScreensFixture.Pump();
                // seen.Add inside the filter lets a list count once even when it stays visible on
                // later tabs, and only visible lists are numbered.
                foreach (var list in Descendants(master).OfType<ListView>().Where(l => l.Visible && seen.Add(l)))
                {
                    // The master list is the first entry of seen, so the first new list gets index
                    // 1, the next 2, and so on.
                    if (seen.Count - 1 == index)
                    {
                        return list;
                    }
                }
            }
            return null;
        }

        private static List<object> Rows(DevExpress.XtraGrid.Views.Grid.GridView view) =>
            Enumerable.Range(0, view.DataRowCount).Select(h => Key(view.GetRow(h))).ToList();

        /// <summary>
        /// A row is keyed by its ID property when it has one, otherwise by the row object itself,
        /// so added rows are found by identity across reloads.
        /// </summary>
        private static object Key(object row) => row?.GetType().GetProperty("ID")?.GetValue(row) ?? row;

        /// <summary>
        /// The toolbar is a private field of ListView read by reflection, which gives the add and
        /// edit buttons.
        /// </summary>
        private static ListControlToolbar Toolbar(ListView list) =>
            (ListControlToolbar)typeof(ListView).GetField("ListControlToolbar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);

        private static string Shown(Control form)
        {
            // Each BaseView's private error label is read; only visible labels add their text,
            // each wrapped as " (text)".
            var field = typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic);
            return string.Concat(Descendants(form).OfType<Dratara.Presentation.WindowsForms.Core.BaseView>().Select(v => (Control)field.GetValue(v)).Where(l => l.Visible).Select(l => " (" + l.Text + ")"));
        }

        /// <summary>
        /// Depth first, each control before its children, over the whole tree under the control,
        /// excluding the control itself.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
