using DevExpress.XtraEditors;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The look-ups that show a field by name: the entry wizard's network choice.
    /// </summary>
    public class ColumnsLookupsTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public ColumnsLookupsTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void The_entry_wizards_network_choice_names_the_controllers_network()
        {
            var controller = _fixture.Store(new AccessController { Name = "Gate controller", Network = new Network { Name = "Gate LAN" } });
            string network = null;

            RunDialog(new Common.EntryCreateWizardViewPresenter(_fixture.Services(), null), new Common.EntryCreateWizardViewParameters(controller.ID), view =>
            {
                network = Find<LookUpEdit>(view, "lueNetwork").Text;
            });

            Assert.Equal("Gate LAN", network);
        }
    }
}
