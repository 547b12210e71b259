using Dratara.Application.Commands;
using Dratara.Domain.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationAlarmZoneAssignedListView
    {
        /// <summary>
        /// The codes the list names: assigning and removing the organization's alarm zones are the codes its tree's
        /// alarm zones folder and alarm zone node get those commands by, the test command is 1.
        /// </summary>
        private static class Command
        {
            public enum CommandIDs : short
            {
                Test = 1,
                AssignOrganizationAlarmZone = OrganizationCommandCodes.AssignAlarmZone,
                RemoveAssignOrganizationAlarmZone = RacsSystemObjectCodes.RemoveAccessZoneFromOrganization
            }
        }
    }
}
