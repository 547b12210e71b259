using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The plain dialogs of the zones, through their presenters.</summary>
    public class ZonesDialogsTests : RegisteredScreensTests
    {
        public ZonesDialogsTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void A_group_limit_chosen_in_its_add_dialog_is_stored_for_the_zone()
        {
            var reset = new Schedule { Name = "Nightly" };
            var guests = new AccessUserGroup { Name = "Guests" };
            Database.Save(reset, guests);
            var zone = new AccessZone
            {
                Name = "Lobby", IsGroupLimitedZone = true, AccessController = new AccessController { Name = "Lobby controller", Network = new Network { Name = "Lobby LAN" } },
                OccupancyResetScheduleID = reset.ID, PassbackResetScheduleID = reset.ID, PassbackActivityScheduleID = reset.ID,
                CredentialUseRemainingResetScheduleID = reset.ID, CredentialDaysRemainingResetScheduleID = reset.ID, CredentialAbsenteeTimeResetScheduleID = reset.ID
            };
            Database.Save(zone);
            object result = null;
            OnDialog(dialog =>
            {
                Find<DevExpress.XtraEditors.LookUpEdit>(dialog, "lueGroup").EditValue = guests.ID;
                Find<DevExpress.XtraEditors.LookUpEdit>(dialog, "lueUpperLimit").EditValue = "7";
                Click(dialog, "btnOK");
            });

            new AccessZoneGroupLimitAddViewPresenter(Services, null).ShowDialog(r => result = r, new AddViewParameters { Id = zone.ID });

            Assert.Equal(AddViewDialogResult.Success, result);
            var limit = ServerProxy.GetService<IAccessZoneProxyService>().GetAccessZoneGroupLimits(zone.ID).Single();
            Assert.Equal(guests.ID, limit.AccessUserGroupID);
            Assert.Equal(7, limit.UpperLimit);
        }
    }
}
