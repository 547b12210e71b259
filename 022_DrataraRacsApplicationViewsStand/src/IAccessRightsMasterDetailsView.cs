/*
 * Contract for the access-rights screen that pairs a list with detail tabs. The presenter reads
 * which rule tab is selected and gets the nested list views for negative and positive rules,
 * assigned credentials, groups, persons, assets and organizations, so that it can drive each one.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsMasterDetailsView : IMasterDetailsView, IAccessRightsMasterDetailsViewLocalizableElements
    {
        IAccessRightsMasterDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Tells the presenter whether the negative or the positive rule tab is active.
        /// </summary>
        AccessRuleType GetSelectedTabRuleType();

        /// <summary>
        /// Both rule tabs use the same IAccessRuleListView contract.
        /// </summary>
        IAccessRuleListView GetNegativeRuleListView();
        IAccessRuleListView GetPositiveRuleListView();
        IAccessRightsAssignedAccessCredentialsListView GetAccessRightsAssignedAccessCredentialsListView();
        IAccessRightsAssignedAccessGroupsListView GetAccessRightsAssignedAccessGroupsListView();
        IAccessRightsAssignedAccessPersonsListView GetAccessRightsAssignedAccessPersonsListView();
        IAccessRightsAssignedAccessAssetsListView GetAccessRightsAssignedAccessAssetsListView();
        /// <summary>
        /// Lets the presenter enable or disable the organizations tab.
        /// </summary>
        void ToggleOrganizationsTab(bool enabled);
        ICommonOrganizationAssignedListView GetAccessRightsOrganizationAssignedListView();
    }
}
