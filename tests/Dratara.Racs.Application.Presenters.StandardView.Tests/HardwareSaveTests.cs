/*
 * Drives the door-input, door function-key and function-key dialogs through their presenters on a
 * migrated database, sets their editors by name, presses OK, and reads the rows back through the
 * server proxy's services to check that the stored values match what was set. The constructor
 * builds the services over the fixture's database, and xUnit shares that fixture across the tests
 * of the class. Each test therefore seeds its own controller, network and door through SaveDoor
 * and checks only rows it created. The callback passed to ScreensHost.RunDialog acts on the open
 * dialog, and each test asserts that RunDialog returns true before reading anything back.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The hardware add and edit dialogs' OK as the lists open them: what the dialog shows is what is stored.</summary>
    public class HardwareSaveTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// One instance is shared by every test of this class, so rows saved by one test remain for
        /// the others.
        /// </summary>
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public HardwareSaveTests(MigratedDatabase database)
        {
            _database = database;
            // The presenters and the proxy lookups below resolve through these services, which are
            // built over the same database the tests seed.
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// This is resolved again on each access, through the server proxy, rather than held in a
        /// field.
        /// </summary>
        private IAccessDoorProxyService Doors => _services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>();

        /// <summary>
        /// Check editors are set through Checked, so the value for one must be a bool or the cast
        /// throws; every other editor takes the value as its EditValue.
        /// </summary>
        private static void Set(Control dialog, string editor, object value)
        {
            var control = ScreensHost.Find<BaseEdit>(dialog, editor);
            if (control is CheckEdit check)
            {
                check.Checked = (bool)value;
            }
            else
            {
                control.EditValue = value;
            }
        }

        /// <summary>
        /// The controller is saved first because the door is built from controller.ID as it stands
        /// after that save, tying the door to this test's own controller.
        /// </summary>
        private AccessDoor SaveDoor(string name)
        {
            var controller = new AccessController { Name = name + " controller", Network = new Network { Name = name + " LAN" } };
            _database.Save(controller);
            var door = new AccessDoor { Name = name, AccessControllerID = controller.ID };
            _database.Save(door);
            return door;
        }

        [Fact]
        public void ADoorInputsDialogsStoreTheRaiseEventsAndAuthenticationOptionsTheyShow()
        {
            var door = SaveDoor("Options door");
            var input = new Input { Name = "Options contact", AccessControllerID = door.AccessControllerID };
            // The function code saved here is the one later set in LueFunction; each test uses its
            // own code so its function rows stay separate on the shared database.
            _database.Save(input, new Function { Code = 9801, DisplayName = "Options function" });
            var add = new AccessDoorInputAddViewPresenter(_services, null);

            // The add dialog opens for this door, and its result callback is ignored; the row is
            // checked through AddedRowId instead.
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => { }, new AddViewParameters { Id = door.ID }), dialog =>
            {
                Set(dialog, "LueAssignedObject", input.ID);
                Set(dialog, "LueFunction", 9801);
                Set(dialog, "checkRaiseEvents", true);
                Set(dialog, "checkAuthenticationRequired", true);
                ((IAddViewEvents)add).OnOkCommand();
            }));
            // The add presenter's AddedRowId gives the ID of the stored row to read back.
            var added = Doors.GetAccessDoorInputById(add.AddedRowId);
            Assert.Equal((input.ID, true, true), (added.InputID, added.RaiseEvents, added.AuthenticationRequired));

            object result = null;
            var edit = new AccessDoorInputEditViewPresenter(_services, null);
            // The edit dialog opens on the row just added and clears only raise-events.
            Assert.True(ScreensHost.RunDialog(() => edit.ShowDialog(r => result = r, new EditViewParameters { Id = added.ID }), dialog =>
            {
                Set(dialog, "checkRaiseEvents", false);
                ((IEditViewEvents)edit).OnOkCommand();
            }));
            var edited = Doors.GetAccessDoorInputById(added.ID);
            Assert.Equal(EditViewDialogResult.Success, result);
            // AuthenticationRequired staying true shows that the edit keeps the option it did not
            // touch.
            Assert.Equal((false, true), (edited.RaiseEvents, edited.AuthenticationRequired));
            // Neither dialog may have recorded an error on the services.
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void ADoorsFunctionKeyAddDialogOpensAndStoresTheChosenKey()
        {
            var door = SaveDoor("Key door");
            var key = new FunctionKey { Name = "Door key", AccessControllerID = door.AccessControllerID, KeyCode = (int)KeyCodes.F2 };
            _database.Save(key, new Function { Code = 9802, DisplayName = "Key function" });
            var add = new AccessDoorFunctionKeyAddViewPresenter(_services, null);
            object result = null;

            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => result = r, new AddViewParameters { Id = door.ID }), dialog =>
            {
                Set(dialog, "LueAssignedObject", key.ID);
                Set(dialog, "LueFunction", 9802);
                ((IAddViewEvents)add).OnOkCommand();
            }));
            Assert.Equal(AddViewDialogResult.Success, result);
            // Single holds because this door was created by this test and given only the one key.
            var stored = Doors.GetAccessDoorFunctionKeys(door.ID).Single();
            Assert.Equal((key.ID, 9802), (stored.FunctionKeyID, stored.FunctionCode));
        }

        [Fact]
        public void TheFunctionKeyEditDialogStoresThePressTypeChosen()
        {
            var door = SaveDoor("Press door");
            // This key gets no function, since the edit dialog under test only changes its press
            // type.
            var key = new FunctionKey { Name = "Press key", AccessControllerID = door.AccessControllerID };
            _database.Save(key);
            var edit = new FunctionKeyEditViewPresenter(_services, null);

            Assert.True(ScreensHost.RunDialog(() => edit.ShowDialog(r => { }, new EditViewParameters { Id = key.ID }), dialog =>
            {
                var pressType = ScreensHost.Find<ComboBox>(dialog, "PressType");
                // The item is chosen by its text, and Single fails if no item, or more than one,
                // reads "Long".
                pressType.SelectedItem = pressType.Items.Cast<object>().Single(i => i.ToString() == "Long");
                ((IEditViewEvents)edit).OnOkCommand();
            }));
            // Choosing "Long" is expected to store press type 1.
            Assert.Equal(1, _services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().GetFunctionKeyById(key.ID).PressType);
        }
    }
}
