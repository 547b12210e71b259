/*
 * Drives the VoIP account add dialog end to end against a scripted SIP peer. It types the account
 * fields, then opens the test call dialog from the Test button twice, first with a wrong password
 * and then with the right one. After that it names and saves the account and checks what was
 * stored, the call button's captions and the errors that were reported. The test call dialog runs
 * inside the add dialog's callback, so the dialogs nest, and all assertions wait until both
 * dialogs have closed.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Communication.Voip;
using Dratara.Infrastructure.Communication.Voip.Tests;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The VoIP account add dialog's Test button (062's dialog), the test call dialog and 037's client, against sipp
    /// as the registrar (user 1001, password "secret") and the called party.
    /// </summary>
    public class VoipAccountScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// The class fixture's migrated database; the services built on it are where the saved
        /// account is read back from.
        /// </summary>
        private readonly MigratedDatabase _database;

        public VoipAccountScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void TheTestCallRegistersTheTypedAccountCallsAndHangsUpOrShowsWhyItWasRefused_TheAccountKeepsTheScreensDefaults()
        {
            var services = ScreensHost.CreateServices(_database);
            // sipp's dialogs: the refused registration, the registration (ended by the unregistration on Close), the call
            using (var sipp = SippServer.Start(3))
            {
                // Slot 0 holds the caption after the refused attempt, slot 1 the caption while the
                // accepted call runs, and slot 2 the caption after hanging up; the expected values
                // are "Call", "Hang up", "Call".
                var texts = new string[3];
                Assert.True(ScreensHost.RunDialog(() => new VoipAccountSettingAddViewPresenter(services, null).ShowDialog(r => { }, new AddViewParameters()), add =>
                {
                    ScreensHost.Find<TextEdit>(add, "txtAccountName").Text = "1001";
                    ScreensHost.Find<TextEdit>(add, "txtSipProxy").Text = "127.0.0.1:" + sipp.Port;
                    ScreensHost.Find<TextEdit>(add, "txtDomain").Text = "127.0.0.1";
                    ScreensHost.Find<TextEdit>(add, "txtLogin").Text = "1001";
                    // The wrong password goes first, so the refused registration comes before the
                    // accepted one. Only the password field changes between the two runs.
                    foreach (var password in new[] { "wrong", "secret" })
                    {
                        ScreensHost.Find<TextEdit>(add, "txtPassword").Text = password;
                        Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<SimpleButton>(add, "btnTest").PerformClick(), call =>
                        {
                            ScreensHost.Find<TextEdit>(call, "txtPhoneNumber").Text = "100";
                            var button = ScreensHost.Find<SimpleButton>(call, "btnCall");
                            button.PerformClick();
                            if (password == "secret")
                            {
                                texts[1] = button.Text;
                                // sipp answers at once; the hang-up of the answered call is a BYE
                                Thread.Sleep(1000);
                                button.PerformClick();
                            }
                            // After a refused registration the caption stays "Call", which is
                            // stored in slot 0. After the hang-up the caption is back to "Call",
                            // which is stored in slot 2.
                            texts[password == "secret" ? 2 : 0] = button.Text;
                            ScreensHost.Find<SimpleButton>(call, "btnClose").PerformClick();
                        }));
                    }
                    ScreensHost.Find<TextEdit>(add, "txtName").Text = "Reception";
                    ScreensHost.Find<SimpleButton>(add, "btnOK").PerformClick();
                }));

                // the dialog opened with the account screen's defaults: UDP, the least keep-alive interval
                var account = services.GetService<IServerProxy>().GetService<IVoipAccountSettingProxyService>().GetAll().Single(a => a.Name == "Reception");
                // The transport is compared as a byte and the keep-alive as 5. The password must
                // be the last one typed, "secret".
                Assert.Equal(((byte)VoipTransportType.Udp, 5, "secret"), (account.TransportType, account.KeepAliveInterval, account.Password));

                Assert.Equal(new[] { "Call", "Hang up", "Call" }, texts);
                // Only the 403 refusal is reported; the accepted call adds no error.
                Assert.Equal(new[] { ErrorMessage.GetDescriptionWithStatusCode(403) }, ScreensHost.Errors(services));
                // The peer's output is the failure message, so a non-zero exit shows its log.
                Assert.True(sipp.WaitForExit() == 0, sipp.Output);
            }
        }
    }
}
