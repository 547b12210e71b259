// The plainest working form of the organization's key depositor terminal assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns key depositor terminals to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationKeyDepositorVirtualTerminalAssignView : PlainOrganizationAssignView<KeyDepositorVirtualTerminal>, IOrganizationKeyDepositorVirtualTerminalAssignView
    {
        public new IOrganizationKeyDepositorVirtualTerminalAssignViewEvents EventsHandler
        {
            get { return (IOrganizationKeyDepositorVirtualTerminalAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(KeyDepositorVirtualTerminal[] keyDepositorVirtualTerminals)
        {
            Fill(keyDepositorVirtualTerminals);
        }
    }
}
