/*
 * Opens the data export wizard through the main view presenter's export command, inside
 * ScreensHost.RunDialog, and steps it with PerformNext. It records the page index at which the
 * wizard stops, then reads the file it wrote. The event log row is stored through the shared
 * fixture first, and the temporary file is deleted after reading.
 */
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.MainView;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The data export wizard (059's view), opened by the main window's export command through the presenter manager
    /// and the view loader, writing through the export provider the application registers.
    /// </summary>
    public class DataExportScreensTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public DataExportScreensTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void The_export_command_opens_the_wizard_which_writes_the_event_log_in_the_rcp_master_format()
        {
            _fixture.Store(new EventLogEntry { LoggedOn = new System.DateTime(2026, 3, 5, 8, 15, 0), Event = new Event { Code = 611, Name = "Passage" },
                PersonID = 12, Details = "4", NetworkID = 3, ControllerID = 7 });
            // A GUID in the file name keeps each run's output file separate in the temp folder.
            var path = Path.Combine(Path.GetTempPath(), "data-export-" + System.Guid.NewGuid() + ".txt");
            int[] pages = null;

            Assert.True(ScreensHost.RunDialog(new MainViewPresenter(_fixture.Services(), null).OnExportCommand, dialog =>
            {
                var wizard = ScreensHost.Find<WizardControl>(dialog);
                wizard.PerformNext();
                wizard.PerformNext();
                // no destination file: the settings page stays
                wizard.PerformNext();
                // With no destination, the third Next leaves the wizard on page 2; the second slot
                // is filled after the path is typed.
                pages = new[] { wizard.SelectedPageIndex, 0 };
                ScreensHost.Find<ButtonEdit>(dialog, "txtDestinationFilePath").Text = path;
                // With the path set, two more steps reach page 4, and the file is written.
                wizard.PerformNext();
                wizard.PerformNext();
                pages[1] = wizard.SelectedPageIndex;
                dialog.Close();
            }));

            Assert.Equal(new[] { 2, 4 }, pages);
            var lines = File.ReadAllLines(path);
            File.Delete(path);
            Assert.Equal("RCP Master (4.4.1.586)", lines[0]);
            // The stored entry appears as its timestamp, person, details and network and
            // controller IDs, separated by semicolons and slashes.
            Assert.Contains("2026-03-05T08:15:00;12;4;3/7/0", lines);
        }
    }
}
