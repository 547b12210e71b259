using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The access rights document: their list above the focused one's details and the credentials, persons, assets and
    /// groups it is assigned to. Its access rules lists (062's AccessRuleListView) and organizations list are left out.
    /// </summary>
    public class AccessRightsMasterDetailsView : ComposedMasterDetailsView, IAccessRightsMasterDetailsView
    {
        private readonly AccessRightsAssignedAccessCredentialsListView _credentials;
        private readonly AccessRightsAssignedAccessPersonsListView _persons;
        private readonly AccessRightsAssignedAccessAssetsListView _assets;
        private readonly AccessRightsAssignedAccessGroupsListView _groups;

        public AccessRightsMasterDetailsView()
            : this(new AccessRightsAssignedAccessCredentialsListView { Text = "Credentials" },
                   new AccessRightsAssignedAccessPersonsListView { Text = "Persons" },
                   new AccessRightsAssignedAccessAssetsListView { Text = "Assets" },
                   new AccessRightsAssignedAccessGroupsListView { Text = "Groups" })
        {
        }

        private AccessRightsMasterDetailsView(AccessRightsAssignedAccessCredentialsListView credentials, AccessRightsAssignedAccessPersonsListView persons,
                                              AccessRightsAssignedAccessAssetsListView assets, AccessRightsAssignedAccessGroupsListView groups)
            : base(new AccessRightsListView(), new AccessRightsDetailsView(), credentials, persons, assets, groups)
        {
            _credentials = credentials;
            _persons = persons;
            _assets = assets;
            _groups = groups;
        }

        public new IAccessRightsMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessRightsMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>This view has no access rules tabs: the rules of a new one are positive.</summary>
        public AccessRuleType GetSelectedTabRuleType() => AccessRuleType.Positive;

        /// <summary>This view has no negative access rules list.</summary>
        public IAccessRuleListView GetNegativeRuleListView() => null;

        /// <summary>This view has no positive access rules list.</summary>
        public IAccessRuleListView GetPositiveRuleListView() => null;

        public IAccessRightsAssignedAccessCredentialsListView GetAccessRightsAssignedAccessCredentialsListView() => _credentials;

        public IAccessRightsAssignedAccessGroupsListView GetAccessRightsAssignedAccessGroupsListView() => _groups;

        public IAccessRightsAssignedAccessPersonsListView GetAccessRightsAssignedAccessPersonsListView() => _persons;

        public IAccessRightsAssignedAccessAssetsListView GetAccessRightsAssignedAccessAssetsListView() => _assets;

        /// <summary>This view has no organizations tab.</summary>
        public void ToggleOrganizationsTab(bool enabled)
        {
        }

        /// <summary>This view has no organizations list.</summary>
        public ICommonOrganizationAssignedListView GetAccessRightsOrganizationAssignedListView() => null;

        public string TabAccessRightsAssignedAccessCredentials { set => TabGroup.TabPages[1].Text = value; }

        public string TabAccessRightsAssignedAccessPersons { set => TabGroup.TabPages[2].Text = value; }

        public string GroupAssignedAssetsTabCaption { set => TabGroup.TabPages[3].Text = value; }

        public string GroupAssignedGroupsTabCaption { set => TabGroup.TabPages[4].Text = value; }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabNegativeAccessRulesText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabPositiveAccessRulesText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizations { set { } }
    }
}
