/*
 * Checks that an SMS gateway's stored parameters show up in their named fields of the details
 * view. Each parameter is a name-value pair on the gateway. The test saves a gateway with two
 * parameters, puts a details view on a shown form, and attaches a presenter to it. ShowDetails
 * loads the gateway by ID, and after messages are pumped each parameter's value must appear in its
 * text box.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The SMS gateways' details on 062's view, the application's data services and a migrated database.
    /// </summary>
    public class SmsGateScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// The fixture is kept so that the test can save its gateway before showing it.
        /// </summary>
        private readonly MigratedDatabase _database;

        public SmsGateScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void AGatewaysDetailsShowTheStoredParametersOfItsProvider()
        {
            var services = ScreensHost.CreateServices(_database);
            // Provider 0 with ServerAddress and SenderName parameters. Each name must match a
            // field the view shows for that provider.
            var gate = new SmsGate
            {
                Name = "Office",
                Provider = 0,
                Parameters = new List<SmsGateParameter>
                {
                    new SmsGateParameter { Name = "ServerAddress", Value = "127.0.0.1" },
                    new SmsGateParameter { Name = "SenderName", Value = "Desk" }
                }
            };
            _database.Save(gate);

            // The view is built directly and shown on a plain form, because the presenter is
            // attached to an existing view here rather than opening its own.
            var view = new Racs.Presentation.WindowsForms.Views.SmsGateDetailsView { Dock = DockStyle.Fill };
            var form = new Form();
            form.Controls.Add(view);
            form.Show();
            try
            {
                var presenter = new SmsGateDetailsViewPresenter(services, null);
                ((IPaneViewPresenter)presenter).AttachView(view, null, null);
                // Loads the saved gateway by ID. The gateway's ID is read from the object after
                // Save.
                presenter.ShowDetails(gate.ID);
                // Lets the view apply the loaded values before its text boxes are read.
                ScreensHost.Pump();
                Assert.Equal("127.0.0.1", ScreensHost.Find<TextEdit>(view, "txtServerAddress").Text);
                Assert.Equal("Desk", ScreensHost.Find<TextEdit>(view, "txtSenderName").Text);
            }
            finally
            {
                // Closing in finally removes the form even when an assertion fails.
                form.Close();
            }
        }
    }
}
