/*
 * Opens the program's main window in a test service container with an operator logged in, then
 * drives the persons and assets screens through their report buttons and reads what each report
 * holds. xUnit builds a new instance for each test, so the constructor opens a fresh main window
 * every time, and each test closes it in its finally block. The list and details reports come back
 * as print previews, found by comparing the open forms before and after a click. The persons'
 * detailed reports open as modal dialogs, so timers started before the click inspect and close
 * them from inside the dialog's own message loop.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// A list document's Report and a details pane's Report show the print preview of what they show, under the document's caption.
    /// </summary>
    public class ReportsTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// A ViewLoader whose only addition is the service container it is given; the tests read
        /// its MainView once the main presenter has shown it.
        /// </summary>
        private class MainWindowLoader : ViewLoader
        {
            public MainWindowLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }
        }

        /// <summary>
        /// Castle proxy interceptor for IApp: the CurrentOperator getter returns the static
        /// operator below, and every other intercepted member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;
        private readonly MainWindowLoader _loader;

        public ReportsTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
            var services = new ServiceContainer();
            services.AddService(fixture.ServerProxy);
            // The server proxy is logged in with the same operator the IApp proxy reports, so
            // server-side and client-side views of the session agree.
            fixture.ServerProxy.GetService<IAuthorizationService>().Login(LoggedIn.Operator);
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The color service is static and shared across tests, so it is created only on the
            // first run and reused afterwards.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            // The loader is kept in a field as well as registered, because the tests reach the
            // main window through _loader.MainView.
            services.AddService<IViewLoader>(_loader = new MainWindowLoader(services));
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // The main presenter needs the loader and presenter manager registered above; ShowView
            // hands the window to the loader, and Show below makes it visible.
            new MainViewPresenter(services, null).ShowView();
            _loader.MainView.Show();
            AutomationScreensFixture.Pump();
        }

        /// <summary>The preview the pressed item opened (closed once read).</summary>
        private static TablePreviewForm Preview(BarItem item)
        {
            // A disabled item would not open anything, so the caption is the failure message.
            Assert.True(item.Enabled, item.Caption);
            // The previews open before the click are snapshotted so that Except below isolates the
            // one this click opened; Single fails if none or more than one appeared.
            var before = System.Windows.Forms.Application.OpenForms.OfType<TablePreviewForm>().ToList();
            item.PerformClick();
            AutomationScreensFixture.Pump();
            var preview = System.Windows.Forms.Application.OpenForms.OfType<TablePreviewForm>().Except(before).Single();
            // The form is closed right away, and callers still read its Document and Pages
            // afterwards.
            preview.Close();
            return preview;
        }

        [Fact]
        public void The_persons_report_prints_both_persons_under_the_lists_column_captions()
        {
            _fixture.Store(new AccessUserPerson { Name = "Jane Doe", FirstName = "Jane", LastName = "Doe" });
            _fixture.Store(new AccessUserPerson { Name = "Joe Bloggs", FirstName = "Joe", LastName = "Bloggs" });
            try
            {
                _loader.MainView.OnShowAllAccessUserPersonsViewCommand();
                AutomationScreensFixture.Pump();
                // The main window's MDI child that hosts the persons list; Single fails if the
                // command opened it twice or not at all.
                var form = _loader.MainView.MdiChildren.Single(f => AutomationScreensFixture.Find<AccessUserPersonListView>(f) != null);
                var list = AutomationScreensFixture.Find<AccessUserPersonListView>(form);
                var grid = (GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(list).MainView;
                // The report button is a private field of the list view and is read through
                // reflection.
                var report = (BarItem)typeof(AccessUserPersonListView).GetField("_toolbarButtonShowReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);

                var preview = Preview(report);

                var document = preview.Document;
                Assert.Equal(form.Text, document.Title);
                Assert.NotEmpty(preview.Pages);
                // Columns are located by the grid's own captions rather than by position. For
                // example, if they sit at indexes 1 and 2, each row yields r[1] + " " + r[2] as a
                // full name.
                var first = document.Columns.IndexOf(grid.Columns["FirstName"].GetCaption());
                var last = document.Columns.IndexOf(grid.Columns["LastName"].GetCaption());
                // On failure the message lists every column the report has, separated by '|'.
                Assert.True(first >= 0 && last >= 0, string.Join("|", document.Columns));
                // The names are sorted before comparing, so the order of the report's rows does
                // not matter, but the count must be exactly the two stored persons.
                Assert.Equal(new[] { "Jane Doe", "Joe Bloggs" }, document.Rows.Select(r => r[first] + " " + r[last]).OrderBy(n => n));
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void An_assets_details_report_prints_its_captions_and_values()
        {
            var asset = _fixture.Store(new AccessUserAsset { Name = "Delivery van" });
            try
            {
                _loader.MainView.OnShowAllAccessUserAssetsViewCommand();
                AutomationScreensFixture.Pump();
                // The assets command opens a details screen, which is recognized by its
                // DetailControlToolbar.
                var form = _loader.MainView.MdiChildren.Single(f => AutomationScreensFixture.Find<DetailControlToolbar>(f) != null);
                var toolbar = AutomationScreensFixture.Find<DetailControlToolbar>(form);

                var document = Preview(toolbar.btnPrint).Document;

                Assert.Equal(form.Text, document.Title);
                // A details report has no column headers; each row is a caption in cell 0 and its
                // value in cell 1.
                Assert.Null(document.Columns);
                // The stored asset's ID must appear next to the "ID:" caption, as its ToString
                // text.
                Assert.Contains(document.Rows, r => r[0] == "ID:" && r[1] == asset.ID.ToString());
                Assert.Contains(document.Rows, r => r[1] == "Delivery van");
            }
            finally
            {
                _loader.MainView.Close();
            }
        }
    
        [Fact]
        public void The_persons_user_report_shows_the_focused_person_and_the_users_report_all_of_them_with_its_buttons_in_reach()
        {
            var jane = _fixture.Store(new AccessUserPerson { Name = "Report Jane" });
            _fixture.Store(new AccessUserPerson { Name = "Report Joe" });
            try
            {
                _loader.MainView.OnShowAllAccessUserPersonsViewCommand();
                AutomationScreensFixture.Pump();
                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<AccessUserPersonListView>(f)).Single(v => v != null);
                var grid = (GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(list).MainView;
                // Row handles 0 to RowCount - 1 are scanned for the stored person, and that row is
                // focused so the selected-user report has a target; Single requires exactly one
                // match.
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(r => (grid.GetRow(r) as AccessUserPerson)?.ID == jane.ID);
                var item = (BarItem)typeof(AccessUserPersonListView).GetField("_toolbarButtonShowSelectedUserDetailedReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                var allItem = (BarItem)typeof(AccessUserPersonListView).GetField("_toolbarButtonShowUserDetailedReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);

                // Only the first call's reachability and Escape results are checked; the second
                // report is used just for its names.
                var selected = ReportedNames(item, out bool reachable, out bool escaped);
                var all = ReportedNames(allItem, out _, out _);

                Assert.True(reachable);
                Assert.True(escaped);
                Assert.Equal(new[] { "Report Jane" }, selected);
                Assert.Contains("Report Jane", all);
                Assert.Contains("Report Joe", all);
            }
            finally
            {
                _loader.MainView.Close();
                // the persons report lists every person stored
                using (var context = _fixture.ContextFactory.Create())
                {
                    // Every person whose name starts with "Report " is removed again, whichever
                    // test stored it.
                    context.RemoveRange(context.Set<AccessUserPerson>().Where(p => p.Name.StartsWith("Report ")));
                    context.SaveChanges();
                }
            }
        }

        [Fact]
        public void The_users_reports_pdf_export_is_a_pdf_written_to_the_file_chosen_in_its_save_dialog()
        {
            _fixture.Store(new AccessUserPerson { Name = "Report Ivy" });
            // A "N"-formatted GUID has 32 hex digits and no hyphens, which makes a unique file
            // name in the temp folder.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                _loader.MainView.OnShowAllAccessUserPersonsViewCommand();
                AutomationScreensFixture.Pump();
                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<AccessUserPersonListView>(f)).Single(v => v != null);
                var item = (BarItem)typeof(AccessUserPersonListView).GetField("_toolbarButtonShowUserDetailedReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                // the save dialog (the file named, then saved) on one timer, the report's PDF button on the other
                var save = new Timer { Interval = 50 };
                // Polls until a visible modal form whose type is named "DialogForm" appears, types
                // the target path into the file-name combo box (the one whose text ends in
                // ".pdf"), and presses Save. The '&' mnemonic marker is stripped before the
                // caption is compared.
                save.Tick += (s, e) =>
                {
                    var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && f.GetType().Name == "DialogForm");
                    if (dialog != null)
                    {
                        save.Stop();
                        Descendants(dialog).OfType<ComboBox>().First(c => c.Text.EndsWith(".pdf")).Text = path;
                        Descendants(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    }
                };
                var report = new Timer { Interval = 50 };
                // Waits for the modal report dialog. Once found, it starts the save timer before
                // pressing the PDF button, because that press only returns after the save dialog
                // has been dealt with. It then closes the report so that item.PerformClick below
                // can return.
                report.Tick += (s, e) =>
                {
                    var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    var view = dialog == null ? null : AutomationScreensFixture.Find<Views.AccessUsersDetailedReportView>(dialog);
                    if (view != null)
                    {
                        report.Stop();
                        save.Start();
                        AutomationScreensFixture.Find<DevExpress.XtraEditors.SimpleButton>(view, "btnExportpdf").PerformClick();
                        dialog.Close();
                    }
                };
                // The timer must run before the click, since the click blocks in the report's
                // modal loop until that dialog closes.
                report.Start();
                item.PerformClick();
                report.Dispose();
                save.Dispose();

                // A PDF file begins with the ASCII header "%PDF", so the first four characters
                // tell whether a PDF was written to the chosen path.
                Assert.Equal("%PDF", new string(System.IO.File.ReadAllText(path).Take(4).ToArray()));
            }
            finally
            {
                // File.Delete does nothing when the file does not exist, so cleanup is harmless
                // even if the export never wrote one.
                System.IO.File.Delete(path);
                _loader.MainView.Close();
            }
        }

        /// <summary>
        /// Depth-first, parent before children, over the whole control tree under the given
        /// control, excluding the control itself.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>
        /// The names of the persons the report the item opened lists; whether its DOCX and Close buttons stood in its
        /// button bar, and whether Escape closed it (else it is closed once read).
        /// </summary>
        private static string[] ReportedNames(BarItem item, out bool reachable, out bool escaped)
        {
            // Out parameters cannot be captured by a lambda, so the tick writes to these locals
            // and they are copied into the outs after the click returns.
            string[] names = null;
            bool shown = false, closed = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The topmost visible modal form; the timer stops at the first one so each report
                // is handled only once.
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    var view = AutomationScreensFixture.Find<Views.AccessUsersDetailedReportView>(dialog);
                    var grid = (GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(view, "gridControl").MainView;
                    // Every grid row is expected to be an AccessUserPerson; its Name is what the
                    // report shows.
                    names = Enumerable.Range(0, grid.RowCount).Select(r => ((AccessUserPerson)grid.GetRow(r)).Name).ToArray();
                    // A button counts as in reach when it lies inside its parent's client area.
                    // For example, a Bottom of 420 in a parent 400 pixels high fails.
                    shown = new[] { "btnExportdocx", "btnClose" }.Select(name => AutomationScreensFixture.Find<Control>(view, name))
                        .All(button => button.Bottom <= button.Parent.ClientSize.Height && button.Right <= button.Parent.ClientSize.Width);
                    // Escape is sent through the view's ProcessCmdKey, as a key handled before the
                    // focused control would get it.
                    typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new Message(), Keys.Escape });
                    // Escape counts as handled if the dialog was disposed, hidden, or given a
                    // DialogResult.
                    closed = dialog.IsDisposed || !dialog.Visible || dialog.DialogResult != DialogResult.None;
                    if (!dialog.IsDisposed)
                    {
                        // Still open after Escape: it is closed here so PerformClick can return.
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            item.PerformClick();
            timer.Dispose();
            reachable = shown;
            escaped = closed;
            return names;
        }
    }
}
