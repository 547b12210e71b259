using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Dratara.Application.Commands.CommandManager;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The add dialogs and wizards get the states of the commands their views read (with the program's command manager):
    /// the data export wizard, opened by the main window's export command, allows Back only past its first page.
    /// </summary>
    public class AddwizCommandStatesTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public AddwizCommandStatesTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void The_export_wizard_allows_back_only_past_its_first_page()
        {
            var services = _fixture.Services();
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            bool[] allowBack = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                var wizard = AutomationScreensFixture.Find<WizardControl>(dialog);
                var first = wizard.SelectedPage.AllowBack;
                wizard.PerformNext();
                allowBack = new[] { first, wizard.SelectedPage.AllowBack };
                dialog.Close();
            };
            timer.Start();
            new MainViewPresenter(services, null).OnExportCommand();
            timer.Dispose();

            Assert.Equal(new[] { false, true }, allowBack);
        }
    }
}
