/*
 * Stores a controller, two zones and function 40, whose parameter type is an alarm zone. It also
 * stores an input and a function key of the "Vault" zone, each with that zone's id as its
 * parameter. It opens each one's edit dialog through its presenter and presses OK without changing
 * anything. Each dialog must report Success, no error may be shown, and both stored parameter
 * values must still be the zone's id. OnDialog, Click, Database and ServerProxy come from the base
 * class.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>What the alarm zones' edit dialogs store when OK is pressed.</summary>
    public class AlarmsSaveTests : RegisteredScreensTests
    {
        public AlarmsSaveTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void An_alarm_zone_inputs_and_function_keys_edit_dialogs_keep_the_stored_parameter()
        {
            var services = ScreensHost.CreateServices(Database);
            var controller = new AccessController { Name = "Vault controller", Network = new Network { Name = "Vault LAN" } };
            Database.Save(controller);
            var first = new AlarmZone { Name = "Lobby", AccessControllerID = controller.ID, KeypadShortcut = 1 };
            var zone = new AlarmZone { Name = "Vault", AccessControllerID = controller.ID, KeypadShortcut = 2 };
            Database.Save(first, zone, new Function { Code = 40, DisplayName = "Arm zone", ParameterType = ParameterType.AlarmZone });
            // The input and the key each carry a new child entity, so saving them stores those
            // children too.
            var input = new AlarmZoneInput { AlarmZoneID = zone.ID, FunctionCode = 40, ParameterValue = zone.ID, Input = new Input { Name = "Vault contact", AccessControllerID = controller.ID, KeypadShortcut = 0 } };
            var key = new AlarmZoneFunctionKey { AlarmZoneID = zone.ID, FunctionCode = 40, ParameterValue = zone.ID, FunctionKey = new FunctionKey { Name = "Vault key", AccessControllerID = controller.ID } };
            Database.Save(input, key);

            // Each pair holds the dialog presenter and the record id that its EditViewParameters
            // must name.
            foreach (var (dialog, id) in new (IDialogPresenter, int)[]
            {
                (new AlarmZoneInputEditViewPresenter(services, input.ID.ToString()), input.ID),
                (new AlarmZoneFunctionKeyEditViewPresenter(services, key.ID.ToString()), key.ID)
            })
            {
                object result = null;
                // The OK click is arranged before ShowDialog, since the dialog can only be worked
                // while it is on screen.
                OnDialog(form => Click(form, "btnOK"));
                dialog.ShowDialog(r => result = r, new EditViewParameters { Id = id });
                Assert.Equal(EditViewDialogResult.Success, result);
            }

            Assert.Empty(ScreensHost.Errors(services));
            var zones = ServerProxy.GetService<IAlarmZoneProxyService>();
            // ParameterValue is nullable, hence int?[]. The two values are compared in one array,
            // so a failure shows both.
            Assert.Equal(new int?[] { zone.ID, zone.ID }, new[] { zones.GetAlarmZoneInputById(input.ID).ParameterValue, zones.GetAlarmZoneFunctionKeyById(key.ID).ParameterValue });
        }
    }
}
