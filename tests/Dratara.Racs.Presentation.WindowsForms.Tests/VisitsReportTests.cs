/*
 * Drives the visits report through the real main window and checks the rows it shows, its End
 * button and its exports. The constructor builds a service container around the fixture's server
 * proxy, the logged-in operator and the program's command and view services, then shows the main
 * view and pumps messages. xUnit creates a new instance for each test, so each test gets its own
 * window. The fixture, and so its stored data, is shared by every test in the class, which is why
 * rows are picked by VisitID rather than counted. Each test closes the main view in its finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandTargetManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The visits report as the main window's command opens it (062's window and view loader, 059's report view), on
    /// visits stored directly, as the program that plans them stores them.
    /// </summary>
    public class VisitsReportTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// Exists only to set the loader's Services; the tests reach the window and its MDI
        /// children through its MainView.
        /// </summary>
        private class MainWindowLoader : ViewLoader
        {
            public MainWindowLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }
        }

        /// <summary>
        /// Backs an IApp proxy that has no target: the CurrentOperator getter returns the fixed
        /// operator and every other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly MainWindowLoader _loader;
        private readonly AutomationScreensFixture _fixture;

        public VisitsReportTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
            var services = new ServiceContainer();
            services.AddService(fixture.ServerProxy);
            // The server proxy logs in the same operator that the IApp proxy reports, so client
            // and server agree on who is logged in.
            fixture.ServerProxy.GetService<IAuthorizationService>().Login(LoggedIn.Operator);
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService<ICommandTargetManager>(CommandTargetManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The colour service is static and shared, so it is created only when nothing has set
            // it yet, and later constructors reuse that instance.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            // The assignment is inline so that the field holds the same loader the container hands
            // out.
            services.AddService<IViewLoader>(_loader = new MainWindowLoader(services));
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            // ShowView has already run through the loader, so its MainView is the window to show
            // here.
            _loader.MainView.Show();
            // Lets the window's pending messages run before any test touches its controls.
            AutomationScreensFixture.Pump();
        }

        /// <summary>
        /// Stores a visitor, then a visit whose planned end is two hours after its planned start.
        /// For example, a visit planned at 10:00 ends at 12:00. A Planned visit gets no Start, and
        /// any other status starts at its planned start.
        /// </summary>
        private Visit StoreVisit(string visitorName, DateTime plannedStart, VisitStatus status)
        {
            var visitor = _fixture.Store(new AccessUserVisitor { Name = visitorName });
            return _fixture.Store(new Visit { AccessUserVisitorID = visitor.ID, PlannedStart = plannedStart, PlannedEnd = plannedStart.AddHours(2),
                Start = status == VisitStatus.Planned ? (DateTime?)null : plannedStart, Status = (byte)status });
        }

        /// <summary>The main window's visits report command run (its button needs the licence), the report's range set to the days.</summary>
        private Views.VisitsReportView OpenReport(DateTime from, DateTime to)
        {
            ((IMainViewEvents)_loader.MainView).OnShowVisitReportCommand();
            AutomationScreensFixture.Pump();
            // Looks for the report view inside each MDI child; Single needs exactly one child to
            // hold it.
            var report = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.VisitsReportView>(f)).Single(v => v != null);
            ShowRange(report, from, to);
            return report;
        }

        private static void ShowRange(Views.VisitsReportView report, DateTime from, DateTime to)
        {
            // Setting both editors and then pumping lets the view reload its grid for the new
            // range before the rows are read.
            AutomationScreensFixture.Find<DateEdit>(report, "dateEditFrom").EditValue = from;
            AutomationScreensFixture.Find<DateEdit>(report, "dateEditTo").EditValue = to;
            AutomationScreensFixture.Pump();
        }

        /// <summary>
        /// Copies the grid's data source into a list, so a list already read does not change when
        /// the view reloads.
        /// </summary>
        private static List<VisitReportViewData> Rows(Views.VisitsReportView report) =>
            ((IEnumerable<VisitReportViewData>)AutomationScreensFixture.Find<GridControl>(report).DataSource).ToList();

        [Fact]
        public void The_report_lists_a_stored_visit_for_the_days_of_its_planned_start_only()
        {
            try
            {
                // A visit at 10:00 falls inside a one-day range on its own day. A range that
                // begins the next day must leave it out.
                var visit = StoreVisit("Olga Guest", new DateTime(2026, 7, 1, 10, 0, 0), VisitStatus.Planned);

                var report = OpenReport(new DateTime(2026, 7, 1), new DateTime(2026, 7, 1));
                var row = Rows(report).Single(r => r.VisitID == visit.ID);
                Assert.Equal("Olga Guest", row.VisitorName);
                // The status column holds the enum member's name, not its stored byte.
                Assert.Equal(nameof(VisitStatus.Planned), row.VisitStatus);

                ShowRange(report, new DateTime(2026, 7, 2), new DateTime(2026, 7, 9));
                Assert.DoesNotContain(Rows(report), r => r.VisitID == visit.ID);
            }
            finally
            {
                // Closes the window even when an assertion fails, so it does not stay open after
                // the test.
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void Only_a_started_visit_can_be_ended_and_ending_it_stores_its_end_and_status()
        {
            try
            {
                var day = new DateTime(2026, 7, 15);
                // Two visits on the same day: one still planned at 09:00 and one started at 10:00.
                var planned = StoreVisit("Pavel Guest", day.AddHours(9), VisitStatus.Planned);
                var started = StoreVisit("Rita Guest", day.AddHours(10), VisitStatus.Started);
                var report = OpenReport(day, day);
                // The grid hosts a WinForms DataGridView, so rows are chosen through its
                // CurrentCell.
                var table = AutomationScreensFixture.Find<GridControl>(report).Controls.OfType<DataGridView>().Single();
                var end = AutomationScreensFixture.Find<SimpleButton>(report, "btnEndVisit");
                var rows = Rows(report);

                // The index in the read rows is used as the DataGridView's row index, which
                // assumes both lists are in the same order.
                table.CurrentCell = table.Rows[rows.FindIndex(r => r.VisitID == planned.ID)].Cells[0];
                AutomationScreensFixture.Pump();
                Assert.False(end.Enabled);
                table.CurrentCell = table.Rows[rows.FindIndex(r => r.VisitID == started.ID)].Cells[0];
                AutomationScreensFixture.Pump();
                Assert.True(end.Enabled);
                // Taking the time one second early leaves room for clock granularity when the
                // stored End is compared.
                var before = DateTime.Now.AddSeconds(-1);
                end.PerformClick();

                // A new context reads the values from the database rather than from the report's
                // own objects.
                using (var context = _fixture.ContextFactory.Create())
                {
                    var stored = context.Set<Visit>().Single(v => v.ID == started.ID);
                    Assert.Equal((byte)VisitStatus.Ended, stored.Status);
                    Assert.InRange(stored.End.Value, before, DateTime.Now.AddSeconds(1));
                    Assert.Equal((byte)VisitStatus.Planned, context.Set<Visit>().Single(v => v.ID == planned.ID).Status);
                }
                // After the click the report's rows must show the new status too.
                Assert.Equal(nameof(VisitStatus.Ended), Rows(report).Single(r => r.VisitID == started.ID).VisitStatus);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }
    
        [Fact]
        public void The_report_is_read_only_and_exports_pdf_xlsx_and_docx_each_in_its_own_format()
        {
            // A unique temporary folder keeps exports from different runs apart; it is deleted
            // with everything in it.
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            try
            {
                StoreVisit("Ida Export", new DateTime(2026, 8, 3, 9, 0, 0), VisitStatus.Planned);
                var report = OpenReport(new DateTime(2026, 8, 3), new DateTime(2026, 8, 3));
                Assert.True(AutomationScreensFixture.Find<GridControl>(report).Controls.OfType<System.Windows.Forms.DataGridView>().Single().ReadOnly);

                string File(string format) => System.IO.Path.Combine(folder, "visits." + format);
                foreach (var format in new[] { "pdf", "xlsx", "docx" })
                {
                    report.ExportData("Visits", null, "Admin", "today", format, File(format));
                }
                // A PDF file begins with the bytes "%PDF", so the first four characters identify
                // the format.
                Assert.Equal("%PDF", new string(System.IO.File.ReadAllText(File("pdf")).Take(4).ToArray()));
                // Opening the files with the Open XML SDK checks that they are valid packages of
                // the right kind, and the visitor's name must appear in their text.
                using (var xlsx = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(File("xlsx"), false))
                    Assert.Contains("Ida Export", xlsx.WorkbookPart.WorksheetParts.Single().Worksheet.InnerText);
                using (var docx = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(File("docx"), false))
                    Assert.Contains("Ida Export", docx.MainDocumentPart.Document.InnerText);
            }
            finally
            {
                System.IO.Directory.Delete(folder, true);
                _loader.MainView.Close();
            }
        }
}
}
