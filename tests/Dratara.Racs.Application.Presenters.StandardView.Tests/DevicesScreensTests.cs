/*
 * Checks the device screens against a migrated database shared by the class. Some tests open a
 * master-details document and add a server through its toolbar. Others run an edit or add dialog
 * on a stored row by typing into its named controls and pressing OK. Every test builds its own
 * services over the fixture and seeds rows with the fixture's Save. It then reads the outcome back
 * through the server proxy's data services, or through the grid's column, rather than trusting the
 * dialog alone. Documents are closed in finally blocks so a failing assert does not leave their
 * forms open for the next test.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The communication servers', virtual controllers' and CCTV channels' screens on the WinForms views, the application's
    /// data services and a migrated database.
    /// </summary>
    public class DevicesScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Shared by all tests in the class, so names and lookups must not depend on the database
        /// being empty.
        /// </summary>
        private readonly MigratedDatabase _database;

        public DevicesScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void A_communication_servers_virtual_controller_servers_are_listed_and_one_added_there_belongs_to_it()
        {
            var services = ScreensHost.CreateServices(_database);
            var own = new CommunicationServer { Name = "Own server", ServiceAddress = "127.0.0.1", IsActive = true };
            var other = new CommunicationServer { Name = "Other server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(own, other);
            _database.Save(new VirtualControllerServer { Name = "Other's VC server", Address = "127.0.0.1", CommunicationServerID = other.ID });
            // The presenter gets a string naming the own server's ID, and the ParentId parameters
            // on the next line carry the same ID.
            var presenter = new VirtualControllerServerMasterDetailsViewPresenter(services, "CommunicationServerID " + own.ID);
            // ParentId parameters with the own server's ID limit the document to that server's
            // virtual controller servers.
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ParentId, Id = own.ID });
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                // The other server's VC server is not listed, so the list starts empty.
                Assert.Empty(ScreensHost.Column(view, "Name"));

                // The toolbar's add button opens the add dialog, and the second lambda fills its
                // name and address and presses OK.
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<ListControlToolbar>(view).btnAdd.PerformClick(), dialog =>
                {
                    ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Own VC server";
                    ScreensHost.Find<TextEdit>(dialog, "txtIpAddress").Text = "127.0.0.1";
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));

                // The list shows the new server without being reopened, and storage ties it to the
                // own server.
                Assert.Equal(new[] { "Own VC server" }, ScreensHost.Column(view, "Name"));
                var servers = services.GetService<IServerProxy>().GetService<IVirtualControllerServerProxyService>().GetByCommunicationServerId(own.ID);
                Assert.Equal("127.0.0.1", servers.Single().Address);
            }
            finally
            {
                // FindForm may return null when the view has no form, hence the null-conditional
                // close.
                view.FindForm()?.Close();
            }
        }

        [Fact]
        public void A_virtual_controller_server_added_in_the_list_of_all_belongs_to_the_focused_servers_communication_server()
        {
            var services = ScreensHost.CreateServices(_database);
            var own = new CommunicationServer { Name = "Focused row's server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(own);
            _database.Save(new VirtualControllerServer { Name = "Focused VC server", Address = "127.0.0.1", CommunicationServerID = own.ID });
            // No filter string and All parameters, so every stored VC server is listed, including
            // other tests' rows.
            var presenter = new VirtualControllerServerMasterDetailsViewPresenter(services, null);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view).MainView;
                // Focuses the row whose bound object is the seeded server; Single throws unless
                // exactly one row has that name.
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(r => ((VirtualControllerServer)grid.GetRow(r)).Name == "Focused VC server");

                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<ListControlToolbar>(view).btnAdd.PerformClick(), dialog =>
                {
                    ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Added VC server";
                    ScreensHost.Find<TextEdit>(dialog, "txtIpAddress").Text = "127.0.0.1";
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));

                var servers = services.GetService<IServerProxy>().GetService<IVirtualControllerServerProxyService>().GetByCommunicationServerId(own.ID);
                // The added server takes the communication server of the row focused when add was
                // pressed, though the list itself was not filtered.
                Assert.Contains(servers, s => s.Name == "Added VC server");
            }
            finally
            {
                view.FindForm()?.Close();
            }
        }

        [Fact]
        public void A_communication_servers_fingerprint_devices_document_lists_only_its_devices()
        {
            var services = ScreensHost.CreateServices(_database);
            var own = new CommunicationServer { Name = "Reader server", ServiceAddress = "127.0.0.1", IsActive = true };
            var other = new CommunicationServer { Name = "Another server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(own, other);
            _database.Save(new FingerprintDevice { Name = "Lobby reader", CommunicationServerID = own.ID },
                new FingerprintDevice { Name = "Store reader", CommunicationServerID = other.ID });
            // The presenter's string is SK_ followed by the server's ID, and the Id parameters
            // carry the same ID.
            var presenter = new FingerprintDeviceMasterDetailsViewPresenter(services, "SK_" + own.ID);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = own.ID });
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                // Only the own server's reader is listed, not the other server's.
                Assert.Equal(new[] { "Lobby reader" }, ScreensHost.Column(view, "Name"));
            }
            finally
            {
                view.FindForm()?.Close();
            }
        }

        [Fact]
        public void A_communication_server_edited_in_its_dialog_is_stored_with_its_new_service_address_and_port()
        {
            var services = ScreensHost.CreateServices(_database);
            var server = new CommunicationServer { Name = "Gatehouse server", ServiceAddress = "127.0.0.1", ServicePort = 4500, IsActive = true };
            _database.Save(server);
            object result = null;
            // Keeps the port box's height as the dialog laid it out, for the range check below.
            var portHeight = 0;

            ScreensHost.RunDialog(() => new CommunicationServerEditViewPresenter(services, null).ShowDialog(r => result = r, new EditViewParameters { Id = server.ID }),
                dialog =>
                {
                    ScreensHost.Find<TextEdit>(dialog, "txtAddress").Text = "127.0.0.2";
                    // the port is typed into its number box
                    var port = ScreensHost.Find<SpinEdit>(dialog, "spinPort");
                    portHeight = port.Height;
                    // The text goes into the NumericUpDown inside the SpinEdit, as typing would,
                    // rather than setting the SpinEdit's value.
                    port.Controls.OfType<NumericUpDown>().Single().Text = "4501";
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The port box's height lies between 18 and 30 pixels inclusive.
            Assert.InRange(portHeight, 18, 30);
            var stored = services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>().GetById(server.ID);
            // The name, which the dialog did not touch, is stored unchanged beside the new address
            // and port.
            Assert.Equal("Gatehouse server", stored.Name);
            Assert.Equal("127.0.0.2", stored.ServiceAddress);
            Assert.Equal(4501, stored.ServicePort);
        }

        [Fact]
        public void A_virtual_controller_edited_in_its_dialog_is_stored_with_its_new_name_and_address()
        {
            var services = ScreensHost.CreateServices(_database);
            var server = new VirtualControllerServer { Name = "VC server", Address = "127.0.0.1" };
            _database.Save(server);
            // Saved with port 7000, which the dialog does not change.
            var controller = new VirtualController { Name = "Alarm panel", Address = "127.0.0.1", Port = 7000, VirtualControllerServerID = server.ID };
            _database.Save(controller);
            object result = null;

            ScreensHost.RunDialog(() => new VirtualControllerEditViewPresenter(services, null).ShowDialog(r => result = r, new EditViewParameters { Id = controller.ID }),
                dialog =>
                {
                    ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Alarm panel east";
                    ScreensHost.Find<TextEdit>(dialog, "txtIpAddress").Text = "127.0.0.2";
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });

            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = services.GetService<IServerProxy>().GetService<IVirtualControllerProxyService>().GetById(controller.ID);
            Assert.Equal("Alarm panel east", stored.Name);
            Assert.Equal("127.0.0.2", stored.Address);
            // Port 7000 survives an edit that changed only the name and address.
            Assert.Equal(7000, stored.Port);
        }

        [Fact]
        public void A_racsnet_device_added_in_its_dialog_belongs_to_the_virtual_controller_with_its_address_port_and_password()
        {
            var services = ScreensHost.CreateServices(_database);
            var server = new VirtualControllerServer { Name = "RacsNet server", Address = "127.0.0.1" };
            _database.Save(server);
            var controller = new VirtualController { Name = "RacsNet", Address = "127.0.0.1", VirtualControllerServerID = server.ID };
            _database.Save(controller);
            // Kept in a variable so AddedRowId can be read after the dialog closes.
            var presenter = new RacsNetDeviceAddViewPresenter(services, null);
            object result = null;

            ScreensHost.RunDialog(() => presenter.ShowDialog(r => result = r, new AddViewParameters { Id = controller.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Reader hub";
                ScreensHost.Find<TextEdit>(dialog, "txtAddress").Text = "127.0.0.3";
                // The port is set through the SpinEdit's Value here, not typed into its text.
                ScreensHost.Find<SpinEdit>(dialog, "spinPort").Value = 4100;
                ScreensHost.Find<TextEdit>(dialog, "txtCommunicationPassword").Text = "C0FFEE";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            Assert.Equal(AddViewDialogResult.Success, result);
            // Single throws unless the virtual controller has exactly one device, the one just
            // added.
            var device = services.GetService<IServerProxy>().GetService<IDeviceService>().GetByVirtualControllerId(controller.ID).Single();
            // The presenter's AddedRowId is the ID of the stored device.
            Assert.Equal(presenter.AddedRowId, device.ID);
            // The stored fields map to the dialog's boxes: the name box to Name, the address box
            // to ExternalAddress, the port to InternalAddress and the password box to
            // CommunicationKey.
            Assert.Equal(new object[] { "Reader hub", "127.0.0.3", 4100, "C0FFEE" }, new object[] { device.Name, device.ExternalAddress, device.InternalAddress, device.CommunicationKey });
        }

        [Fact]
        public void A_cctv_channel_edited_in_its_dialog_keeps_the_name_and_ptz_support_entered()
        {
            var services = ScreensHost.CreateServices(_database);
            var camera = new CctvDevice { Name = "Camera" };
            _database.Save(camera);
            _database.Save(new CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "ch-2", Name = "Channel 2", ChannelName = "CH2" });
            object result = null;

            // The channel is addressed by its camera's ID and its own channel ID string, not by a
            // numeric ID.
            ScreensHost.RunDialog(() => new CctvDeviceChannelEditViewPresenter(services, null)
                .ShowDialog(r => result = r, new CctvDeviceChannelEditViewParameters(camera.ID, "ch-2")), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Car park";
                ScreensHost.Find<CheckEdit>(dialog, "chkPtzSupport").Checked = true;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            Assert.Equal(EditViewDialogResult.Success, result);
            // Reads the channel back by the same pair of keys to check the new name and the PTZ
            // flag.
            var channel = services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>().GetDeviceChannel(camera.ID, "ch-2");
            Assert.Equal("Car park", channel.Name);
            Assert.True(channel.PtzSupport);
        }
    }
}
