/*
 * Drives the CCTV presenters against their WinForms views and a migrated database. Each test seeds
 * entities with _database.Save, builds services with ScreensHost.CreateServices and opens a dialog
 * or document. It then works controls found by name and checks what the data services return or
 * what a grid column shows. Dialogs go through ScreensHost.RunDialog, whose second delegate works
 * the form once it is shown. Documents are shown, pumped with ScreensHost.Pump and closed in a
 * finally block, so a failed assertion still closes their form. Covered are device add and edit,
 * image link and video link dialogs, the image link and event log documents and the doors
 * monitor's preview.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Localization;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The CCTV screens on the WinForms views, the application's data services and a migrated database.
    /// </summary>
    public class CctvScreensTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public CctvScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void ADeviceEditedInItsDialogIsStoredWithTheAdditionalParametersAsTypedWhenItsDriverIsNotInstalled()
        {
            var services = ScreensHost.CreateServices(_database);
            var device = new CctvDevice { Name = "Gate camera", Provider = "Driver not installed", Address = "10.0.0.7", Port = 80, AdditionalParameters = "profile=1" };
            _database.Save(device);

            var edit = new CctvDeviceEditViewPresenter(services, device.ID.ToString());
            object result = null;
            Assert.True(ScreensHost.RunDialog(() => edit.ShowDialog(r => result = r, new EditViewParameters { Id = device.ID }), dialog =>
            {
                // The stored name is checked before it is overwritten, which shows the dialog
                // loaded the saved device and did not start empty.
                Assert.Equal("Gate camera", ScreensHost.Find<TextEdit>(dialog, "txtName").Text);
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Yard camera";
                ScreensHost.Find<TextEdit>(dialog, "txtAdditionalParameters").Text = "profile=2";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>().GetById(device.ID);
            // The address is never edited in the dialog, so it is checked as well to show that
            // saving keeps the fields outside the edited ones.
            Assert.Equal(new[] { "Yard camera", "profile=2", "10.0.0.7" }, new[] { stored.Name, stored.AdditionalParameters, stored.Address });
        }

        [Fact]
        public void ADevicesAddNamesEachDriverOfItsListAndRefusesADeviceWithNoName()
        {
            var services = ScreensHost.CreateServices(_database);
            var add = new CctvDeviceAddViewPresenter(services, null);
            string[] drivers = null;
            var stayed = false;

            // The dialog's callback is ignored; the outcome is read from the dialog's visibility
            // and from the stored devices instead.
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => { }, new AddViewParameters()), dialog =>
            {
                // OnChangeProviderCommand is passed directly as the delegate that opens the nested
                // provider list dialog, which is closed once its items are read.
                ScreensHost.RunDialog(add.OnChangeProviderCommand, list =>
                {
                    var providers = ScreensHost.Find<ListBox>(list);
                    // Each item becomes "named" when its shown text starts with its Name and
                    // otherwise keeps its text, and Distinct then collapses the results. So {
                    // "named" } is matched only if every item starts with its name and the list is
                    // not empty; an empty list yields an empty array.
                    drivers = providers.Items.Cast<Dratara.Infrastructure.Cctv.Common.ICameraProviderInfo>()
                        .Select(p => providers.GetItemText(p).StartsWith(p.Name) ? "named" : providers.GetItemText(p)).Distinct().ToArray();
                    list.Close();
                });
                // A single space counts as no name for the final check, which uses
                // IsNullOrWhiteSpace.
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = " ";
                ScreensHost.Find<TextEdit>(dialog, "txtAddress").Text = "127.0.0.1";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // Visibility is read right after the click: a dialog that is still shown means OK
                // refused to close it.
                stayed = dialog.Visible;
                // The refused OK leaves the modal dialog open, so it is closed here to end it.
                dialog.Close();
            }));

            Assert.Equal(new[] { "named" }, drivers);
            Assert.True(stayed);
            // The check looks for any stored device with this address and a blank name, so devices
            // stored by other tests in the shared database do not affect it.
            Assert.DoesNotContain(services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>().GetAll(), d => d.Address == "127.0.0.1" && string.IsNullOrWhiteSpace(d.Name));
        }

        [Fact]
        public void AnImageLinksAddRefusesALinkWithNoNameAndNoDevice()
        {
            var services = ScreensHost.CreateServices(_database);
            var links = services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>();
            // The count taken before the dialog opens is compared afterwards, so image links
            // already in the shared database do not matter.
            var count = links.GetAllImageLinks().Count;
            string refusal = null;

            Assert.True(ScreensHost.RunDialog(() => new ImageLinkAddViewPresenter(services, null).ShowDialog(r => { }), dialog =>
            {
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // The error label is read only if OK left the dialog open; otherwise refusal stays
                // null and the later equality fails.
                refusal = dialog.Visible ? ScreensHost.Find<LabelControl>(dialog, "lblError").Text : null;
                dialog.Close();
            }));

            // Both messages are expected in one label, name first and device second, joined by
            // Environment.NewLine.
            Assert.Equal(EntityValidationLocalization.NameIsRequired + System.Environment.NewLine + "The device is required.", refusal);
            Assert.Equal(count, links.GetAllImageLinks().Count);
        }

        [Fact]
        public void TheSdkPathButtonOfADevicesAddPutsTheFolderChosenInThePathField()
        {
            var services = ScreensHost.CreateServices(_database);
            // the folder dialog lists the desktop's folders
            var desktop = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName()));
            var sdk = desktop.CreateSubdirectory("sdk");
            // The variable points the desktop at the fresh temporary folder, whose random name
            // keeps each run apart, so the dialog's first node should hold exactly the one "sdk"
            // child.
            System.Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop.FullName);
            string path = null;

            Assert.True(ScreensHost.RunDialog(() => new CctvDeviceAddViewPresenter(services, null).ShowDialog(r => { }, new AddViewParameters()), dialog =>
            {
                var field = ScreensHost.Find<ButtonEdit>(dialog, "editSdkPath");
                // The path field's first button opens the folder dialog, which is run as a dialog
                // nested inside the add dialog.
                Assert.True(ScreensHost.RunDialog(() => field.PerformClick(field.Properties.Buttons[0]), folders =>
                {
                    var tree = ScreensHost.Find<System.Windows.Forms.TreeView>(folders);
                    // Single throws unless the first node has exactly one child with the text
                    // "sdk".
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "sdk");
                    // The folder dialog's OK is a plain WinForms Button found by its text, not a
                    // DevExpress SimpleButton.
                    folders.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }));
                path = field.Text;
                dialog.Close();
            }));

            Assert.Equal(sdk.FullName, path);
        }

        [Fact]
        public void ADeviceAddedInItsDialogIsLoggedUnderTheOperatorWhoAddedIt()
        {
            var services = ScreensHost.CreateServices(_database);
            var olga = new Dratara.Domain.Security.Entities.Operator { Name = "Olga", Login = "olga-cctv" };
            // The operator is saved so it has an ID. The next statement registers an IApp built by
            // Castle DynamicProxy with no target, and AlarmStackTests.LoggedIn, carrying this
            // operator, handles its calls.
            _database.Save(olga);
            ((Dratara.Application.Services.Core.ServiceContainer)services).AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator()
                .CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(new AlarmStackTests.LoggedIn { Operator = olga }));

            Assert.True(ScreensHost.RunDialog(() => new CctvDeviceAddViewPresenter(services, null).ShowDialog(r => { }, new AddViewParameters()), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Lobby camera";
                ScreensHost.Find<TextEdit>(dialog, "txtAddress").Text = "10.0.0.9";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            // Single finds the device by name, so this test relies on no other stored device being
            // called "Lobby camera".
            var device = services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>().GetAll().Single(d => d.Name == "Lobby camera");
            // The activity log entry is matched by the new device's ID and the CctvDevice object
            // code, and its OperatorID must be the saved operator's ID.
            Assert.Equal(olga.ID, services.GetService<IServerProxy>().GetService<IOperatorActivityLogProxyService>().GetAll()
                .Single(l => l.ObjectID == device.ID && l.ObjectCode == (int)RacsSystemObjectCodes.CctvDevice).OperatorID);
        }

        [Fact]
        public void TheImageLinksViewShowsTheFocusedLinksObjectAndEventsAndAnEventRemovedFromItIsNoLongerAssigned()
        {
            var services = ScreensHost.CreateServices(_database);
            var camera = new CctvDevice { Name = "Camera" };
            var zone = new AlarmZone { Name = "Store room", KeypadShortcut = 1 };
            var alarm = new Event { Code = 501, Name = "Alarm" };
            _database.Save(camera, zone, alarm);
            // The link points at the zone through the AlarmZone object code and zone.ID, and it is
            // saved after the others so their IDs are set.
            var link = new ImageLink { Name = "Store room pictures", DeviceID = camera.ID, ObjectType = (short)RacsSystemObjectCodes.AlarmZone, ObjectID = zone.ID, ImageCount = 3 };
            _database.Save(link);
            var cctv = services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>();
            // Assigns the alarm event through the data service, as the program does, rather than
            // writing the assignment directly.
            cctv.AssignEventsToImageLink(link.ID, new[] { alarm.ID });

            var presenter = new ImageLinkMasterDetailsViewPresenter(services, null);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { Caption = "Image links" });
            var view = (Control)presenter.View;
            try
            {
                // Pump lets the document load its list and details before they are read.
                ScreensHost.Pump();
                // The equality needs the list to show exactly this one link.
                Assert.Equal(new[] { "Store room pictures" }, ScreensHost.Column(ScreensHost.Find<Control>(view, "ImageLinkListControl1"), "Name"));
                // The focused link's object is shown by the zone's name, not by its ID.
                Assert.Equal("Store room", ScreensHost.Find<TextEdit>(view, "txtObjectInstance").Text);
                var events = ScreensHost.Find<Control>(view, "ImageLinkEventAssignedListView");
                // One assigned event row is expected. The next statement calls the remove command
                // on the events list's handler directly, after which both the stored assignments
                // and the grid's ID column must be empty.
                Assert.Single(ScreensHost.Column(events, "ID"));

                ((IAssignedListViewEvents)((IBaseView)events).EventsHandler).OnRemoveAssignCommand();
                Assert.Empty(services.GetService<IServerProxy>().GetService<IEventLogProxyService>().GetAllEventsAssignedToSpecifiedImageLink(link.ID));
                Assert.Empty(ScreensHost.Column(events, "ID"));
            }
            finally
            {
                // Closes the form that hosts the document view, even when an assertion fails.
                view.FindForm().Close();
            }
        }

        [Fact]
        public void AnEntrysVideoLinksAreTheLinksThatKeepItsEventOnItsControllerOrDoorOrOnAnotherKindOfObject()
        {
            var services = ScreensHost.CreateServices(_database);
            var camera = new CctvDevice { Name = "Camera" };
            var forced = new Event { Code = 601, Name = "Door forced" };
            var granted = new Event { Code = 602, Name = "Access granted" };
            // The entry refers to controller 7 and access point 3 and records the forced event.
            var entry = new EventLogEntry { LoggedOn = new System.DateTime(2026, 1, 5, 8, 0, 0), Event = forced, EventName = forced.Name, ControllerID = 7, AccessPointID = 3 };
            _database.Save(camera, forced, granted, entry);
            VideoLink Link(string name, RacsSystemObjectCodes type, int objectId) =>
                new VideoLink { Name = name, DeviceID = camera.ID, ObjectType = (short)type, ObjectID = objectId };
            // Six links are built: on controllers 7 and 8, on access points 3 and 4, a second link
            // on access point 3 and one on zone 9.
            var links = new[] { Link("On its controller", RacsSystemObjectCodes.AccessController, 7), Link("On another controller", RacsSystemObjectCodes.AccessController, 8),
                Link("On a door", RacsSystemObjectCodes.AccessPoint, 3), Link("On another door", RacsSystemObjectCodes.AccessPoint, 4),
                Link("Of another event", RacsSystemObjectCodes.AccessPoint, 3), Link("On a zone", RacsSystemObjectCodes.AlarmZone, 9) };
            _database.Save(links);
            var cctv = services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>();
            foreach (var link in links)
            {
                // Every link gets the forced event except "Of another event", which gets the
                // granted one.
                cctv.AssignEventsToVideoLink(link.ID, new[] { link.Name == "Of another event" ? granted.ID : forced.ID });
            }

            // The list view is built directly and hosted in a plain Form, without going through
            // ShowView.
            var view = new Racs.Presentation.WindowsForms.Common.Views.EventLogEntryVideoLinkAssignedListView { Dock = DockStyle.Fill };
            var form = new Form();
            form.Controls.Add(view);
            form.Show();
            try
            {
                var presenter = new EventLogEntryVideoLinkAssignedListViewPresenter(services, null);
                // The view must be attached before ShowForMaster loads the links for the entry's
                // ID.
                presenter.AttachView(view, null, null);
                presenter.ShowForMaster(entry.ID);
                ScreensHost.Pump();
                // Controller 7 and access point 3 match the entry, and the zone link is kept
                // although the entry names no zone. Controller 8, access point 4 and the access
                // point 3 link assigned the granted event are left out. The names are sorted
                // because row order is not checked.
                Assert.Equal(new[] { "On a door", "On a zone", "On its controller" }, ScreensHost.Column(view, "Name").OrderBy(n => n));
                // The "Device ID" column shows the device's name rather than its ID.
                Assert.Equal(new[] { "Camera", "Camera", "Camera" }, ScreensHost.Column(view, "Device ID"));
            }
            finally
            {
                form.Close();
            }
        }
            [Fact]
        public void TheEventLogShowsTheFocusedEntrysVideoLinksInItsTabAndPlaysTheVideoAroundTheEntrysTime()
        {
            var services = ScreensHost.CreateServices(_database);
            var camera = new CctvDevice { Name = "Hall camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 };
            var opened = new Event { Code = 611, Name = "Door held open" };
            var entry = new EventLogEntry { LoggedOn = new System.DateTime(2026, 7, 3, 14, 0, 0), Event = opened, EventName = opened.Name, AccessPointID = 5 };
            _database.Save(camera, opened, entry);
            // The offsets are 5 seconds back and 15 seconds forward from the entry's time.
            var video = new VideoLink { Name = "Hall door", DeviceID = camera.ID, DeviceChannel = "1", ObjectType = (short)RacsSystemObjectCodes.AccessPoint, ObjectID = 5, BackOffset = 5, ForwardOffset = 15 };
            _database.Save(video);
            var proxy = services.GetService<IServerProxy>();
            proxy.GetService<ICctvDeviceProxyService>().AssignEventsToVideoLink(video.ID, new[] { opened.ID });
            // The filter spans the whole of 3 July, so the 14:00 entry falls inside it.
            var filterId = proxy.GetService<IEventLogProxyService>().InsertFilter(new EventLogFilter
                { Name = "Hall", TimeRangeStart = new System.DateTime(2026, 7, 3), TimeRangeEnd = new System.DateTime(2026, 7, 4) });

            var presenter = new EventLogEntryMasterDetailsViewPresenter(services, filterId.ToString());
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters
                { ParametersType = EventLogEntryMasterDetailsViewType.FromExistingFilter, UseExistingFilter = true, FilterId = filterId, Id = filterId });
            // Pump lets the event log load and focus its entry before the video tab is read.
            ScreensHost.Pump();
            var view = (Control)presenter.View;
            try
            {
                var videos = ScreensHost.Find<Racs.Presentation.WindowsForms.Common.Views.EventLogEntryVideoLinkAssignedListView>(view);
                Assert.Equal(new[] { "Hall door" }, ScreensHost.Column(videos, "Name"));
                Assert.True(ScreensHost.RunDialog(() => videos.OnShowVideoPreviewCommand(), dialog =>
                {
                    var player = ScreensHost.Find<Racs.Presentation.WindowsForms.Common.Views.WMPVideoPlayerView>(dialog);
                    // Worked through: 14:00:00 minus 5 seconds gives a start of 13:59:55, and plus
                    // 15 seconds gives an end of 14:00:15.
                    Assert.Equal(new[] { entry.LoggedOn.AddSeconds(-5), entry.LoggedOn.AddSeconds(15) }, new[] { player.StartDateTime, player.EndDateTime });
                    // Closing through btnClose ends the player dialog so RunDialog returns.
                    ScreensHost.Find<SimpleButton>(dialog, "btnClose").PerformClick();
                }));
            }
            finally
            {
                view.FindForm().Close();
            }
        }

        [Fact]
        public void AVideoLinkAddedOnADoorInItsDialogIsPreviewedFromTheDoorsMonitor()
        {
            var services = ScreensHost.CreateServices(_database);
            // A SystemColorService is set only when none is there yet; an existing one is kept.
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            var camera = new CctvDevice { Name = "Porch camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 };
            var door = new AccessDoor { Name = "Porch door" };
            _database.Save(camera, door);
            // Channel "1" of the camera is named "Porch", the text the preview is expected to
            // show.
            _database.Save(new CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "1", Name = "Porch" });

            Assert.True(ScreensHost.RunDialog(() => new VideoLinkAddViewPresenter(services, null).ShowDialog(r => { }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Porch video";
                var types = ScreensHost.Find<ImageComboBoxEdit>(dialog, "cmbObjectType");
                // Selects the object type item whose value is the AccessDoor code.
                types.SelectedIndex = types.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList()
                    .FindIndex(t => Equals(t.Value, (short)RacsSystemObjectCodes.AccessDoor));
                ScreensHost.Find<LookUpEdit>(dialog, "lueDevice").EditValue = camera.ID;
                ScreensHost.Find<LookUpEdit>(dialog, "lueDeviceChannel").EditValue = "1";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            var stored = services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>().GetAllVideoLinks().Single(l => l.Name == "Porch video");
            // The test never sets an object in the dialog, yet the stored object ID must be the
            // door's and the channel must be "1".
            Assert.Equal(new object[] { (short)RacsSystemObjectCodes.AccessDoor, door.ID, "1" }, new object[] { stored.ObjectType, stored.ObjectID, stored.DeviceChannel });

            // The monitor is given a change notifier that reads through the fixture's context
            // factory.
            var monitor = new DoorsMonitorViewPresenter(services, null) { EventLog = new Racs.Application.Services.SystemMonitore.EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory } };
            monitor.ShowView(ShowMode.Document);
            // The notifier is stopped right after the view is shown, so the test reads a fixed
            // state.
            monitor.EventLog.Stop();
            try
            {
                ScreensHost.Pump();
                Assert.True(ScreensHost.RunDialog(() => monitor.OnShowPreview(), dialog =>
                {
                    // The preview's selected channel description must be the channel name saved
                    // for the camera.
                    Assert.Equal("Porch", ((ICctvDeviceChannelPreviewView)ScreensHost.Find<Racs.Presentation.WindowsForms.Views.CctvDeviceChannelPreviewView>(dialog)).SelectedChannel.Channel.ChannelDescription);
                    dialog.Close();
                }));
            }
            finally
            {
                ((Control)monitor.View).FindForm().Close();
            }
        }
    }
}
