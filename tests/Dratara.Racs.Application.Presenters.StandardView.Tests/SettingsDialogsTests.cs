/*
 * Tests that open the product, VoIP account, TCP and HTTP settings dialogs through their
 * presenters, fill them in and check the result. Each test gets services from ScreensHost over the
 * migrated database, which all tests in the class share. AddAsTyped hands ScreensHost.RunDialog
 * the opening call and an action that sets each named editor and clicks OK. Each test then reads
 * the saved row back through the same server proxy's data service and compares it with what was
 * typed.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The plain product and gate settings dialogs and 062's HTTP settings add dialog as the program opens them.</summary>
    public class SettingsDialogsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Built per test instance, because xUnit constructs the class for every test, but on the
        /// one database fixture the whole class shares.
        /// </summary>
        private readonly IServiceProvider _services;

        public SettingsDialogsTests(MigratedDatabase database)
        {
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Resolves the IServerProxy first and asks it for T, so reads go through the same data
        /// services the dialogs save through.
        /// </summary>
        private T Service<T>() where T : class => _services.GetService<IServerProxy>().GetService<T>();

        /// <summary>
        /// Fills the editors in the order the pairs are given and only then presses OK, so a dialog
        /// that validates on OK sees every value already set.
        /// </summary>
        private void AddAsTyped(System.Action open, params (string Editor, string Text)[] typed)
        {
            Assert.True(ScreensHost.RunDialog(open, dialog =>
            {
                foreach (var (editor, text) in typed)
                {
                    // Editors are located by control name, so the names passed by each test must
                    // match the dialog's designer names exactly.
                    var control = ScreensHost.Find<Control>(dialog, editor);
                    // A NumericUpDown takes its number through Value as a decimal. Parsing with
                    // the invariant culture makes "2.5" mean two and a half under any machine
                    // culture. A value outside the control's Minimum and Maximum throws instead of
                    // being clamped.
                    if (control is NumericUpDown number)
                    {
                        number.Value = decimal.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // Any other control gets the raw text through Text.
                        control.Text = text;
                    }
                }
                // Clicking OK is what stores the row; the assertions after AddAsTyped depend on
                // it.
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
        }

        [Fact]
        public void AProductAddedInItsDialogIsStoredAsTyped()
        {
            // The price text "2.5" is expected back as the decimal 2.5m in UnitPrice.
            AddAsTyped(() => new ProductAddViewPresenter(_services, null).ShowDialog(r => { }, new AddViewParameters()),
                ("Name", "Coffee"), ("Code", "C-1"), ("UnitPrice", "2.5"));

            // Single fails if no product or more than one product is named "Coffee" in the shared
            // database, so names used here must be unique across the class.
            var product = Service<IProductProxyService>().GetAll().Single(p => p.Name == "Coffee");
            Assert.Equal("C-1", product.Code);
            Assert.Equal(2.5m, product.UnitPrice);
        }

        [Fact]
        public void AVoipAccountsEditDialogShowsTheCaptionsItsAddDialogShows()
        {
            // An existing account is inserted first so that the edit dialog has an id to load.
            var id = Service<IVoipAccountSettingProxyService>().Insert(new Racs.Domain.MainModule.Entities.VoipAccountSetting { Name = "Front desk" });
            // Reads the layout captions of the private fields groupGeneral and itemSipProxy on the
            // details control by reflection. If either field is renamed, GetField returns null and
            // the call throws.
            string[] Captions(Form dialog)
            {
                var details = ScreensHost.Find<Control>(dialog, "voipAccountSettingDetailsControl");
                return new[] { "groupGeneral", "itemSipProxy" }.Select(f => ((DevExpress.XtraLayout.BaseLayoutItem)details.GetType()
                    .GetField(f, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(details)).Text).ToArray();
            }
            string[] added = null, edited = null;
            // The add dialog is only read and then closed, so nothing is saved from it.
            Assert.True(ScreensHost.RunDialog(() => new VoipAccountSettingAddViewPresenter(_services, null).ShowDialog(r => { }, new AddViewParameters()), dialog =>
            {
                added = Captions(dialog);
                dialog.Close();
            }));
            Assert.True(ScreensHost.RunDialog(() => new VoipAccountSettingEditViewPresenter(_services, null).ShowDialog(r => { }, new EditViewParameters { Id = id }), dialog =>
            {
                edited = Captions(dialog);
                dialog.Close();
            }));

            // The captions must be non-blank, and they must be equal pairwise in the same order in
            // both dialogs.
            Assert.DoesNotContain(added, string.IsNullOrWhiteSpace);
            Assert.Equal(added, edited);
        }

        [Fact]
        public void TcpSettingsAddedInTheirDialogAreStoredAsTyped()
        {
            // The port text "9100" is expected back as the integer 9100.
            AddAsTyped(() => new TcpSettingsAddViewPresenter(_services, null).ShowDialog(r => { }, new AddViewParameters()),
                ("Name", "Gate"), ("IpAddress", "127.0.0.1"), ("Port", "9100"));

            var settings = Service<ITcpSettingsProxyService>().GetAll().Single(s => s.Name == "Gate");
            Assert.Equal("127.0.0.1", settings.IpAddress);
            Assert.Equal(9100, settings.Port);
        }

        [Fact]
        public void HttpSettingsAddedInTheirDialogAreStoredAsTyped()
        {
            // The HTTP dialog's editors carry the txt prefix in their names, unlike the editors in
            // the other add dialogs here.
            AddAsTyped(() => new HttpSettingsAddViewPresenter(_services, null).ShowDialog(r => { }, new AddViewParameters()),
                ("txtName", "Lift API"), ("txtUrlServer", "http://127.0.0.1:8080"), ("txtUrlApi", "/api/v1"));

            var settings = Service<IHttpSettingsProxyService>().GetAll().Single(s => s.Name == "Lift API");
            Assert.Equal("http://127.0.0.1:8080", settings.UrlServer);
            Assert.Equal("/api/v1", settings.UrlApi);
        }
    }
}
