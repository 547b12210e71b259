/*
 * Seeds groups, persons, a visitor, asset types, a credential, dictionary items and factor types,
 * then builds the main window as a logged-in operator. For each users document it opens the
 * document from the ribbon and adds an object through the add dialog. It then edits the object,
 * opens the document afresh and edits the object once more, comparing each editor's value and the
 * list row's text cells with what was entered. RoundTripLoader hands each dialog to the Work
 * queued before a toolbar press, and Press gathers the messages noted during its click into
 * _failures. The test expects exactly three entries, one for each add dialog the licence keeps
 * open, and no other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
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
    /// The users' documents' add and edit dialogs (groups, asset types, assets, credentials and their factors, factor
    /// types, persons, visitors), opened from the ribbon's documents: every enabled editor given a value of its own,
    /// OK, the object opened again (and again after the document is opened afresh) and every editor's value compared.
    /// </summary>
    public class UsersRoundTripTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader, which lets the test work each dialog once shown; questions answered yes.</summary>
        private class RoundTripLoader : ViewLoader
        {
            /// <summary>
            /// Error and warning boxes, dialogs that stayed open and a presenter's LastException.
            /// Press copies the messages added during its click into the failures.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Taken by the next dialog only; LoadDialog clears it when the dialog loads.
            /// </summary>
            public Action<Form> Work;

            public RoundTripLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>
            /// Ticks every 50 ms until the dialog's form is visible. The first such tick runs Work,
            /// and a later tick that still finds the dialog visible notes that it stayed open,
            /// closes it and stops the timer.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                var work = Work;
                Work = null;
                var acted = false;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // The view is a control inside the dialog, so the form is found through
                    // FindForm.
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog == null || !dialog.Visible)
                    {
                        return;
                    }
                    if (acted)
                    {
                        timer.Stop();
                        Messages.Add(viewPresenter.GetType().Name + " stayed open");
                        dialog.Close();
                        return;
                    }
                    acted = true;
                    work?.Invoke(dialog);
                    AutomationScreensFixture.Pump();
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
                // After the dialog returns, a presenter that has a LastException property holding
                // an exception has that exception noted; presenters without the property are
                // passed over.
                if (viewPresenter.GetType().GetProperty("LastException")?.GetValue(viewPresenter) is Exception failed)
                {
                    Messages.Add(viewPresenter.GetType().Name + ": " + failed.GetType().Name + " " + failed.Message);
                }
            }

            /// <summary>
            /// Every question is answered yes, including delete confirmations.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            public override void ShowError(string message, string caption = null) => Messages.Add("error box: " + message);

            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning box: " + message);
        }

        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// The fixed operator with ID 1 matches the one logged in on the server through
            /// GetById(1).
            /// </summary>
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;
        /// <summary>
        /// Collects the failures of every RoundTrip call and is asserted once at the end.
        /// </summary>
        private readonly List<string> _failures = new List<string>();
        private RoundTripLoader _loader;
        private Form _window;

        public UsersRoundTripTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_value_entered_in_the_users_dialogs_comes_back()
        {
            // Two of each kind are stored so that the lists in the dialogs have at least two
            // choices, and Enter can pick different ones in rounds 0 and 1.
            _fixture.Store(new AccessUserGroup { Name = "Staff" });
            _fixture.Store(new AccessUserGroup { Name = "Guests" });
            _fixture.Store(new AccessUserPerson { Name = "Jane Doe", FirstName = "Jane", LastName = "Doe" });
            _fixture.Store(new AccessUserPerson { Name = "Joe Bloggs", FirstName = "Joe", LastName = "Bloggs" });
            _fixture.Store(new AccessUserVisitor { Name = "John Visitor" });
            _fixture.Store(new AccessUserAssetType { Name = "Vehicle" });
            _fixture.Store(new AccessUserAssetType { Name = "Tool" });
            _fixture.Store(new AccessCredential { Name = "Card 7" });
            foreach (var type in new[] { UniversalDictionaryItemType.UserDepartment, UniversalDictionaryItemType.UserPosition, UniversalDictionaryItemType.VisitorCompany })
            {
                _fixture.Store(UniversalDictionaryItem.CreateNew(type + " 1", "1", (short)type));
                _fixture.Store(UniversalDictionaryItem.CreateNew(type + " 2", "2", (short)type));
            }
            _fixture.Store(new CredentialAuthenticationFactorType { Name = "Card number", Type = (short)FactorFormatTypes.CardNumber });
            _fixture.Store(new CredentialAuthenticationFactorType { Name = "PIN code", Type = (short)FactorFormatTypes.Pin });

            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            _loader = new RoundTripLoader(services);
            services.AddService<IViewLoader>(_loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            _window = _loader.MainView;
            _window.Show();
            AutomationScreensFixture.Pump();
            try
            {
                RoundTrip("group", "btnAccessUserGroups", "G-", null);
                RoundTrip("asset type", "BtnAccessUserAssetTypes", "AT-", null);
                // The asset is added and checked in its list row only; its edit dialog is not
                // opened.
                RoundTrip("asset", "BtnAccessUserAssets", "A-", null, new Dictionary<string, string> { ["txtSerialNumber"] = "1234" }, edits: false);
                RoundTrip("credential", "BtnAccessCredentials", "C-", null);
                // The factor is added on the master row Card 7's "Authentication factors" tab,
                // with fixed texts for its value fields; Enter adds the round number, so round 0
                // types "47110".
                RoundTrip("factor", "BtnAccessCredentials", "F-", null, new Dictionary<string, string> { ["Value"] = "4711", ["RetypeValue"] = "4711", ["Pin"] = "4711", ["RetypePin"] = "4711" }, "Authentication factors", "Card 7");
                // A stored name is given for the person, visitor and factor type, so their add
                // dialogs get no values and the stored object is the one edited.
                RoundTrip("person", "BtnAccessUserPersons", "P-", "Jane Doe");
                RoundTrip("visitor", "BtnAccessUserVisitors", "V-", "John Visitor");
                RoundTrip("factor type", "btnAuthenticationFactorType", "FT-", "PIN code");
                // without the licence no person, visitor or factor type is added: the add dialog shows the refusal and stays open
                Assert.Equal(3, _failures.RemoveAll(f => new[] { "person add: AccessUserPersonAddViewPresenter", "visitor add: AccessUserVisitorAddViewPresenter",
                    "factor type add: CredentialAuthenticationFactorTypeAddViewPresenter" }.Any(r => f == r + " stayed open")));
                // The message lists each remaining failure on its own line.
                Assert.True(_failures.Count == 0, string.Join("\n", _failures));
            }
            finally
            {
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                _window.Close();
            }
        }

        /// <summary>
        /// Adds an object of the document (of the master row's tab where a tab is named; where the licence refuses the
        /// add, the stored object named is edited), edits it with other values, and opens it once more after the
        /// document is opened afresh; each time every editor's value is compared with the one entered, and the list's
        /// text columns with the texts entered.
        /// </summary>
        private void RoundTrip(string kind, string document, string prefix, string stored, Dictionary<string, string> values = null, string tab = null, string master = null, bool edits = true)
        {
            var entered = new Dictionary<string, string>();
            var name = stored;
            var form = Open(document, master);
            // With a stored name the add dialog gets nothing entered, and entered stays empty
            // until the edit.
            _loader.Work = dialog => entered = stored == null ? Enter(dialog, 0, prefix, values) : new Dictionary<string, string>();
            Press(form, tab, "btnAdd", kind + " add");
            // The name is the first entered value whose editor name ends in "Name"; with prefix
            // "G-" and editor txtGroupName, round 0 gives "G-0txtGroupName".
            name = name ?? entered.First(v => v.Key.EndsWith("Name")).Value;
            // The row is focused so that btnEdit opens this object.
            Focus(form, tab, name);
            if (edits)
            {
                // The edit dialog first has to show the values entered on add, and then it gets
                // the round 1 values.
                _loader.Work = dialog =>
                {
                    Compare(kind + " after add", entered, Values(dialog));
                    entered = Enter(dialog, 1, prefix, values);
                };
                Press(form, tab, "btnEdit", kind + " edit");
            }
            form.Close();
            // The document is opened afresh so that the list is read again, and the row is found
            // by the edited name (round 1, such as "G-1txtGroupName"), or by the stored name when
            // nothing was entered.
            form = Open(document, master);
            var row = Focus(form, tab, entered.FirstOrDefault(v => v.Key.EndsWith("Name")).Value ?? name);
            Compare(kind + " list row", entered, row);
            if (!edits)
            {
                form.Close();
                return;
            }
            // The third opening only compares the values and closes the dialog without OK, so
            // nothing is stored.
            _loader.Work = dialog =>
            {
                Compare(kind + " after edit", entered, Values(dialog));
                dialog.Close();
            };
            Press(form, tab, "btnEdit", kind + " reopened");
            form.Close();
        }

        private Form Open(string document, string master = null)
        {
            // The forms open before the click are kept so that the document's new form can be told
            // apart from them.
            var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
            var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_window);
            // Single throws unless exactly one ribbon item has that name.
            ribbon.Items.Cast<BarItem>().Single(i => i.Name == document).PerformClick();
            AutomationScreensFixture.Pump();
            // The document is the last form opened by the click other than the main window.
            var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Last(f => f != _window);
            if (master != null)
            {
                Focus(form, null, master);
            }
            return form;
        }

        private BaseToolbar Toolbar(Form form, string tab)
        {
            // Only list toolbars are kept, in depth-first order of the form's controls.
            var lists = Descendants(form).OfType<BaseToolbar>().Where(t => t is ListControlToolbar).ToList();
            if (tab == null)
            {
                return lists.First();
            }
            var master = Descendants(form).OfType<MasterDetailsView>().First();
            // Selects the named tab of the first master-details view. The list toolbars after the
            // first belong to the tabs, and the visible one is taken.
            master.TabGroup.SelectedTabPage = master.TabGroup.TabPages.Cast<LayoutGroup>().Single(p => p.Text == tab);
            AutomationScreensFixture.Pump();
            return lists.Skip(1).First(t => t.Visible);
        }

        private void Press(Form form, string tab, string button, string what)
        {
            // Only messages added after this count are recorded, each prefixed with what was
            // pressed.
            var messages = _loader.Messages.Count;
            var toolbar = Toolbar(form, tab);
            toolbar.BarManager.Items.Cast<BarItem>().Single(i => i.Name == button).PerformClick();
            AutomationScreensFixture.Pump();
            _failures.AddRange(_loader.Messages.Skip(messages).Select(m => what + ": " + m));
        }

        /// <summary>Focuses the list's row of the name; the row's text cells, each under the name of the editor ending in its field's name.</summary>
        private Dictionary<string, string> Focus(Form form, string tab, string name)
        {
            // The grid is the first GridControl under the toolbar's parent.
            var grid = Descendants(Toolbar(form, tab).Parent).OfType<GridControl>().First();
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            var rows = ((IEnumerable)grid.DataSource).Cast<object>().ToList();
            // The row is the index of the first data source item whose Name property equals the
            // name; -1 when none does, which is recorded as a failure.
            var row = rows.FindIndex(r => (string)r.GetType().GetProperty("Name")?.GetValue(r) == name);
            if (row < 0)
            {
                _failures.Add("no row of " + name);
            }
            view.FocusedRowHandle = row;
            AutomationScreensFixture.Pump();
            // Cells holding a string or null are kept, one per field name (the first visible
            // column of that field), as display text; no row gives an empty dictionary.
            return view.VisibleColumns.Where(c => row >= 0 && (view.GetRowCellValue(row, c) ?? "") is string).GroupBy(c => c.FieldName)
                .ToDictionary(c => c.Key, c => view.GetRowCellDisplayText(row, c.First()));
        }

        /// <summary>The dialog's editors: the suite's editors and the plain ones, each by its name.</summary>
        private static IEnumerable<Control> Editors(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => c is BaseEdit || c is TextBox || c is ComboBox || c is CheckBox || c is NumericUpDown || c is DateTimePicker
                ? new[] { c } : Editors(c));

        /// <summary>Gives every enabled editor a value of its own (a check box flipped, a list's last or last but one choice) and presses OK; the values shown before OK.</summary>
        private Dictionary<string, string> Enter(Form dialog, int round, string prefix, Dictionary<string, string> values = null)
        {
            // a time editor is enabled once its date is set; "no class" of a factor type is the class list's state
            foreach (var editor in Editors(dialog).OrderBy(e => e is TimeEdit).Where(e => e.Enabled && !(e is TextBoxBase t && t.ReadOnly) && !(e is BaseEdit b && b.ReadOnly) && e.Name != "checkNoneClass"))
            {
                // Each date and time part is one higher in round 1 than in round 0, so an edit
                // always changes it.
                var date = new DateTime(2027, 3 + round, 4 + round, 9 + round, 15 + round, 0);
                // A fixed text has the round appended, so "4711" becomes "47110" and then "47111".
                if (values != null && values.TryGetValue(editor.Name, out var value))
                {
                    editor.Text = value + round;
                    continue;
                }
                switch (editor)
                {
                    case CheckEdit check: check.Checked = !check.Checked; break;
                    case CheckBox check: check.Checked = !check.Checked; break;
                    case ComboBoxEditBase list:
                        var count = list.Controls.OfType<ComboBox>().First().Items.Count;
                        // Round 0 picks the last choice; round 1 picks the one before it when
                        // there are at least three. With two choices both rounds pick the last,
                        // and the edit leaves the choice as it was. The count is read from the
                        // editor's inner ComboBox.
                        list.SelectedIndex = round == 0 || count < 3 ? count - 1 : count - 2;
                        break;
                    case ComboBox list: list.SelectedIndex = round == 0 || list.Items.Count < 3 ? list.Items.Count - 1 : list.Items.Count - 2; break;
                    case DateEdit edit: edit.EditValue = date.Date; break;
                    case TimeEdit edit: edit.EditValue = new DateTime(1, 1, 1, date.Hour, date.Minute, 0); break;
                    // Round 0 sets 3 and round 1 sets 4.
                    case SpinEdit spin: spin.EditValue = 3m + round; break;
                    // Round 0 sets 3.25 and round 1 sets 4.25, each capped at the control's
                    // maximum.
                    case NumericUpDown number: number.Value = Math.Min(number.Maximum, 3.25m + round); break;
                    // The picker is checked before its value is set, so a picker with a check box
                    // holds the value.
                    case DateTimePicker picker: picker.Checked = true; picker.Value = date; break;
                    // Only plain text, button and memo editors get a typed text. Other TextEdit
                    // kinds such as dates and spins are matched by the cases above, and any
                    // remaining ones keep their values.
                    case TextEdit text when text.GetType() == typeof(TextEdit) || text.GetType() == typeof(ButtonEdit) || text is MemoEdit: text.Text = prefix + round + text.Name; break;
                    case TextBox text: text.Text = prefix + round + text.Name; break;
                }
            }
            AutomationScreensFixture.Pump();
            // The values are read after the pump and before OK, so entered holds what the dialog
            // shows rather than what was typed.
            var entered = Values(dialog);
            // a choice made shows its text
            _failures.AddRange(Editors(dialog).OfType<ComboBoxEditBase>().Where(l => l.SelectedIndex >= 0 && l.Text.Length == 0 && entered.ContainsKey(l.Name)).Select(l => prefix + " " + l.Name + ": the choice shows no text"));
            // The first visible OK button is pressed; a dialog whose OK is refused stays open and
            // LoadDialog reports it.
            Descendants(dialog).OfType<SimpleButton>().First(b => b.Name == "btnOK" && b.Visible).PerformClick();
            AutomationScreensFixture.Pump();
            return entered;
        }

        /// <summary>
        /// Left: a factor's duress flag, hex value, fingerprint index, PIN (a PIN factor's value: typed as its Value here), owner, validity, device ids (no member of the
        /// factor holds them: no file says where they are kept) and its add dialog's notice by SMS or e-mail (sent, not kept).
        /// A list no presenter fills (a credential's owner type and status, a factor's status) has no choice to make.
        /// </summary>
        private static readonly HashSet<string> Left = new HashSet<string> { "IsDuress", "HexValue", "GroupFingerprintIndexText", "Pin", "RetypePin", "Owner",
            "ValidFrom", "ValidTo", "DeviceId", "CheckBoxSendSmsText", "Phone", "CheckBoxSendMailText", "Email" };

        /// <summary>
        /// Skips the Left names only in a dialog holding a plain factor edit view. A plain ComboBox
        /// is kept only with more than one item, and a suite list only when its inner ComboBox has
        /// items. An editor name that occurs twice keeps its first editor.
        /// </summary>
        private static Dictionary<string, string> Values(Control dialog) =>
            Editors(dialog).Where(e => !(Left.Contains(e.Name) && Descendants(dialog).OfType<Views.CredentialAuthenticationFactorPlainEditView>().Any()) && (e is ComboBox plain ? plain.Items.Count > 1 : !(e is ComboBoxEditBase) || e.Controls.OfType<ComboBox>().Single().Items.Count > 0)).GroupBy(e => e.Name).ToDictionary(g => g.Key, g => Value(g.First()));

        /// <summary>
        /// Check boxes give True or False, lists give their text or selected item, and other suite
        /// editors give EditValue in the invariant culture. Pickers give the sortable format.
        /// CheckEdit and ComboBoxEditBase come before BaseEdit so that they are not read as
        /// EditValue.
        /// </summary>
        private static string Value(Control editor)
        {
            switch (editor)
            {
                case CheckEdit check: return check.Checked.ToString();
                case CheckBox check: return check.Checked.ToString();
                case ComboBoxEditBase list: return list.Text;
                case ComboBox list: return list.SelectedItem?.ToString();
                case BaseEdit edit: return Convert.ToString(edit.EditValue, CultureInfo.InvariantCulture);
                case NumericUpDown number: return number.Value.ToString(CultureInfo.InvariantCulture);
                case DateTimePicker picker: return picker.Value.ToString("s");
                default: return editor.Text;
            }
        }

        /// <summary>Each value entered against the one shown (in a list row: the cell of the field the editor's name ends in).</summary>
        private void Compare(string what, Dictionary<string, string> entered, Dictionary<string, string> shown)
        {
            // For a list row, each entered editor name is matched to a column field. An exact
            // match comes first. Otherwise the name may end in the field with a lowercase start
            // ("txtName" to "Name"), or the field may end in the name's part from its first
            // uppercase letter, when the name does not end in ID ("txtSerialNumber" to
            // "SerialNumber"). The one named pair lueFactorFormat to FormatName also counts.
            if (what.EndsWith("row"))
            {
                shown = entered.Keys.Select(k => new { k, c = shown.Keys.OrderBy(f => f != k).FirstOrDefault(f => k == f || k.EndsWith(f) && char.IsLower(k[0]) || f.EndsWith(new string(k.SkipWhile(char.IsLower).ToArray())) && !k.EndsWith("ID") || k + "=" + f == "lueFactorFormat=FormatName") })
                    .Where(m => m.c != null).ToDictionary(m => m.k, m => shown[m.c]);
                // Entered values with no matching column are dropped, so only matched fields are
                // compared.
                entered = entered.Where(v => shown.ContainsKey(v.Key)).ToDictionary(v => v.Key, v => v.Value);
            }
            // A key missing from shown is reported with "(no editor)"; any other difference
            // reports both texts.
            foreach (var value in entered.Where(v => !shown.TryGetValue(v.Key, out var s) || s != v.Value))
            {
                _failures.Add(what + " " + value.Key + ": entered '" + value.Value + "', shown '" + (shown.TryGetValue(value.Key, out var s) ? s : "(no editor)") + "'");
            }
        }

        /// <summary>
        /// Depth-first: each control comes before its own children, and the children follow in
        /// Controls order.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
