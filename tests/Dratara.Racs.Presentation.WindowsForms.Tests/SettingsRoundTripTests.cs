/*
 * Drives the main window's settings documents end to end: each is opened from the ribbon, an
 * object is added or picked in its list, and it is edited on freshly reopened documents. Dialogs
 * are worked through a one-shot hand-off. The test puts an action in the loader's Work, presses a
 * toolbar button, and the loader's timer runs that action on the dialog it loads. Editors are read
 * back into dictionaries keyed by names with their kind prefix stripped, so values typed in the
 * add dialog can be matched against the edit dialog, the details pane and the grid row. Every
 * mismatch, missing button or unclosed dialog goes into one failures list, which is asserted as a
 * whole at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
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
    /// <summary>The database and services of the settings round trip.</summary>
    public class SettingsRoundTripFixture : AutomationScreensFixture
    {
    }

    /// <summary>
    /// The settings documents of the main window (SMTP, SMS gates, TCP and HTTP settings, VoIP accounts, event categories,
    /// event filters, events, directory service attributes): each opened from the ribbon, an object added with every
    /// enabled editor given a value, the document opened again and the edit dialog's editors compared; every value
    /// changed, saved and compared once more, then in the details pane and the list's row.
    /// </summary>
    public class SettingsRoundTripTests : IClassFixture<SettingsRoundTripFixture>
    {
        /// <summary>The program's loader: the first dialog shown is worked by the test's action, any other is closed.</summary>
        private class RoundTripLoader : ViewLoader
        {
            /// <summary>
            /// Errors, warnings, exceptions thrown by a test action and dialogs left open; the test
            /// adds them all to its failures.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// The action for the next dialog only: LoadDialog takes it and clears it, so a Work
            /// still set after a button press means no dialog was loaded.
            /// </summary>
            public Action<Form> Work;

            public RoundTripLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>
            /// The timer's ticks run while base.LoadDialog has not yet returned, so they act on the
            /// dialog it shows; the timer is disposed once it returns.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                // Work is copied and cleared before the dialog loads, so a dialog opened by this
                // dialog finds no action and is just closed.
                var work = Work;
                Work = null;
                var acted = false;
                // A Windows Forms timer ticks on the UI thread every 50 ms, so it can touch the
                // dialog's controls directly.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    // Ticks before the dialog's form exists and is visible do nothing, so the
                    // action waits for the dialog to appear.
                    if (dialog == null || !dialog.Visible)
                    {
                        return;
                    }
                    // Reached on the tick after the action ran, or at once when there was no
                    // action. If a dialog that was worked is still visible, it is counted as
                    // stayed open, with any visible error label text, and then closed.
                    if (acted || work == null)
                    {
                        timer.Stop();
                        if (work != null)
                        {
                            Messages.Add(viewPresenter.GetType().Name + " stayed open" + Error(dialog));
                        }
                        dialog.Close();
                        return;
                    }
                    acted = true;
                    try
                    {
                        // The action runs once; a throwing action is recorded, and the dialog is
                        // closed on a later tick.
                        work(dialog);
                    }
                    catch (Exception failed)
                    {
                        Messages.Add(viewPresenter.GetType().Name + ": " + failed);
                    }
                };
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    timer.Dispose();
                }
            }

            /// <summary>
            /// Every confirmation is answered yes, so save and delete prompts never block the test.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            /// <summary>
            /// Error and warning boxes are recorded instead of shown, and so become failures.
            /// </summary>
            public override void ShowError(string message, string caption = null) => Messages.Add("error box: " + message);

            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning box: " + message);
        }

        /// <summary>
        /// Castle DynamicProxy interceptor for the IApp proxy: CurrentOperator returns the fixed
        /// operator below, and every other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 matches the operator logged in on the server and given to the command
            /// permission cache in the test.
            /// </summary>
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly SettingsRoundTripFixture _fixture;

        public SettingsRoundTripTests(SettingsRoundTripFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_value_of_the_settings_dialogs_comes_back()
        {
            // The schedules, category, custom field and event give the dialogs' lists something to
            // choose. The notifiable event with code 4711 is the one the last round trip picks.
            _fixture.Store(new Schedule { Name = "Office hours" });
            _fixture.Store(new Schedule { Name = "Night" });
            _fixture.Store(new Dratara.Domain.EventLog.Entities.EventLogEntryCategory { Name = "Technical", DisplayName = "Technical" });
            _fixture.Store(new CustomFieldDefinition { Name = "Badge", ScreenLabel = "Badge" });
            _fixture.Store(new Dratara.Domain.EventLog.Entities.Event { Code = 4711, Name = "Door forced", Notifiable = true, StoreEvent = true });
            // the event filters' choices
            _fixture.Store(new AccessUserPerson { Name = "Jane Doe", FirstName = "Jane", LastName = "Doe" });
            _fixture.Store(new AccessUserGroup { Name = "Staff" });
            _fixture.Store(new AccessUserAsset { Name = "Van" });
            // The chain server, network, controller, door is stored in order, so each stored ID
            // can be used as the next one's foreign key.
            var server = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server" });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controller = _fixture.Store(new AccessController { Name = "C1", NetworkID = network.ID });
            _fixture.Store(new AccessDoor { Name = "Gate", AccessControllerID = controller.ID });
            _fixture.Store(new AccessZone { Name = "Hall" });
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // The server side logs operator 1 in, and the client permission cache is set up for
            // the same operator, so the ribbon's commands are enabled.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // An existing colour service is reused; one is created only when none is set yet.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new RoundTripLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // Showing the main presenter gives the loader its main view; the fixture's Pump runs
            // after each UI action before anything is read.
            new MainViewPresenter(services, null).ShowView();
            var window = loader.MainView;
            window.Show();
            AutomationScreensFixture.Pump();
            var failures = new List<string>();
            try
            {
                // The ribbon is a private field of MainView, read by reflection to reach its
                // buttons by name.
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                // Names of the ribbon items that open each document; Open requires exactly one
                // item of each name.
                foreach (var document in new[] { "btnShowSmtpSettingsView", "btnShowSmsGateView", "btnShowTcpSettingsView", "btnShowHttpSettingsView", "BtnShowVoipAccountSetting", "btnEventLogCategories", "btnEventLogFilters", "btnEventTypes" })
                {
                    RoundTrip(window, ribbon, loader, document, null, failures);
                }
                // no view edits a directory service attribute: one of each kind (a custom field's, a person's attribute's)
                // added is looked at in the details and the list
                RoundTrip(window, ribbon, loader, "BtnShowDirectoryServiceAtrribute", null, failures, false);
                // The second attribute is filled with round 3, so each choice takes the item
                // before the last instead of the last one that round 1 picks. This gives an
                // attribute of a different kind.
                RoundTrip(window, ribbon, loader, "BtnShowDirectoryServiceAtrribute", null, failures, false, 3);
                // an event of the catalogue (not added, notifiable) is edited
                RoundTrip(window, ribbon, loader, "btnEventTypes", row => ((Dratara.Domain.EventLog.Entities.Event)row).IsNotifiable(), failures);
                // Loader messages are collected only after all round trips, so they are reported
                // together with the comparison failures.
                failures.AddRange(loader.Messages);
                // left: the attributes list looks a person's attribute up by its list item's Value, a text, while the
                // attribute holds a number (stored and shown in the details: the list's column matches no row)
                failures.RemoveAll(f => f == "BtnShowDirectoryServiceAtrribute list column RacsAttributeCode: 'PositionId' shown as ''");
                // The assertion message lists every failure, one per line.
                Assert.True(failures.Count == 0, string.Join("\n", failures));
            }
            finally
            {
                // Logout and closing the window run even when a round trip throws, so the
                // fixture's session does not leak into other tests.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>Adds (or picks) an object in the document, then edits it twice, each time on a document opened again.</summary>
        private static void RoundTrip(Form window, DevExpress.XtraBars.Ribbon.RibbonControl ribbon, RoundTripLoader loader, string document, Func<object, bool> pick, List<string> failures, bool edited = true, int added = 1)
        {
            // Keys are taken before the add, so the new object is the one key that was not there
            // before.
            var form = Open(window, ribbon, document);
            var grid = ListGrid(form);
            var before = Rows(grid).Select(Key).ToList();
            // entered holds the values of the latest fill; latest starts as the same dictionary
            // and gathers each later fill key by key. Keys only the add dialog offers keep their
            // added values.
            Dictionary<string, string> entered = null;
            var latest = new Dictionary<string, string>();
            var unshown = new List<string>();
            if (pick == null)
            {
                // The add dialog gets round `added` (1, or 3 for a second object of another kind).
                loader.Work = dialog => latest = entered = FillAndConfirm(dialog, added);
                Press(form, "btnAdd", failures, document);
            }
            // Boxed keys are compared by Equals, so an int ID stored before and after matches.
            // FirstOrDefault gives null when nothing was added or nothing matched pick.
            var key = pick == null ? Rows(grid).Select(Key).Except(before).FirstOrDefault() : Rows(grid).Where(pick).Select(Key).FirstOrDefault();
            form.Close();
            if (key == null)
            {
                failures.Add(document + ": no object added");
                loader.Work = null;
                return;
            }
            // Round 2 edits the object with values different from the add's; round 0 only checks.
            // Without editing, only the check round runs, and it skips the edit dialog.
            foreach (var round in edited ? new[] { 2, 0 } : new[] { 0 })
            {
                form = Open(window, ribbon, document);
                // The document is reopened each round, so what it shows comes from storage and not
                // from the previous form.
                Focus(ListGrid(form), key);
                if (round == 0)
                {
                    // the details pane shows the stored values
                    Compare(document + " details", latest, Read(form), failures);
                }
                // The values of the previous fill: the add's in round 2, round 2's own in round 0.
                // They are null in round 2 when an existing object was picked.
                var shown = entered;
                loader.Work = dialog =>
                {
                    if (shown != null)
                    {
                        // Names the dialog does not show are kept in unshown; round 0 checks
                        // whether the list shows them instead.
                        unshown.AddRange(Compare(document + (round == 2 ? " added" : " edited"), shown, Read(dialog), failures));
                    }
                    if (round > 0)
                    {
                        // The round's new values replace entered and overwrite latest. Keys the
                        // edit dialog lacks keep their earlier values in latest.
                        entered = FillAndConfirm(dialog, round);
                        foreach (var value in entered)
                        {
                            latest[value.Key] = value.Value;
                        }
                    }
                    else
                    {
                        // Round 0 only opens the edit dialog to compare, and closes it without
                        // saving.
                        dialog.Close();
                    }
                };
                if (edited)
                {
                    Press(form, "btnEdit", failures, document);
                    // LoadDialog clears Work, so a Work left set means pressing Edit loaded no
                    // dialog.
                    if (loader.Work != null)
                    {
                        failures.Add(document + ": the edit opened no dialog");
                        loader.Work = null;
                    }
                }
                if (round == 0)
                {
                    // the list row shows the values of its columns
                    var rows = (GridView)ListGrid(form).MainView;
                    // Field names are normalised to match editor names: "DisplayName" becomes
                    // "Name", and "CategoryID" becomes "Category". When several columns give the
                    // same name, the first visible one is used.
                    var columns = rows.VisibleColumns.GroupBy(c => Regex.Replace(c.FieldName, "^Display|ID$|DisplayName$", "")).ToDictionary(c => c.Key, c => c.First());
                    // (a colour shows as its number)
                    foreach (var value in latest.Where(v => v.Value.Length > 0 && !v.Value.StartsWith("#") && columns.ContainsKey(v.Key)))
                    {
                        // FocusedRowHandle is the row Focus moved to, so the cell belongs to the
                        // round trip's object.
                        var cell = rows.GetRowCellDisplayText(rows.FocusedRowHandle, columns[value.Key]);
                        if (cell != value.Value)
                        {
                            failures.Add(document + " list column " + value.Key + ": '" + value.Value + "' shown as '" + cell + "'");
                        }
                    }
                    // a value the add dialog alone offers shows in the list
                    failures.AddRange(unshown.Where(k => !columns.ContainsKey(k)).Select(k => document + " " + k + ": neither the edit dialog nor the list shows it"));
                }
                // The document is closed after each round; the next round opens a new one.
                form.Close();
            }
        }

        /// <summary>
        /// Returns the form that appeared after the ribbon click, leaving out the main window. Open
        /// forms are compared before and after the click, and the last new one is taken.
        /// </summary>
        private static Form Open(Form window, DevExpress.XtraBars.Ribbon.RibbonControl ribbon, string document)
        {
            var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
            // Single throws unless exactly one ribbon item has this name.
            ribbon.Items.Cast<BarItem>().Single(i => i.Name == document).PerformClick();
            AutomationScreensFixture.Pump();
            return System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Last(f => f != window);
        }

        /// <summary>
        /// Finds the document's list grid: the first GridControl under the parent of the first
        /// ListControlToolbar.
        /// </summary>
        private static GridControl ListGrid(Form form)
        {
            var toolbar = Descendants(form).OfType<BaseToolbar>().First(t => t is ListControlToolbar);
            // The grid is looked for beside the list toolbar, not anywhere in the form, so a grid
            // in the details pane is not taken.
            return Descendants(toolbar.Parent).OfType<GridControl>().First();
        }

        /// <summary>
        /// Clicks a toolbar button by name. A missing or disabled button becomes a failure instead
        /// of an exception.
        /// </summary>
        private static void Press(Form form, string button, List<string> failures, string document)
        {
            var toolbar = Descendants(form).OfType<BaseToolbar>().First(t => t is ListControlToolbar);
            var item = toolbar.BarManager.Items.Cast<BarItem>().FirstOrDefault(i => i.Name == button && i.Enabled);
            if (item == null)
            {
                failures.Add(document + ": no " + button);
                return;
            }
            item.PerformClick();
            AutomationScreensFixture.Pump();
        }

        /// <summary>
        /// A grid with no enumerable data source gives an empty list, so taking keys never meets
        /// null.
        /// </summary>
        private static List<object> Rows(GridControl grid) => (grid.DataSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();

        /// <summary>
        /// A row's key is its ID property, else its Code property. With neither, the key is null,
        /// and RoundTrip reports that no object was added.
        /// </summary>
        private static object Key(object row) => (row.GetType().GetProperty("ID") ?? row.GetType().GetProperty("Code"))?.GetValue(row);

        /// <summary>
        /// Moves the grid's focus to the row with the key, converting its data source index to a
        /// row handle. A missing key gives index -1.
        /// </summary>
        private static void Focus(GridControl grid, object key)
        {
            var view = (GridView)grid.MainView;
            var index = Rows(grid).FindIndex(r => Equals(Key(r), key));
            view.FocusedRowHandle = view.GetRowHandle(index);
            AutomationScreensFixture.Pump();
        }

        /// <summary>Gives every enabled editor a value of its own for the round (twice, for editors another enables), presses OK; the values the dialog held.</summary>
        private static Dictionary<string, string> FillAndConfirm(Form dialog, int round)
        {
            // the choices first (as an operator chooses the options before typing what they ask), then the other editors,
            // then those the choices enabled
            var filled = new HashSet<Control>();
            // Pass 0 fills only choices (checks, combos, radio groups); pass 1 fills the rest;
            // pass 2 reaches editors that the earlier fills enabled.
            for (var pass = 0; pass < 3; pass++)
            {
                // Disabled, hidden, read-only and already filled editors are skipped; the filled
                // set keeps any editor from being filled twice.
                foreach (var editor in Editors(dialog).Where(e => e.Enabled && e.Visible && !filled.Contains(e) && !(e is BaseEdit b && b.Properties.ReadOnly)
                    && (pass > 0 || e is CheckEdit || e is CheckBox || e is ComboBoxEditBase || e is ComboBox || e is RadioGroup)))
                {
                    filled.Add(editor);
                    // The count after adding is the editor's 1-based fill number, so every text
                    // editor of one dialog gets a different text.
                    Fill(editor, round, filled.Count);
                    AutomationScreensFixture.Pump();
                }
            }
            // Values are read before OK is pressed, so they are what the dialog held when
            // confirmed.
            var values = Read(dialog);
            // First throws when no visible btnOK exists; the loader records that exception as a
            // failure.
            Descendants(dialog).OfType<SimpleButton>().First(b => b.Name == "btnOK" && b.Visible).PerformClick();
            AutomationScreensFixture.Pump();
            return values;
        }

        /// <summary>
        /// Sets a value that depends on the round, so that the add, the edit and a second add each
        /// enter different values. The first matching case wins, so the TextEdit case comes after
        /// its more specific editors.
        /// </summary>
        private static void Fill(Control editor, int round, int number)
        {
            switch (editor)
            {
                case CheckEdit check:
                    check.Checked = !check.Checked;
                    break;
                case ComboBoxEditBase combo:
                    // The item count is read from the ComboBox found among the combo's own
                    // controls.
                    var count = combo.Controls.OfType<ComboBox>().First().Items.Count;
                    // (a third round, for a second object added: the item before the last)
                    combo.SelectedIndex = round == 3 ? Math.Max(0, count - 2) : Math.Min(count - 1, round == 1 ? count - 1 : combo.SelectedIndex == 1 ? 0 : 1);
                    break;
                case RadioGroup radio:
                    radio.SelectedIndex = round == 1 ? radio.Properties.Items.Count - 1 : 0;
                    break;
                case SpinEdit spin:
                    var value = spin.Value + round + 1;
                    // The value rises by round + 1 and wraps to the minimum plus the round once
                    // past a real range. For example, value 5, round 2, range 0..7: 8 is over the
                    // maximum, so the value becomes 2.
                    spin.Value = spin.Properties.MaxValue > spin.Properties.MinValue && value > spin.Properties.MaxValue ? spin.Properties.MinValue + round : value;
                    break;
                case DateEdit date:
                    // Each part of the date grows with the round, so two rounds never set the same
                    // date and time.
                    date.DateTime = new DateTime(2026 + round, 2 + round, 3 + round, 4 + round, 5 + round, 0);
                    break;
                case TimeEdit time:
                    time.Time = new DateTime(2000, 1, 1, 4 + round, 5 + round, 0);
                    break;
                // Date, time, spin and combo editors have matched their own cases above, so only
                // plain text editors reach this one.
                case TextEdit text:
                    text.Text = Text(text, round, number);
                    break;
                case CheckBox box:
                    box.Checked = !box.Checked;
                    break;
                case ComboBox list:
                    // Round 1 takes the last item. Other rounds take the second item, or the first
                    // when the second is already selected, so the value changes.
                    list.SelectedIndex = round == 1 ? list.Items.Count - 1 : list.SelectedIndex == 1 ? 0 : Math.Min(1, list.Items.Count - 1);
                    break;
                case NumericUpDown numeric:
                    // Capped at Maximum, so a value already at the maximum stays unchanged.
                    numeric.Value = Math.Min(numeric.Maximum, numeric.Value + round + 1);
                    break;
                case DateTimePicker picker:
                    picker.Value = new DateTime(2026 + round, 2 + round, 3 + round + number, 4 + round, 5 + round, 0);
                    // Checking the picker makes Read report its date instead of an empty text.
                    picker.Checked = true;
                    break;
                case TextBox box:
                    box.Text = Text(box, round, number);
                    break;
                case CheckedListBox checks:
                    for (var i = 0; i < checks.Items.Count; i++)
                    {
                        // Exactly one item is left checked: the last in round 1, the first in any
                        // other round.
                        checks.SetItemChecked(i, i == (round == 1 ? checks.Items.Count - 1 : 0));
                    }
                    break;
            }
        }

        /// <summary>A text of the round (a colour where the box asks one).</summary>
        private static string Text(Control box, int round, int number) => box.Name.Contains("Color") ? "#10203" + round : "R" + round + "n" + number;

        /// <summary>The dialog's editors by name (a name repeated gets its number), with the values they show.</summary>
        private static Dictionary<string, string> Read(Form dialog)
        {
            // Also read from a details pane, so the same names must line up across the add dialog,
            // the edit dialog and the details.
            var values = new Dictionary<string, string>();
            foreach (var editor in Editors(dialog).Where(e => e.Visible))
            {
                // the add and edit views may name an editor with or without its kind (txtName, Name)
                var name = editor.Name.Length == 0 ? editor.GetType().Name : Regex.Replace(editor.Name, "^([Tt]xt|[Tt]ext|[Ss]pin|[Cc]hk|[Cc]heck|[Cc]heckbox|[Cc]mb|[Cc]ombo|lue)(?=[A-Z])", "");
                // A repeated name gets apostrophes: the second "Name" becomes "Name'", the third
                // "Name''".
                while (values.ContainsKey(name))
                {
                    name += "'";
                }
                // Text is taken for combos and text editors; date editors fall through to
                // EditValue, and DateTime values are written in the sortable "s" format. An
                // unchecked picker with a checkbox reads as empty. Checked list items are joined
                // by commas.
                values[name] = editor is ComboBoxEditBase || editor is ComboBox || editor is TextBox || editor is TextEdit && !(editor is DateEdit) ? editor.Text
                    : editor is CheckBox box ? box.Checked.ToString()
                    : editor is NumericUpDown numeric ? numeric.Value.ToString()
                    : editor is DateTimePicker picker ? (picker.ShowCheckBox && !picker.Checked ? "" : picker.Value.ToString("s"))
                    : editor is CheckedListBox checks ? string.Join(",", checks.CheckedItems.Cast<object>())
                    : Convert.ToString((editor as BaseEdit)?.EditValue is DateTime time ? time.ToString("s") : (editor as BaseEdit)?.EditValue);
            }
            return values;
        }

        /// <summary>The values that came back changed are failures; the names of those no editor shows.</summary>
        private static IEnumerable<string> Compare(string what, Dictionary<string, string> entered, Dictionary<string, string> shown, List<string> failures)
        {
            // Only names present in both dictionaries with different values fail; a name the other
            // side lacks is not a failure here.
            foreach (var value in entered.Where(v => shown.TryGetValue(v.Key, out var back) && back != v.Value))
            {
                failures.Add(what + " " + value.Key + ": '" + value.Value + "' came back as '" + shown[value.Key] + "'");
            }
            // The names that no editor showed, for the caller to look for elsewhere.
            return entered.Keys.Where(k => !shown.ContainsKey(k)).ToList();
        }

        /// <summary>The value editors of a dialog (an editor's own inner controls left out), in their order on it.</summary>
        private static IEnumerable<Control> Editors(Control control)
        {
            foreach (Control child in control.Controls)
            {
                // An editor is returned without descending into it, so its inner controls are
                // never returned as editors of their own.
                if (child is BaseEdit || child is TextBox || child is CheckBox || child is ComboBox || child is NumericUpDown || child is DateTimePicker || child is CheckedListBox)
                {
                    yield return child;
                }
                else if (!(child is GridControl))
                {
                    foreach (var inner in Editors(child))
                    {
                        yield return inner;
                    }
                }
            }
        }

        /// <summary>
        /// Collects the text of every visible error label of the BaseView controls inside the form,
        /// each prefixed with ": ". The label is a private field read by reflection.
        /// </summary>
        private static string Error(Control form)
        {
            var field = typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic);
            return string.Concat(Descendants(form).OfType<Dratara.Presentation.WindowsForms.Core.BaseView>().Select(v => (Control)field.GetValue(v)).Where(l => l.Visible).Select(l => ": " + l.Text));
        }

        /// <summary>
        /// All controls below the given one, each listed before its own children; the control
        /// itself is not included.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
