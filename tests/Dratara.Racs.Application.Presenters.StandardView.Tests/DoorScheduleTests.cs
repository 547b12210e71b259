using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using DevExpress.XtraEditors;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The door edit dialog of the first commit, with its door mode schedule choice.</summary>
    public class DoorScheduleTests : RegisteredScreensTests
    {
        public DoorScheduleTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void The_door_mode_schedule_chosen_in_a_doors_edit_dialog_is_stored()
        {
            var schedule = new Schedule { Name = "Office door mode", Type = (byte)ScheduleType.AuthenticationPolicyBased };
            var door = new AccessDoor { Name = "Front door", KeypadShortcut = 0, AccessController = new AccessController { Name = "Front", Network = new Network { Name = "Front LAN" } } };
            using (var context = Database.ContextFactory.Create())
            {
                context.AddRange(schedule, door);
                context.SaveChanges();
            }
            object result = null;
            OnDialog(dialog =>
            {
                Find<LookUpEdit>(dialog, "lueDoorModeSchedule").EditValue = schedule.ID;
                Click(dialog, "btnOK");
            });

            new AccessDoorEditViewPresenter(Services, null).ShowDialog(r => result = r, new EditViewParameters { Id = door.ID });

            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal(schedule.ID, ServerProxy.GetService<IAccessDoorProxyService>().GetById(door.ID).DoorModeScheduleId);
        }
    }
}
