/*
 * Declares the master-details shell for access rights. Header and tab captions are set through
 * write-only members, and the only behaviour it adds to the base view is switching the
 * organizations tab.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;

    public interface IBasicAccessRightsMasterDetailsViewLocalizableElements {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabAccessRightsAssignedAccessCredentials { set; }
        string TabAccessRightsAssignedAccessPersons { set; }
        string GroupAssignedAssetsTabCaption { set; }
        string GroupAssignedGroupsTabCaption { set; }
        string TabOrganization { set; }
    }

    public interface IBasicAccessRightsMasterDetailsViewEvents : IMasterDetailsViewEvents {
        void OnTestCommand();
    }

    public interface IBasicAccessRightsMasterDetailsView : IMasterDetailsView,
                                                           IBasicAccessRightsMasterDetailsViewLocalizableElements {

        new IBasicAccessRightsMasterDetailsViewEvents EventsHandler {
            get;
            set;
        }

        /// <summary>
        /// A single bool both enables and disables the tab, unlike the paired methods on the list
        /// view.
        /// </summary>
        void ToggleOrganizationsTab(bool enable);
    }
}
