/*
 * Master-details view for virtual terminals that can turn its organizations tab on or off and
 * passes master-details events through EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalMasterDetailsView : IMasterDetailsView, IAlarmSystemVirtualTerminalMasterDetailsViewLocalizableElements
    {
        IAlarmSystemVirtualTerminalMasterDetailsViewEvents EventsHandler { get; set; }

        void ToggleOrganizationsTab(bool enable);
    }
}
