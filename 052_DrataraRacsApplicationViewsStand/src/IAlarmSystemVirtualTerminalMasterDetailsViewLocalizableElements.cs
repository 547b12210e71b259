/*
 * Set-only header and tab captions for the virtual terminal master-details view, including the
 * organizations tab that ToggleOrganizationsTab switches.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabInputsText { set; }
        string TabZonesText { set; }
        string TabOutputsText { set; }
        string TabUsersText { set; }
        string TabOrganizations { set; }
    }
}
