using System;
using System.Diagnostics;
using System.Linq;
using CameraStandIns;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The hardware documents' commands whose handlers did nothing, run as the program opens their documents.
    /// </summary>
    public class HandlersHardwareTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly ServiceContainer _services;

        public HandlersHardwareTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        private static void Spin(Form dialog, string name, int value)
        {
            ScreensHost.Find<SpinEdit>(dialog, name).EditValue = (decimal)value;
        }

        /// <summary>Pumps the dialog's messages until the condition holds (at most 10 seconds).</summary>
        private static bool Within(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 10000)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return condition();
        }

        [Fact]
        public void The_image_and_video_link_dialogs_preview_the_chosen_channel_until_they_close()
        {
            using (var stream = new RtspServerStandIn())
            {
                var camera = new CctvDevice { Name = "Yard camera", Provider = "RTSP", Address = "127.0.0.1", Port = stream.Port, AdditionalParameters = "/live" };
                _database.Save(camera);
                _database.Save(new CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "1", Name = "Yard" });
                foreach (var open in new Action[]
                {
                    () => new ImageLinkAddViewPresenter(_services, null).ShowDialog(r => { }),
                    () => new VideoLinkAddViewPresenter(_services, null).ShowDialog(r => { })
                })
                {
                    var played = false;
                    Assert.True(ScreensHost.RunDialog(open, dialog =>
                    {
                        ScreensHost.Find<LookUpEdit>(dialog, "lueDevice").EditValue = camera.ID;
                        ScreensHost.Find<LookUpEdit>(dialog, "lueDeviceChannel").EditValue = "1";
                        played = Within(() => stream.Players == 1);
                        ScreensHost.Find<SimpleButton>(dialog, "btnCancel").PerformClick();
                    }));
                    Assert.True(played);
                    Assert.True(Within(() => stream.Players == 0));
                }
            }
        }

        [Fact]
        public void The_cctv_device_dialog_shows_the_rtsp_link_of_its_fields_and_locks_the_login_for_the_programs_windows_account()
        {
            var shown = new System.Collections.Generic.List<object>();
            Assert.True(ScreensHost.RunDialog(() => new CctvDeviceAddViewPresenter(_services, null).ShowDialog(r => { }), dialog =>
            {
                var link = ScreensHost.Find<TextEdit>(dialog, "txtRtspAddress");
                var user = ScreensHost.Find<TextEdit>(dialog, "txtUser");
                var authentication = ScreensHost.Find<ImageComboBoxEdit>(dialog, "CmbAuthentication");
                ScreensHost.Find<TextEdit>(dialog, "txtAddress").Text = "10.1.2.3";
                ScreensHost.Find<SpinEdit>(dialog, "spinPort").EditValue = 8554m;
                user.Text = "viewer";
                ScreensHost.Find<TextEdit>(dialog, "txtPassword").Text = "secret";
                ScreensHost.Find<TextEdit>(dialog, "txtAdditionalParameters").Text = "/live";
                shown.Add(link.Text);
                ScreensHost.Find<SpinEdit>(dialog, "spinPort").EditValue = 554m;
                ScreensHost.Find<TextEdit>(dialog, "txtPassword").Text = "";
                shown.Add(link.Text);
                authentication.EditValue = (byte)CctvAuthenticationType.WindowsNtlm;
                shown.Add(user.Properties.ReadOnly);
                authentication.EditValue = (byte)CctvAuthenticationType.WindowsBasic;
                shown.Add(user.Properties.ReadOnly);
                shown.Add(user.Text);
                ScreensHost.Find<SimpleButton>(dialog, "btnCancel").PerformClick();
            }));
            Assert.Equal(new object[] { "rtsp://viewer:secret@10.1.2.3:8554/live", "rtsp://viewer@10.1.2.3/live", true, false, "viewer" }, shown);
        }

        [Fact]
        public void The_doors_bulk_edit_stores_the_pulse_extended_pulse_and_open_too_long_times_on_the_selected_doors()
        {
            var controller = new AccessController { Name = "Bulk controller", Network = new Network { Name = "Bulk LAN" } };
            _database.Save(controller);
            _database.Save(new[] { "Front", "Back", "Side" }.Select(name => new AccessDoor
                { Name = name, AccessControllerID = controller.ID, DoorPulseTime = 5, DoorExtendedPulseTime = 10, DoorOpenTooLongTime = 30 }).ToArray());

            var document = new AccessDoorMasterDetailsViewPresenter(_services, controller.ID + "_Doors");
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ByMasterForeignKey, Id = controller.ID });
            ScreensHost.Pump();
            var list = (Control)document.ListPresenter.View;
            var grid = (GridView)ScreensHost.Find<GridControl>(list).MainView;
            grid.ClearSelection();
            grid.SelectRow(0);
            grid.SelectRow(1);
            var selected = grid.GetSelectedRows().Select(handle => ((AccessDoor)grid.GetRow(handle)).Name).ToList();
            Assert.Equal(2, selected.Count);
            try
            {
                var bulkEdit = ScreensHost.Find<BarDockControl>(list).Manager.Items.Cast<BarItem>().Single(i => i.Name == "_toolbarItemBulkEdit");
                Assert.True(ScreensHost.RunDialog(() => bulkEdit.PerformClick(), dialog =>
                {
                    Spin(dialog, "spinDoorPulseTime", 7);
                    Spin(dialog, "spinDoorExtendedPulseTime", 12);
                    Spin(dialog, "spinDoorOpenTooLong", 40);
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
                ScreensHost.Pump();

                var stored = _services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>().GetByControllerId(controller.ID);
                Assert.Equal(new[] { "7 12 40", "7 12 40", "5 10 30" }, stored.OrderBy(d => selected.Contains(d.Name) ? 0 : 1)
                    .Select(d => $"{d.DoorPulseTime} {d.DoorExtendedPulseTime} {d.DoorOpenTooLongTime}"));
                Assert.Equal(new[] { 7, 7, 5 }, Enumerable.Range(0, grid.RowCount).Select(handle => ((AccessDoor)grid.GetRow(handle)).DoorPulseTime));
            }
            finally
            {
                list.FindForm().Close();
            }
        }

        [Fact]
        public void The_kone_doors_edit_many_stores_the_times_on_the_selected_floors()
        {
            var controller = new AccessController { Name = "Bulk lifts", Type = AccessControllerType.Kone, Network = new Network { Name = "Lifts LAN" } };
            _database.Save(controller);
            _database.Save(new[] { "Floor 1", "Floor 2" }.Select(name => new AccessDoor { Name = name, AccessControllerID = controller.ID, DoorPulseTime = 5 }).ToArray());

            var document = new KoneAccessDoorMasterDetailsViewPresenter(_services, controller.ID + "_Floors");
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ByMasterForeignKey, Id = controller.ID });
            ScreensHost.Pump();
            var list = (Presentation.WindowsForms.Views.KoneAccessDoorListView)document.ListPresenter.View;
            var grid = (GridView)ScreensHost.Find<GridControl>(list).MainView;
            grid.ClearSelection();
            grid.SelectRow(0);
            var selected = ((AccessDoor)grid.GetRow(0)).Name;
            try
            {
                Assert.True(ScreensHost.RunDialog(() => list.OnEditManyCommand(), dialog =>
                {
                    Spin(dialog, "spinDoorPulseTime", 7);
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));

                var stored = _services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>().GetByControllerId(controller.ID);
                Assert.Equal(new[] { 7, 5 }, stored.OrderBy(d => d.Name == selected ? 0 : 1).Select(d => d.DoorPulseTime));
            }
            finally
            {
                list.FindForm().Close();
            }
        }
    }
}
