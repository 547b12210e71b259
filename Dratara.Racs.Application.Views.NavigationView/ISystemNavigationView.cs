using Dratara.Application.Views.NavigationView.Core;

namespace Dratara.Racs.Application.Views.NavigationView
{
    /// <summary>
    /// The system navigation pane: one group per tree, with localized titles.
    /// </summary>
    public interface ISystemNavigationView : INavigationView
    {
        string HeaderText { set; }

        string GroupAccessConfigurationText { set; }

        string GroupEventBrowserText { set; }

        string GroupAdministrationText { set; }

        string GroupObjectMapText { set; }

        string GroupOrganizationText { set; }

        string GroupCctvIntegrationText { set; }

        string GroupAttendanceControlText { set; }
    }
}
