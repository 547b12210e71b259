// The plainest working form of the key depositor terminal details view, which no file holds.
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of a key depositor terminal in their plainest form: its name, MAC address, description.</summary>
    public class KeyDepositorVirtualTerminalDetailsView : TextDetailsView, IKeyDepositorVirtualTerminalDetailsView
    {
        public new IKeyDepositorVirtualTerminalDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKeyDepositorVirtualTerminalDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string LabelMacAddress { set { } }
        public string GroupGeneralText { set { } }

        public void FillControls(KeyDepositorVirtualTerminal keyDepositorVirtualTerminal)
        {
            ShowLines("Name: " + keyDepositorVirtualTerminal.Name, "MAC address: " + keyDepositorVirtualTerminal.MacAddress,
                "Description: " + keyDepositorVirtualTerminal.Description);
        }
    }
}
