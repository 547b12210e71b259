using Dratara.Domain.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationAccessPointAssignedListView
    {
        /// <summary>
        /// The codes the list names: assigning points to the organization is the code its tree's points folder gets
        /// that command by (the organization point's object code), removing one the code its point node gets (1051),
        /// the test command is 1.
        /// </summary>
        private static class Command
        {
            public enum CommandIDs : short
            {
                Test = 1,
                AssignOrganizationAccessPoint = RacsSystemObjectCodes.OrganizationPoint,
                RemoveAssignOrganizationAccessPoint = 1051
            }
        }
    }
}
