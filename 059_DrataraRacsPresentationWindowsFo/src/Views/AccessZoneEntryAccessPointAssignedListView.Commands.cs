using Dratara.Domain.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessZoneEntryAccessPointAssignedListView
    {
        /// <summary>
        /// The codes the entry point list names: its name cells lead to the access point (its object code), assigning
        /// and removing are the codes the other zones' point lists show (1031, 1051), the test command is 1.
        /// </summary>
        private enum Commands : short
        {
            Test = 1,
            AccessPointView = RacsSystemObjectCodes.AccessPoint,
            AccessControlPointAssign = 1031,
            AccessControlPointRemove = 1051
        }
    }
}
