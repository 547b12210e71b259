/*
 * Drives the alerts pane's list presenter directly with Update on in-memory event log entries.
 * IApp is stubbed with Castle DynamicProxy interceptors that report a logged-in operator. The
 * first test checks that only an entry flagged by that operator becomes an alert, and that
 * confirming it stores the confirmation on the alarm with the matching entry id. It then checks
 * the Confirm all button on the shown toolbar. The second test links an access point to a camera
 * channel, then checks that the alert there is marked as previewable and that its preview dialog
 * shows that channel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Castle.DynamicProxy;
using Dratara.Application;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The alerts pane: an entry the operator flagged becomes an alert, and one whose event requires
    /// confirmation keeps the pane from closing until it is confirmed; the confirmation is stored on the entry's alarm.
    /// </summary>
    public class AlertsPaneTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public AlertsPaneTests(MigratedDatabase database)
        {
            _database = database;
        }

        internal class LoggedIn : IInterceptor
        {
            public void Intercept(IInvocation invocation)
            {
                // The current operator is reported with ID 7; every other intercepted member
                // returns null.
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? new Operator { ID = 7 } : null;
            }
        }

        /// <summary>
        /// Collects every ToolStrip at any depth below the control.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<ToolStrip> Strips(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => (c is ToolStrip s ? new[] { s } : new ToolStrip[0]).Concat(Strips(c)));

        [Fact]
        public void AFlaggedEntryThatRequiresConfirmationKeepsThePaneUntilConfirmed()
        {
            var services = ScreensHost.CreateServices(_database);
            // EventLogEntryID 2 matches the flagged entry below, so confirming that entry finds
            // this stored alarm.
            var alarm = new Alarm { EventLogEntryID = 2, LoggedOn = DateTime.Now };
            // the confirmation is logged under the operator who confirms, stored as the logged-in one is
            var guard = new Operator { Name = "Guard", Login = "guard" };
            _database.Save(alarm, guard);
            // The stubbed IApp reports the stored guard as the current operator, which makes
            // guard's ID the one that flags count for and that confirmation is stored under.
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new AlarmStackTests.LoggedIn { Operator = guard }));
            var pane = new AlertMasterDetailsViewPresenter(services, null);
            var arrived = 0;
            pane.AlertArrived += (s, e) => arrived++;
            var view = new AlertMasterDetailsView();
            // Reading Handle creates the view's window before the presenter gets it, without
            // showing a form.
            var handle = view.Handle;
            pane.View = view;
            var list = (AlertListViewPresenter)pane.ListPresenter;

            // Entry 1 is flagged by another operator (guard.ID + 1) and entry 2 by guard. Only
            // entry 2 should arrive, which the next two checks confirm.
            list.Update(new[]
            {
                new EventLogEntry { ID = 1, Event = new Event { ConfirmationRequired = true }, Flags = new[] { new EventLogEntryFlag { OperatorID = guard.ID + 1 } } },
                new EventLogEntry { ID = 2, Event = new Event { ConfirmationRequired = true }, Flags = new[] { new EventLogEntryFlag { OperatorID = guard.ID } } }
            });

            Assert.Equal(1, arrived);
            Assert.Null(list.GetAlert(1));
            Assert.True(pane.IsAnyNotConfirmedAlert());
            list.OnConfirmAllCommand();
            Assert.False(pane.IsAnyNotConfirmedAlert());
            var stored = services.GetService<IServerProxy>().GetService<IAlarmProxyService>().GetById(alarm.ID);
            Assert.True(stored.Confirmed);
            Assert.Equal(guard.ID, stored.ConfirmedBy);

            // The toolbar's Confirm all button, whose picture is blank here, shows its caption.
            var form = new Form();
            // The view is shown on a form so that its toolbar items are laid out before their
            // display style is read.
            form.Controls.Add(view);
            form.Show();
            ScreensHost.Pump();
            var confirmAll = Strips(view).SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Text == "Confirm all");
            Assert.NotEqual(ToolStripItemDisplayStyle.Image, confirmAll.DisplayStyle);
            form.Close();
            view.Dispose();
            pane.Dispose();
        }

        [Fact]
        public void AnAlertAtAnAccessPointWithAVideoLinkIsMarkedAndPreviewsItsCameras()
        {
            var services = ScreensHost.CreateServices(_database);
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            var camera = new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Dock camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 };
            var dock = new AccessPoint { Name = "Dock" };
            _database.Save(camera, dock);
            // The link ties camera channel "1" to the dock through the access point object code
            // and its ID. The channel row gives that channel the name the preview is expected to
            // show.
            _database.Save(new Dratara.Infrastructure.Cctv.Persistance.VideoLink { Name = "Dock video", DeviceID = camera.ID, DeviceChannel = "1",
                    ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessPoint, ObjectID = dock.ID },
                new Dratara.Infrastructure.Cctv.Persistance.CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "1", Name = "Dock lane" });
            var pane = new AlertMasterDetailsViewPresenter(services, null);
            var view = new AlertMasterDetailsView();
            var form = new Form();
            form.Controls.Add(view);
            form.Show();
            pane.View = view;
            var list = (AlertListViewPresenter)pane.ListPresenter;
            string previewed = null;
            try
            {
                // OperatorID 7 matches the operator that LoggedIn reports, so this entry becomes
                // an alert.
                list.Update(new[] { new EventLogEntry { ID = 61, AccessPointID = dock.ID, Event = new Event(), Flags = new[] { new EventLogEntryFlag { OperatorID = 7 } } } });
                ScreensHost.Pump();
                Assert.True(list.GetAlert(61).IsCctvPreviewAvailable);
                Assert.True(ScreensHost.RunDialog(list.OnShowPreview, preview =>
                {
                    // The preview is read through its view interface to reach the selected
                    // channel's description.
                    previewed = ((Dratara.Racs.Application.Views.StandardView.Common.ICctvDeviceChannelPreviewView)ScreensHost.Find<CctvDeviceChannelPreviewView>(preview))
                        .SelectedChannel.Channel.ChannelDescription;
                    preview.Close();
                }));
            }
            finally
            {
                form.Close();
                pane.Dispose();
            }
            // Checked after the finally block, so the form and pane are closed even if the preview
            // never opened.
            Assert.Equal("Dock lane", previewed);
        }
    }
}
