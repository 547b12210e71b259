using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The access rights document: their list above the focused one's details, the credentials, persons, assets and
    /// groups it is assigned to and its access rules (062's AccessRuleListView, one list of the positive and negative
    /// rules, as its presenter fills it) and the organizations it is assigned to.
    /// </summary>
    public class AccessRightsMasterDetailsView : ComposedMasterDetailsView, IAccessRightsMasterDetailsView
    {
        private readonly AccessRightsAssignedAccessCredentialsListView _credentials;
        private readonly AccessRightsAssignedAccessPersonsListView _persons;
        private readonly AccessRightsAssignedAccessAssetsListView _assets;
        private readonly AccessRightsAssignedAccessGroupsListView _groups;
        private readonly AccessRuleListView _rules;
        private readonly CommonOrganizationAssignedListView _organizations;

        public AccessRightsMasterDetailsView()
            : this(new AccessRightsAssignedAccessCredentialsListView { Text = "Credentials" },
                   new AccessRightsAssignedAccessPersonsListView { Text = "Persons" },
                   new AccessRightsAssignedAccessAssetsListView { Text = "Assets" },
                   new AccessRightsAssignedAccessGroupsListView { Text = "Groups" },
                   new AccessRuleListView { Text = "Access rules" }, new CommonOrganizationAssignedListView())
        {
        }

        private AccessRightsMasterDetailsView(AccessRightsAssignedAccessCredentialsListView credentials, AccessRightsAssignedAccessPersonsListView persons,
                                              AccessRightsAssignedAccessAssetsListView assets, AccessRightsAssignedAccessGroupsListView groups,
                                              AccessRuleListView rules, CommonOrganizationAssignedListView organizations)
            : base(new AccessRightsListView(), new AccessRightsDetailsView(), credentials, persons, assets, groups, rules, organizations)
        {
            _credentials = credentials;
            _persons = persons;
            _assets = assets;
            _groups = groups;
            _rules = rules;
            _organizations = organizations;
        }

        public new IAccessRightsMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessRightsMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>The one access rules tab adds positive rules.</summary>
        public AccessRuleType GetSelectedTabRuleType() => AccessRuleType.Positive;

        /// <summary>The access rules list (it holds the negative rules too).</summary>
        public IAccessRuleListView GetNegativeRuleListView() => _rules;

        /// <summary>The access rules list (it holds the positive rules too).</summary>
        public IAccessRuleListView GetPositiveRuleListView() => _rules;

        public IAccessRightsAssignedAccessCredentialsListView GetAccessRightsAssignedAccessCredentialsListView() => _credentials;

        public IAccessRightsAssignedAccessGroupsListView GetAccessRightsAssignedAccessGroupsListView() => _groups;

        public IAccessRightsAssignedAccessPersonsListView GetAccessRightsAssignedAccessPersonsListView() => _persons;

        public IAccessRightsAssignedAccessAssetsListView GetAccessRightsAssignedAccessAssetsListView() => _assets;

        public void ToggleOrganizationsTab(bool enabled)
        {
            TabGroup.TabPages[6].Visibility = enabled ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public ICommonOrganizationAssignedListView GetAccessRightsOrganizationAssignedListView() => _organizations;

        public string TabAccessRightsAssignedAccessCredentials { set => TabGroup.TabPages[1].Text = value; }

        public string TabAccessRightsAssignedAccessPersons { set => TabGroup.TabPages[2].Text = value; }

        public string GroupAssignedAssetsTabCaption { set => TabGroup.TabPages[3].Text = value; }

        public string GroupAssignedGroupsTabCaption { set => TabGroup.TabPages[4].Text = value; }

        /// <summary>Sets the caption of a tab this view does not have (its one rules tab takes the positive rules' caption).</summary>
        public string TabNegativeAccessRulesText { set { } }

        public string TabPositiveAccessRulesText { set => TabGroup.TabPages[5].Text = value; }

        public string TabOrganizations { set => TabGroup.TabPages[6].Text = value; }
    }
}
