using System.Linq;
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
    }
}
