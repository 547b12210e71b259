/*
 * Builds and runs the access-configuration tree. A static factory creates one node presenter per
 * tree node type and hands them, with the view identifier, to the base tree presenter; when the
 * current operator's scope is not 0 it picks organization-view variants for several group nodes.
 * The constructor disables the test command, binds it to handlers that forward execution to the
 * current state object, and starts in the unloaded state. Loading fetches one root TreeNodeData,
 * from the root-systems presenter or the organization presenter depending on scope, and FillView
 * clears the view and shows that node as the only root. LocalizeView fills the popup menu captions
 * from resource classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Specializes the generic TreeViewPresenter for IAccessConfigurationTreeView and also
    /// implements IAccessConfigurationTreeViewPresenter, the type the static factory returns. The
    /// typed View property further down narrows the base view to this interface. Every member that
    /// depends on the operator reads the scope again; no scope value is stored on the instance.
    /// </summary>
    public class AccessConfigurationTreeViewPresenter : TreeViewPresenter<IAccessConfigurationTreeView>,
                                       IAccessConfigurationTreeViewPresenter
    {

        /// <summary>
        /// Korijenski tree node cvor za stablo pojava
        /// </summary>
        protected TreeNodeData SystemTreeNode;

        /// <summary>
        /// Root node data used when the operator's scope is not 0. LoadOrganizationTreeNode writes
        /// it and FillView reads it. It stays null until that load completes without an exception,
        /// and a scope-0 load never touches it.
        /// </summary>
        private TreeNodeData _organizationTreeNode;

        #region .ctor

        /// <summary>
        /// IServiceProvider here is the alias declared in the usings for
        /// Dratara.Application.Services.Core.IServiceProvider, not System.IServiceProvider.
        /// PresenterCreatorCallback passes the array built by GetTreeNodeViewPresenters, and the
        /// constructor hands nodePresenters and viewUID to the base unchanged, without inspecting
        /// or copying them itself.
        /// </summary>
        public AccessConfigurationTreeViewPresenter(IServiceProvider services,
                                                    IBaseTreeNodeViewPresenter[] nodePresenters,
                                                    string viewUID)
            : base(services,
                   nodePresenters,
                   viewUID)
            
        {
            // Sets the command state before any binding exists, so the state query handler reports
            // Disabled from the first query it receives.
            InitCommandStates();
            // BindCommands reads members inherited from the base (Services, CommandTargetBindings,
            // CommandSourceAdapter). It therefore runs in the constructor body, after base(...)
            // has finished, and after InitCommandStates so the bound state handler already has a
            // value to report.
            BindCommands();
            // Entering the inherited StateUnloaded is the last constructor step, done once the
            // command state and bindings are in place. Tree content is produced later by
            // GetDataFromDatasource and FillView, not here.
            SetStartingState(StateUnloaded);
        }

        #endregion

        #region Interface creator useable for IOC

        /// <summary>
        /// Static factory with a (services, viewUID) signature, usable as a creator callback. Each
        /// call builds a fresh list, so two presenters created by it never share node presenter
        /// instances. The operator scope that decides the organization variants is the one current
        /// when this is called, not when the tree is later loaded.
        /// </summary>
        public static IAccessConfigurationTreeViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
       {
            // The list has to exist before the presenter, because the base constructor takes the
            // node presenters as an argument.
            IList<IBaseTreeNodeViewPresenter> treeNodeViewPresenteres = GetTreeNodeViewPresenters(services);

            // ToArray copies the list into the array type the constructor expects; the list itself
            // is local and is dropped after this call.
            return new AccessConfigurationTreeViewPresenter(services,
                                                            treeNodeViewPresenteres.ToArray(),
                                                            viewUID);
       }

        /// <summary>
        /// Returns one presenter per tree node kind, each built from the same services and an
        /// identifier string, most often the type's own static UID. Being protected and static, a
        /// derived class can call it and add, remove or replace entries in the returned IList
        /// before building its own presenter. Five blocks branch on the operator scope, and in each
        /// block both arms add the same number of presenters, so the length of the list does not
        /// depend on scope; only some of the types and identifiers do.
        /// </summary>
        protected static IList<IBaseTreeNodeViewPresenter> GetTreeNodeViewPresenters(IServiceProvider services)
        {
            // The authorization service is reached through the IServerProxy service rather than
            // taken from services directly. Nothing in this method catches exceptions, so a
            // failure in either lookup or in reading CurrentOperator leaves the factory before any
            // presenter is created.
            IAuthorizationService authorizationService = services.GetService<IServerProxy>().GetService<IAuthorizationService>();

            // Read once into a local and reused by every scope branch below, so all branches
            // decide on the same value. Example: with Scope 0 the visitors root is
            // RootAccessUserVisitorsTreeNodeViewPresenter and the terminal group presenters are
            // the plain classes; with any other value, say 3, the RootOrganizationView and
            // OrganizationView variants are used instead.
            var organizationScopeId = authorizationService.CurrentOperator.Scope;

            // Entries are appended in the order written, and the base constructor receives them in
            // that same order through the array.
            var nodes = new List<IBaseTreeNodeViewPresenter>();

            #region Basic Access Objects

            // Registered under the literal "RootSystem" rather than a UID constant.
            // LoadSystemTreeNode and ExpandRootNode look up a presenter through the
            // IRootSystemsTreeNodeViewPresenter interface, not through this string.
            RootSystemsTreeNodeViewPresenter rootSystemsTreeNode = new RootSystemsTreeNodeViewPresenter(services, "RootSystem");
            nodes.Add(rootSystemsTreeNode);

            // Persons & users
            #region AccessUser

            RootAccessUsersTreeNodeViewPresenter rootAccessUsersTreeNode = new RootAccessUsersTreeNodeViewPresenter(services, RootAccessUsersTreeNodeViewPresenter.UID);
            // Access user presenters below are added for every scope; in this group only the
            // visitors root depends on the scope check.
            nodes.Add(rootAccessUsersTreeNode);

            RootAccessUserGroupsTreeNodeViewPresenter rootAccessUserGroupsTreeNode = new RootAccessUserGroupsTreeNodeViewPresenter(services, RootAccessUserGroupsTreeNodeViewPresenter.UID);
            // Each entry here is built the same way, with services and the class's own UID, so
            // what a node shows and offers is decided inside its presenter class and not by any
            // extra argument from this method.
            nodes.Add(rootAccessUserGroupsTreeNode);

            RootAccessUserPersonsTreeNodeViewPresenter rootAccessUserPersonsTreeNode = new RootAccessUserPersonsTreeNodeViewPresenter(services, RootAccessUserPersonsTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessUserPersonsTreeNode);

            // Person, person credential and credential-assign presenters follow. Classes whose
            // names end in TreeNodeAssignViewPresenter receive the same two arguments as the
            // others.
            AccessUserPersonTreeNodeViewPresenter accessUserPersonTreeNodeAccessUserPerson = new AccessUserPersonTreeNodeViewPresenter(services, AccessUserPersonTreeNodeViewPresenter.UID);
            nodes.Add(accessUserPersonTreeNodeAccessUserPerson);

            AccessUserPersonCredentialTreeNodeAssignViewPresenter accessUserPersonCredentialTreeNodeAssign = new AccessUserPersonCredentialTreeNodeAssignViewPresenter(services, AccessUserPersonCredentialTreeNodeAssignViewPresenter.UID);
            nodes.Add(accessUserPersonCredentialTreeNodeAssign);

            AccessUserPersonCredentialsTreeNodeViewPresenter accessUserPersonCredentialsTreeNode = new AccessUserPersonCredentialsTreeNodeViewPresenter(services, AccessUserPersonCredentialsTreeNodeViewPresenter.UID);
            nodes.Add(accessUserPersonCredentialsTreeNode);

            AccessUserVisitorCredentialsTreeNodeViewPresenter accessUserVisitorCredentialsTreeNode = new AccessUserVisitorCredentialsTreeNodeViewPresenter(services, AccessUserVisitorCredentialsTreeNodeViewPresenter.UID);
            // Visitor credential presenters are added before the visitors root, whose type depends
            // on scope; the order here only fixes their place in the array.
            nodes.Add(accessUserVisitorCredentialsTreeNode);

            AccessUserVisitorCredentialTreeNodeAssignViewPresenter accessUserVisitorCredentialTreeNodeAssign =
                new AccessUserVisitorCredentialTreeNodeAssignViewPresenter(services, AccessUserVisitorCredentialTreeNodeAssignViewPresenter.UID);
            nodes.Add(accessUserVisitorCredentialTreeNodeAssign);

            // First scope branch. Scope 0 adds the plain visitors root; any other scope adds the
            // organization-view variant. Exactly one of the two is added either way, which keeps
            // the list length the same for both scopes.
            if (organizationScopeId == 0)
            {
                RootAccessUserVisitorsTreeNodeViewPresenter rootAccessUserVisitorsTreeNode =
                new RootAccessUserVisitorsTreeNodeViewPresenter(services, RootAccessUserVisitorsTreeNodeViewPresenter.UID);
                nodes.Add(rootAccessUserVisitorsTreeNode);
            }
            else
            {
                // The organization variant here is built with its own class's UID, unlike the
                // Integra, Galaxy and fire protection terminal group variants later, which reuse
                // the plain classes' UIDs.
                RootOrganizationViewAccessUserVisitorsTreeNodeViewPresenter rootOrganizationViewAccessUserVisitorsTreeNode = new RootOrganizationViewAccessUserVisitorsTreeNodeViewPresenter(services, RootOrganizationViewAccessUserVisitorsTreeNodeViewPresenter.UID);
                nodes.Add(rootOrganizationViewAccessUserVisitorsTreeNode);
            }

            // From here the visitor, asset and group presenters are added without a scope check,
            // so both scopes receive the same item presenters whichever visitors root was chosen
            // above.
            AccessUserVisitorTreeNodeViewPresenter accessUserVisitorTreeNode =
                new AccessUserVisitorTreeNodeViewPresenter(services, AccessUserVisitorTreeNodeViewPresenter.UID);
            nodes.Add(accessUserVisitorTreeNode);

            AccessUserAssetTreeNodeViewPresenter accessUserAssetTreeNodeAssign = new AccessUserAssetTreeNodeViewPresenter(services, AccessUserAssetTreeNodeViewPresenter.UID);
            // Asset, asset credentials and asset credential assign presenters are added as one
            // run, ahead of their root at 129.
            nodes.Add(accessUserAssetTreeNodeAssign);

            AccessUserAssetCredentialsTreeNodeViewPresenter assetCredentialsTreeNode = new AccessUserAssetCredentialsTreeNodeViewPresenter(services, AccessUserAssetCredentialsTreeNodeViewPresenter.UID);
            nodes.Add(assetCredentialsTreeNode);

            AccessUserAssetCredentialTreeNodeAssignViewPresenter accessUserAssetCredentialTreeNodeAssign = new AccessUserAssetCredentialTreeNodeAssignViewPresenter(services, AccessUserAssetCredentialTreeNodeAssignViewPresenter.UID);
            nodes.Add(accessUserAssetCredentialTreeNodeAssign);

            RootAccessUserAssetsTreeNodeViewPresenter rootAccessUserAssetsTreeNode = new RootAccessUserAssetsTreeNodeViewPresenter(services, RootAccessUserAssetsTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessUserAssetsTreeNode);

            AccessUserGroupTreeNodeViewPresenter accessUserGroupTreeNodeAccessUserGroup = new AccessUserGroupTreeNodeViewPresenter(services, AccessUserGroupTreeNodeViewPresenter.UID);
            nodes.Add(accessUserGroupTreeNodeAccessUserGroup);

            RootAccessCredentialsTreeNodeViewPresenter rootAccessCredentialsTreeNode = new RootAccessCredentialsTreeNodeViewPresenter(services, RootAccessCredentialsTreeNodeViewPresenter.UID);
            // Credential presenters are registered here in root-then-item order, with the
            // authentication factor presenter closing the access user region.
            nodes.Add(rootAccessCredentialsTreeNode);

            AccessCredentialTreeNodeViewPresenter accessCredentialTreeNodeAccessCredential = new AccessCredentialTreeNodeViewPresenter(services, AccessCredentialTreeNodeViewPresenter.UID);
            nodes.Add(accessCredentialTreeNodeAccessCredential);

            CredentialAuthenticationFactorTreeNodeViewPresenter credentialAuthenticationFactorTreeNodeViewPresenter = new CredentialAuthenticationFactorTreeNodeViewPresenter(services, CredentialAuthenticationFactorTreeNodeViewPresenter.UID);
            // Only this factor presenter is in the access user region; the credential
            // authentication factor type presenters are registered later, in the authentication
            // policies block.
            nodes.Add(credentialAuthenticationFactorTreeNodeViewPresenter);
            #endregion

            #region Access rights

            // rights
            RootAccessRightsesTreeNodeViewPresenter rootAccessRightsTreeNode = new RootAccessRightsesTreeNodeViewPresenter(services, RootAccessRightsesTreeNodeViewPresenter.UID);
            // Four root presenters for access rights come first (the general root and the basic,
            // advanced and groups roots), then the rights and rights group item presenters, then
            // the rule presenters. None of them depends on scope.
            nodes.Add(rootAccessRightsTreeNode);

            RootAccessRightsBasicTreeNodeViewPresenter rootAccessRightsBasicTreeNode = new RootAccessRightsBasicTreeNodeViewPresenter(services, RootAccessRightsBasicTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessRightsBasicTreeNode);

            RootAccessRightsAdvancedTreeNodeViewPresenter rootAccessRightsAdvancedTreeNode = new RootAccessRightsAdvancedTreeNodeViewPresenter(services, RootAccessRightsAdvancedTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessRightsAdvancedTreeNode);

            RootAccessRightsGroupsTreeNodeViewPresenter rootAccessRightsGroupsTreeNode = new RootAccessRightsGroupsTreeNodeViewPresenter(services, RootAccessRightsGroupsTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessRightsGroupsTreeNode);

            AccessRightsTreeNodeViewPresenter accessRightsTreeNodeAccessRights = new AccessRightsTreeNodeViewPresenter(services, AccessRightsTreeNodeViewPresenter.UID);
            nodes.Add(accessRightsTreeNodeAccessRights);

            AccessRightsGroupTreeNodeViewPresenter accessRightsGroupTreeNodeAccessRightsGroup = new AccessRightsGroupTreeNodeViewPresenter(services, AccessRightsGroupTreeNodeViewPresenter.UID);
            nodes.Add(accessRightsGroupTreeNodeAccessRightsGroup);

            AccessRightsNegativeRulesTreeNodeViewPresenter accessRightsNegativeRulesTreeNode = 
                new AccessRightsNegativeRulesTreeNodeViewPresenter(services, AccessRightsNegativeRulesTreeNodeViewPresenter.UID);
            // Negative rule and positive rule container presenters are added before the two
            // single-rule presenters, positive before negative.
            nodes.Add(accessRightsNegativeRulesTreeNode);

            AccessRightsPositiveRulesTreeNodeViewPresenter accessRightsPositiveRulesTreeNode =
                new AccessRightsPositiveRulesTreeNodeViewPresenter(services, AccessRightsPositiveRulesTreeNodeViewPresenter.UID);
            nodes.Add(accessRightsPositiveRulesTreeNode);

            AccessPositiveRuleTreeNodeViewPresenter accessPositiveRuleTreeNode = 
                new AccessPositiveRuleTreeNodeViewPresenter(services, AccessPositiveRuleTreeNodeViewPresenter.UID);
            nodes.Add(accessPositiveRuleTreeNode);

            AccessNegativeRuleTreeNodeViewPresenter accessNegativeTreeNode = 
                new AccessNegativeRuleTreeNodeViewPresenter(services, AccessNegativeRuleTreeNodeViewPresenter.UID);
            nodes.Add(accessNegativeTreeNode);

            #endregion

            #region Access point

            // access controllers
            RootAccessControllersTreeNodeViewPresenter rootAccessControllersTreeNode =
                new RootAccessControllersTreeNodeViewPresenter(services, RootAccessControllersTreeNodeViewPresenter.UID);
            // Access controller and access point presenters start here. Several of them are
            // Standard-prefixed classes held in var locals.
            nodes.Add(rootAccessControllersTreeNode);

            //Access point and related nodes presenters
            var rootAccessControllerPointsTreeNode = new StandardRootAccessControllerPointsTreeNodeViewPresenter(services, RootAccessControllerPointsTreeNodeViewPresenter.UID);
            // This Standard presenter is built with
            // RootAccessControllerPointsTreeNodeViewPresenter.UID, the constant of a differently
            // named class, instead of a UID of its own. A separate
            // Common.RootAccessControllerPointsTreeNodeViewPresenter is registered later under its
            // own constant.
            nodes.Add(rootAccessControllerPointsTreeNode);

            var accessPointNode = new StandardAccessPointTreeNodeViewPresenter(services, StandardAccessPointTreeNodeViewPresenter.UID);
            // Unlike the points root just above, this Standard presenter uses its own class's UID.
            nodes.Add(accessPointNode);

            AccessPointDoorsTreeNodeViewPresenter accessPointDoors = new AccessPointDoorsTreeNodeViewPresenter(services, AccessPointDoorsTreeNodeViewPresenter.UID);
            nodes.Add(accessPointDoors);

            AccessPointAccessDoorTreeNodeAssignViewPresenter accessDoorAssign =
                new AccessPointAccessDoorTreeNodeAssignViewPresenter(services, AccessPointAccessDoorTreeNodeAssignViewPresenter.UID);
            // Door assignment for an access point; built like every other entry, so its behaviour
            // comes from its class alone.
            nodes.Add(accessDoorAssign);

            AccessPointCredentialDataInputsTreeNodeViewPresenter accessPointCredentialDataInputs = new AccessPointCredentialDataInputsTreeNodeViewPresenter(services, AccessPointCredentialDataInputsTreeNodeViewPresenter.UID);
            // The credential data inputs container is followed by its assign presenter, mirroring
            // the door container and door assign pair above.
            nodes.Add(accessPointCredentialDataInputs);

            AccessPointCredentialDataInputTreeNodeAssignViewPresenter accessPointCredentialDataInputTreeNodeAssignViewPresenter =
                new AccessPointCredentialDataInputTreeNodeAssignViewPresenter(services, AccessPointCredentialDataInputTreeNodeAssignViewPresenter.UID);
            nodes.Add(accessPointCredentialDataInputTreeNodeAssignViewPresenter);

            //Access point input node and related presenters
            AccessPointInputsTreeNodeViewPresenter accessPointInputsTreeNode = new AccessPointInputsTreeNodeViewPresenter(services, AccessPointInputsTreeNodeViewPresenter.UID);
            // Inputs, outputs, function keys and control commands of an access point each get a
            // plural and a singular presenter. For inputs, outputs and control commands the plural
            // comes first; for function keys the singular is added first.
            nodes.Add(accessPointInputsTreeNode);
            AccessPointInputTreeNodeViewPresenter accessPointInputTreeNode = new AccessPointInputTreeNodeViewPresenter(services, AccessPointInputTreeNodeViewPresenter.UID);
            nodes.Add(accessPointInputTreeNode);

            //Access point output node and related presenters
            AccessPointOutputsTreeNodeViewPresenter accessPointOutputsTreeNode = new AccessPointOutputsTreeNodeViewPresenter(services, AccessPointOutputsTreeNodeViewPresenter.UID);
            nodes.Add(accessPointOutputsTreeNode);
            AccessPointOutputTreeNodeViewPresenter accessPointOutputTreeNode = new AccessPointOutputTreeNodeViewPresenter(services, AccessPointOutputTreeNodeViewPresenter.UID);
            nodes.Add(accessPointOutputTreeNode);

            //Access point function key node and related presenters
            AccessPointFunctionKeyTreeNodeViewPresenter accessPointFunctionKeyTreeNode = new AccessPointFunctionKeyTreeNodeViewPresenter(services, AccessPointFunctionKeyTreeNodeViewPresenter.UID);
            nodes.Add(accessPointFunctionKeyTreeNode);
            //Access point function keys node and related presenters
            AccessPointFunctionKeysTreeNodeViewPresenter accessPointFunctionKeysTreeNode = new AccessPointFunctionKeysTreeNodeViewPresenter(services, AccessPointFunctionKeysTreeNodeViewPresenter.UID);
            nodes.Add(accessPointFunctionKeysTreeNode);

            //Access point control command node and related presenters
            AccessPointControlCommandsTreeNodeViewPresenter accessPointControlCommandsTreeNode =
                new AccessPointControlCommandsTreeNodeViewPresenter(services, AccessPointControlCommandsTreeNodeViewPresenter.UID);
            nodes.Add(accessPointControlCommandsTreeNode);
            AccessPointControlCommandTreeNodeViewPresenter accessPointControlCommandTreeNode =
                new AccessPointControlCommandTreeNodeViewPresenter(services, AccessPointControlCommandTreeNodeViewPresenter.UID);
            nodes.Add(accessPointControlCommandTreeNode);
            #endregion

            //  access door automation point root node
            var fullRootAccessControllerAutomationPointsTreeNodeViewPresenter =
                new FullRootAccessControllerAutomationPointsTreeNodeViewPresenter(services, FullRootAccessControllerAutomationPointsTreeNodeViewPresenter.UID);
            // The automation point root and node are Full-prefixed classes, each built with its
            // own UID, and sit outside the access point and access door regions.
            nodes.Add(fullRootAccessControllerAutomationPointsTreeNodeViewPresenter);

            var fullAutomationPointNode = new FullAutomationPointTreeNodeViewPresenter(services, FullAutomationPointTreeNodeViewPresenter.UID);
            nodes.Add(fullAutomationPointNode);

            AutomationPointGroupTreeNodeViewPresenter automationPointGroupTreeNode =
                new AutomationPointGroupTreeNodeViewPresenter(services, AutomationPointGroupTreeNodeViewPresenter.UID);
            nodes.Add(automationPointGroupTreeNode);

            // automation point input, output and function keys
            AutomationPointInputsTreeNodeViewPresenter automationPointInputsTreeNode =
                new AutomationPointInputsTreeNodeViewPresenter(services, AutomationPointInputsTreeNodeViewPresenter.UID);
            // Automation point inputs, outputs, function keys and control commands follow the same
            // plural/singular pattern as access points, again with the singular function key
            // presenter added before its plural.
            nodes.Add(automationPointInputsTreeNode);

            AutomationPointInputTreeNodeViewPresenter automationPointInputTreeNode =
                new AutomationPointInputTreeNodeViewPresenter(services, AutomationPointInputTreeNodeViewPresenter.UID);
            nodes.Add(automationPointInputTreeNode);

            AutomationPointOutputsTreeNodeViewPresenter automationPointOutputsTreeNode =
                new AutomationPointOutputsTreeNodeViewPresenter(services, AutomationPointOutputsTreeNodeViewPresenter.UID);
            nodes.Add(automationPointOutputsTreeNode);

            AutomationPointOutputTreeNodeViewPresenter automationPointOutputTreeNode =
                new AutomationPointOutputTreeNodeViewPresenter(services, AutomationPointOutputTreeNodeViewPresenter.UID);
            nodes.Add(automationPointOutputTreeNode);

            AutomationPointFunctionKeyTreeNodeViewPresenter automationPointFunctionKeyTreeNode =
                new AutomationPointFunctionKeyTreeNodeViewPresenter(services, AutomationPointFunctionKeyTreeNodeViewPresenter.UID);
            nodes.Add(automationPointFunctionKeyTreeNode);

            AutomationPointFunctionKeysTreeNodeViewPresenter automationPointFunctionKeysTreeNode =
                new AutomationPointFunctionKeysTreeNodeViewPresenter(services, AutomationPointFunctionKeysTreeNodeViewPresenter.UID);
            nodes.Add(automationPointFunctionKeysTreeNode);

            AutomationPointControlCommandsTreeNodeViewPresenter automationPointControlCommandsTreeNode =
                new AutomationPointControlCommandsTreeNodeViewPresenter(services, AutomationPointControlCommandsTreeNodeViewPresenter.UID);
            nodes.Add(automationPointControlCommandsTreeNode);

            AutomationPointControlCommandTreeNodeViewPresenter automationPointControlCommandTreeNode =
                new AutomationPointControlCommandTreeNodeViewPresenter(services, AutomationPointControlCommandTreeNodeViewPresenter.UID);
            nodes.Add(automationPointControlCommandTreeNode);

            #region Access doors

            //Access door root node and related nodes and presenters
            var accessControllerDoorsTreeNodeViewPresenter = new StandardRootAccessControllerDoorsTreeNodeViewPresenter(services, StandardRootAccessControllerDoorsTreeNodeViewPresenter.UID);
            // Two door-root presenters are registered: this Standard one under its own UID and,
            // below, Common.RootAccessControllerDoorsTreeNodeViewPresenter under its own constant.
            nodes.Add(accessControllerDoorsTreeNodeViewPresenter);

            var accessDoorNode = new StandardAccessDoorTreeNodeViewPresenter(services,StandardAccessDoorTreeNodeViewPresenter.UID);
            nodes.Add(accessDoorNode);

            // The Common. qualifier resolves relative to the enclosing namespace, so it selects
            // the class from Dratara.Racs.Application.Presenters.TreeView.Common by name.
            var rootAccessControllerDoorsTreeNodePresenter = new Common.RootAccessControllerDoorsTreeNodeViewPresenter(services, Common.RootAccessControllerDoorsTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessControllerDoorsTreeNodePresenter);

            AccessDoorGroupTreeNodeViewPresenter accessDoorGroupTreeNode = 
                new AccessDoorGroupTreeNodeViewPresenter(services, AccessDoorGroupTreeNodeViewPresenter.UID);
            // Door groups are registered next to the single door presenter; their inputs and
            // outputs below are keyed only by their own UIDs.
            nodes.Add(accessDoorGroupTreeNode);

            //Access door input node and related presenters
            AccessDoorInputsTreeNodeViewPresenter accessDoorInputsTreeNode = new AccessDoorInputsTreeNodeViewPresenter(services, AccessDoorInputsTreeNodeViewPresenter.UID);
            // Door inputs, outputs, function keys and control commands follow the same pairing as
            // access points, with the singular function key presenter again added first.
            nodes.Add(accessDoorInputsTreeNode);
            AccessDoorInputTreeNodeViewPresenter accessDoorInputTreeNode = new AccessDoorInputTreeNodeViewPresenter(services, AccessDoorInputTreeNodeViewPresenter.UID);
            nodes.Add(accessDoorInputTreeNode);

            //Access door output node and related presenters
            AccessDoorOutputsTreeNodeViewPresenter accessDoorOutputsTreeNode = new AccessDoorOutputsTreeNodeViewPresenter(services, AccessDoorOutputsTreeNodeViewPresenter.UID);
            nodes.Add(accessDoorOutputsTreeNode);
            AccessDoorOutputTreeNodeViewPresenter accessDoorOutputTreeNode = new AccessDoorOutputTreeNodeViewPresenter(services, AccessDoorOutputTreeNodeViewPresenter.UID);
            nodes.Add(accessDoorOutputTreeNode);

            //Access door function key node and related presenters
            AccessDoorFunctionKeyTreeNodeViewPresenter accessDoorFunctionKeyTreeNode = new AccessDoorFunctionKeyTreeNodeViewPresenter(services, AccessDoorFunctionKeyTreeNodeViewPresenter.UID);
            nodes.Add(accessDoorFunctionKeyTreeNode);
            //Access door function keys node and related presenters
            AccessDoorFunctionKeysTreeNodeViewPresenter accessDoorFunctionKeysTreeNode = new AccessDoorFunctionKeysTreeNodeViewPresenter(services, AccessDoorFunctionKeysTreeNodeViewPresenter.UID);
            nodes.Add(accessDoorFunctionKeysTreeNode);

            //Access door control command node and related presenters
            AccessDoorControlCommandsTreeNodeViewPresenter accessDoorControlCommandsTreeNode = new AccessDoorControlCommandsTreeNodeViewPresenter(services, AccessDoorControlCommandsTreeNodeViewPresenter.UID);
            nodes.Add(accessDoorControlCommandsTreeNode);
            AccessDoorControlCommandTreeNodeViewPresenter accessDoorControlCommandTreeNode = new AccessDoorControlCommandTreeNodeViewPresenter(services, AccessDoorControlCommandTreeNodeViewPresenter.UID);
            nodes.Add(accessDoorControlCommandTreeNode);

            #endregion

            #region Access zones
            //Access zone root node and its presenter
            RootAccessControllerZonesTreeNodeViewPresenter accessControllerZonesTreeNodeViewPresenter = new RootAccessControllerZonesTreeNodeViewPresenter(services, RootAccessControllerZonesTreeNodeViewPresenter.UID);
            // Access zone presenters: the root, the zone itself, then entry, exit and internal
            // point containers, then one assign presenter for access points.
            nodes.Add(accessControllerZonesTreeNodeViewPresenter);

            //Access zone node and related nodes and presenters
            AccessZoneTreeNodeViewPresenter accessZoneNode = new AccessZoneTreeNodeViewPresenter(services, AccessZoneTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneNode);

            //Access zone entry point node
            AccessZoneEntryPointsTreeNodeViewPresenter accessZoneEntryPointNode = new AccessZoneEntryPointsTreeNodeViewPresenter(services, AccessZoneEntryPointsTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneEntryPointNode);

            //Access zone exit point node
            AccessZoneExitPointsTreeNodeViewPresenter accessZoneExitPointNode = new AccessZoneExitPointsTreeNodeViewPresenter(services, AccessZoneExitPointsTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneExitPointNode);

            //Access zone internal point node
            AccessZoneInternalPointsTreeNodeViewPresenter accessZoneInternalPointNode = new AccessZoneInternalPointsTreeNodeViewPresenter(services, AccessZoneInternalPointsTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneInternalPointNode);

            //Access point assign TreeNodeAssign
            AccessZoneAccessPointTreeNodeAssignViewPresenter accessZoneAccessPointTreeNodeAssign = new AccessZoneAccessPointTreeNodeAssignViewPresenter(services, AccessZoneAccessPointTreeNodeAssignViewPresenter.UID);
            // A single assign presenter type is registered for access zones even though three
            // point containers precede it.
            nodes.Add(accessZoneAccessPointTreeNodeAssign);

            #region region Access zone input and its free access 
            AccessZoneInputsTreeNodeViewPresenter accessZoneInputsTreeNode = new AccessZoneInputsTreeNodeViewPresenter(services, AccessZoneInputsTreeNodeViewPresenter.UID);
            // Zone inputs, outputs, function keys and control commands repeat the plural/singular
            // pairing; for function keys the singular again comes first.
            nodes.Add(accessZoneInputsTreeNode);

            AccessZoneInputTreeNodeViewPresenter accessZoneInputTreeNode = new AccessZoneInputTreeNodeViewPresenter(services, AccessZoneInputTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneInputTreeNode);
            #endregion

            #region Access zone output and its node presenters
            AccessZoneOutputsTreeNodeViewPresenter accessZoneOutputsTreeNode = new AccessZoneOutputsTreeNodeViewPresenter(services, AccessZoneOutputsTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneOutputsTreeNode);

            AccessZoneOutputTreeNodeViewPresenter accessZoneOutputTreeNode = new AccessZoneOutputTreeNodeViewPresenter(services, AccessZoneOutputTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneOutputTreeNode);
            #endregion

            #region Access zone function key and its presenters
            AccessZoneFunctionKeyTreeNodeViewPresenter accessZoneFunctionKeyTreeNode = new AccessZoneFunctionKeyTreeNodeViewPresenter(services, AccessZoneFunctionKeyTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneFunctionKeyTreeNode);

            AccessZoneFunctionKeysTreeNodeViewPresenter accessZoneFunctionKeysTreeNode = new AccessZoneFunctionKeysTreeNodeViewPresenter(services, AccessZoneFunctionKeysTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneFunctionKeysTreeNode);
            #endregion

            #region Access zone control commands and related presenters
            AccessZoneControlCommandsTreeNodeViewPresenter accessZoneControlCommandsTreeNode = new AccessZoneControlCommandsTreeNodeViewPresenter(services, AccessZoneControlCommandsTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneControlCommandsTreeNode);
            AccessZoneControlCommandTreeNodeViewPresenter accessZoneControlCommandTreeNode = new AccessZoneControlCommandTreeNodeViewPresenter(services, AccessZoneControlCommandTreeNodeViewPresenter.UID);
            nodes.Add(accessZoneControlCommandTreeNode);
            #endregion
            #endregion

            #region Perimetar zones
            RootPerimeterZonesTreeNodeViewPresenter perimeterZonesTreeNodeViewPresenter = new RootPerimeterZonesTreeNodeViewPresenter(services, RootPerimeterZonesTreeNodeViewPresenter.UID);
            // Perimeter zones register the root, zone, entry, exit and internal point containers
            // and an access point assign presenter, without the input, output, function key and
            // control command pairs that access zones have.
            nodes.Add(perimeterZonesTreeNodeViewPresenter);

            PerimeterZoneTreeNodeViewPresenter perimeterZoneNode = new PerimeterZoneTreeNodeViewPresenter(services, PerimeterZoneTreeNodeViewPresenter.UID);
            nodes.Add(perimeterZoneNode);

            PerimeterZoneEntryPointsTreeNodeViewPresenter perimeterZoneEntryPointNode = new PerimeterZoneEntryPointsTreeNodeViewPresenter(services, PerimeterZoneEntryPointsTreeNodeViewPresenter.UID);
            nodes.Add(perimeterZoneEntryPointNode);

            PerimeterZoneExitPointsTreeNodeViewPresenter perimeterZoneExitPointNode = new PerimeterZoneExitPointsTreeNodeViewPresenter(services, PerimeterZoneExitPointsTreeNodeViewPresenter.UID);
            nodes.Add(perimeterZoneExitPointNode);

            PerimeterZoneInternalPointsTreeNodeViewPresenter perimeterZoneInternalPointNode = new PerimeterZoneInternalPointsTreeNodeViewPresenter(services, PerimeterZoneInternalPointsTreeNodeViewPresenter.UID);
            nodes.Add(perimeterZoneInternalPointNode);

            PerimeterZoneAccessPointTreeNodeAssignViewPresenter perimeterZoneAccessPointTreeNodeAssign = new PerimeterZoneAccessPointTreeNodeAssignViewPresenter(services, PerimeterZoneAccessPointTreeNodeAssignViewPresenter.UID);
            nodes.Add(perimeterZoneAccessPointTreeNodeAssign);
            #endregion

            #region PowerSupply

            var rootAccessControllerPowerSuppliesTreeNodeViewPresenter =
                new RootAccessControllerPowerSuppliesTreeNodeViewPresenter(services, RootAccessControllerPowerSuppliesTreeNodeViewPresenter.UID);
            // The power supply block registers one root, the power supply item, and input, output,
            // function key and control command pairs, each under its own UID.
            nodes.Add(rootAccessControllerPowerSuppliesTreeNodeViewPresenter);

            PowerSupplyTreeNodeViewPresenter powerSupplyNode = new PowerSupplyTreeNodeViewPresenter(services, PowerSupplyTreeNodeViewPresenter.UID);
            nodes.Add(powerSupplyNode);

            PowerSupplyInputsTreeNodeViewPresenter PowerSupplyInputsTreeNode = new PowerSupplyInputsTreeNodeViewPresenter(services, PowerSupplyInputsTreeNodeViewPresenter.UID);
            nodes.Add(PowerSupplyInputsTreeNode);

            PowerSupplyInputTreeNodeViewPresenter PowerSupplyInputTreeNode = new PowerSupplyInputTreeNodeViewPresenter(services, PowerSupplyInputTreeNodeViewPresenter.UID);
            nodes.Add(PowerSupplyInputTreeNode);

            PowerSupplyOutputsTreeNodeViewPresenter PowerSupplyOutputsTreeNode = new PowerSupplyOutputsTreeNodeViewPresenter(services, PowerSupplyOutputsTreeNodeViewPresenter.UID);
            nodes.Add(PowerSupplyOutputsTreeNode);

            PowerSupplyOutputTreeNodeViewPresenter PowerSupplyOutputTreeNode = new PowerSupplyOutputTreeNodeViewPresenter(services, PowerSupplyOutputTreeNodeViewPresenter.UID);
            nodes.Add(PowerSupplyOutputTreeNode);

            PowerSupplyFunctionKeyTreeNodeViewPresenter PowerSupplyFunctionKeyTreeNode = new PowerSupplyFunctionKeyTreeNodeViewPresenter(services, PowerSupplyFunctionKeyTreeNodeViewPresenter.UID);
            nodes.Add(PowerSupplyFunctionKeyTreeNode);

            PowerSupplyFunctionKeysTreeNodeViewPresenter powerSupplyFunctionKeysTreeNode = new PowerSupplyFunctionKeysTreeNodeViewPresenter(services, PowerSupplyFunctionKeysTreeNodeViewPresenter.UID);
            nodes.Add(powerSupplyFunctionKeysTreeNode);

            PowerSupplyControlCommandsTreeNodeViewPresenter PowerSupplyControlCommandsTreeNode = new PowerSupplyControlCommandsTreeNodeViewPresenter(services, PowerSupplyControlCommandsTreeNodeViewPresenter.UID);
            nodes.Add(PowerSupplyControlCommandsTreeNode);

            PowerSupplyControlCommandTreeNodeViewPresenter PowerSupplyControlCommandTreeNode = new PowerSupplyControlCommandTreeNodeViewPresenter(services, PowerSupplyControlCommandTreeNodeViewPresenter.UID);
            nodes.Add(PowerSupplyControlCommandTreeNode);
            #endregion

            #region MainBoard

            var rootAccessControllerMainBoardsTreeNodeViewPresenter =
                new RootAccessControllerMainBoardsTreeNodeViewPresenter(services, RootAccessControllerMainBoardsTreeNodeViewPresenter.UID);
            // Main board presenters: one root followed by input, output, function key and control
            // command pairs, plural before singular except for function keys.
            nodes.Add(rootAccessControllerMainBoardsTreeNodeViewPresenter);

            MainBoardInputsTreeNodeViewPresenter mainBoardInputsTreeNode = new MainBoardInputsTreeNodeViewPresenter(services, MainBoardInputsTreeNodeViewPresenter.UID);
            nodes.Add(mainBoardInputsTreeNode);

            MainBoardInputTreeNodeViewPresenter mainBoardInputTreeNode = new MainBoardInputTreeNodeViewPresenter(services, MainBoardInputTreeNodeViewPresenter.UID);
            nodes.Add(mainBoardInputTreeNode);

            MainBoardOutputsTreeNodeViewPresenter mainBoardOutputsTreeNode = new MainBoardOutputsTreeNodeViewPresenter(services, MainBoardOutputsTreeNodeViewPresenter.UID);
            nodes.Add(mainBoardOutputsTreeNode);

            MainBoardOutputTreeNodeViewPresenter mainBoardOutputTreeNode = new MainBoardOutputTreeNodeViewPresenter(services, MainBoardOutputTreeNodeViewPresenter.UID);
            nodes.Add(mainBoardOutputTreeNode);

            MainBoardFunctionKeyTreeNodeViewPresenter mainBoardFunctionKeyTreeNode = new MainBoardFunctionKeyTreeNodeViewPresenter(services, MainBoardFunctionKeyTreeNodeViewPresenter.UID);
            nodes.Add(mainBoardFunctionKeyTreeNode);

            MainBoardFunctionKeysTreeNodeViewPresenter mainBoardFunctionKeysTreeNode = new MainBoardFunctionKeysTreeNodeViewPresenter(services, MainBoardFunctionKeysTreeNodeViewPresenter.UID);
            nodes.Add(mainBoardFunctionKeysTreeNode);

            MainBoardControlCommandsTreeNodeViewPresenter mainBoardControlCommandsTreeNode = new MainBoardControlCommandsTreeNodeViewPresenter(services, MainBoardControlCommandsTreeNodeViewPresenter.UID);
            nodes.Add(mainBoardControlCommandsTreeNode);

            MainBoardControlCommandTreeNodeViewPresenter mainBoardControlCommandTreeNode = new MainBoardControlCommandTreeNodeViewPresenter(services, MainBoardControlCommandTreeNodeViewPresenter.UID);
            nodes.Add(mainBoardControlCommandTreeNode);
            #endregion
            #endregion

            #region Basic node authentication policies

            RootAuthenticationPoliciesTreeNodeViewPresenter authenticationPoliciesTreeNode =
                new RootAuthenticationPoliciesTreeNodeViewPresenter(services, RootAuthenticationPoliciesTreeNodeViewPresenter.UID);
            // Authentication policies and credential authentication factor types are registered as
            // root-and-item pairs, root first.
            nodes.Add(authenticationPoliciesTreeNode);

            AuthenticationPolicyTreeNodeViewPresenter authenticationPolicyTreeNode =
                new AuthenticationPolicyTreeNodeViewPresenter(services, AuthenticationPolicyTreeNodeViewPresenter.UID);
            nodes.Add(authenticationPolicyTreeNode);


            RootCredentialAuthenticationFactorTypesTreeNodeViewPresenter rootCredentialAuthenticationFactorTypesTreeNodeViewPresenter = 
                new RootCredentialAuthenticationFactorTypesTreeNodeViewPresenter(services, RootCredentialAuthenticationFactorTypesTreeNodeViewPresenter.UID);
            nodes.Add(rootCredentialAuthenticationFactorTypesTreeNodeViewPresenter);

            CredentialAuthenticationFactorTypeTreeNodeViewPresenter credentialAuthenticationFactorTypeTreeNodeViewPresenter = 
                new CredentialAuthenticationFactorTypeTreeNodeViewPresenter(services, CredentialAuthenticationFactorTypeTreeNodeViewPresenter.UID);
            nodes.Add(credentialAuthenticationFactorTypeTreeNodeViewPresenter);

            #endregion

            #region Basic node alarm system

            RootAccessControllerAlarmZonesTreeNodeViewPresenter rootAccessControllerAlarmZonesTreeNodeViewPresenter =
                new RootAccessControllerAlarmZonesTreeNodeViewPresenter(services, RootAccessControllerAlarmZonesTreeNodeViewPresenter.UID);
            // Alarm zone block: root, zone, arming points container and its assign presenter, then
            // the input, output, function key and control command pairs.
            nodes.Add(rootAccessControllerAlarmZonesTreeNodeViewPresenter);

            AlarmZoneTreeNodeViewPresenter alarmZoneTreeNodeViewPresenter =
                new AlarmZoneTreeNodeViewPresenter(services, AlarmZoneTreeNodeViewPresenter.UID);
            nodes.Add(alarmZoneTreeNodeViewPresenter);

            AlarmZoneArmingPointsTreeNodeViewPresenter alarmZoneArmingPointsTreeNodeViewPresenter =
                new AlarmZoneArmingPointsTreeNodeViewPresenter(services, AlarmZoneArmingPointsTreeNodeViewPresenter.UID);
            nodes.Add(alarmZoneArmingPointsTreeNodeViewPresenter);

            AlarmZoneArmingPointTreeNodeAssignViewPresenter alarmZoneArmingPointTreeNodeAssignViewPresenter =
                new AlarmZoneArmingPointTreeNodeAssignViewPresenter(services, AlarmZoneArmingPointTreeNodeAssignViewPresenter.UID);
            nodes.Add(alarmZoneArmingPointTreeNodeAssignViewPresenter);

            AlarmZoneInputsTreeNodeViewPresenter alarmZoneInputsTreeNodeViewPresenter =
                new AlarmZoneInputsTreeNodeViewPresenter(services, AlarmZoneInputsTreeNodeViewPresenter.UID);
            nodes.Add(alarmZoneInputsTreeNodeViewPresenter);

            AlarmZoneInputTreeNodeViewPresenter alarmZoneInputTreeNodeViewPresenter =
                new AlarmZoneInputTreeNodeViewPresenter(services, AlarmZoneInputTreeNodeViewPresenter.UID);
            nodes.Add(alarmZoneInputTreeNodeViewPresenter);


            AlarmZoneOutputsTreeNodeViewPresenter alarmZoneOutputsTreeNodeViewPresenter =
                new AlarmZoneOutputsTreeNodeViewPresenter(services, AlarmZoneOutputsTreeNodeViewPresenter.UID);
            nodes.Add(alarmZoneOutputsTreeNodeViewPresenter);

            AlarmZoneOutputTreeNodeViewPresenter alarmZoneOutputTreeNodeViewPresenter =
                new AlarmZoneOutputTreeNodeViewPresenter(services, AlarmZoneOutputTreeNodeViewPresenter.UID);
            nodes.Add(alarmZoneOutputTreeNodeViewPresenter);

            AlarmZoneFunctionKeyTreeNodeViewPresenter alarmZoneFunctionKeyTreeNodeViewPresenter =
                new AlarmZoneFunctionKeyTreeNodeViewPresenter(services, AlarmZoneFunctionKeyTreeNodeViewPresenter.UID);
            nodes.Add(alarmZoneFunctionKeyTreeNodeViewPresenter);

            AlarmZoneFunctionKeysTreeNodeViewPresenter alarmZoneFunctionKeysTreeNodeViewPresenter =
                new AlarmZoneFunctionKeysTreeNodeViewPresenter(services, AlarmZoneFunctionKeysTreeNodeViewPresenter.UID);
            nodes.Add(alarmZoneFunctionKeysTreeNodeViewPresenter);

            AlarmZoneControlCommandsTreeNodeViewPresenter alarmZoneControlCommandsTreeNodeViewPresenter =
                new AlarmZoneControlCommandsTreeNodeViewPresenter(services, AlarmZoneControlCommandsTreeNodeViewPresenter.UID);
            nodes.Add(alarmZoneControlCommandsTreeNodeViewPresenter);

            AlarmZoneControlCommandTreeNodeViewPresenter alarmZoneControlCommandTreeNodeViewPresenter =
                new AlarmZoneControlCommandTreeNodeViewPresenter(services, AlarmZoneControlCommandTreeNodeViewPresenter.UID);
            nodes.Add(alarmZoneControlCommandTreeNodeViewPresenter);
            #endregion

            // schedules
            var rootSchedulesTreeNode = new Common.RootSchedulesTreeNodeViewPresenter(services, Common.RootSchedulesTreeNodeViewPresenter.UID);
            // Schedule presenters use Common.-qualified classes, each built with the matching
            // Common class's UID.
            nodes.Add(rootSchedulesTreeNode);

            var scheduleTreeNode = new Common.ScheduleTreeNodeViewPresenter(services, Common.ScheduleTreeNodeViewPresenter.UID);
            nodes.Add(scheduleTreeNode);

            var specialEventTreeNode = new Common.SpecialEventTreeNodeViewPresenter(services, Common.SpecialEventTreeNodeViewPresenter.UID);
            nodes.Add(specialEventTreeNode);

            // scheduler
            RootCalendarsTreeNodeViewPresenter rootSchedulerTreeNode = new RootCalendarsTreeNodeViewPresenter(services, RootCalendarsTreeNodeViewPresenter.UID);
            // Calendar root and calendar item; the locals are named for a scheduler, but only the
            // types and UIDs reach the list.
            nodes.Add(rootSchedulerTreeNode);

            CalendarTreeNodeViewPresenter schedulerTreeNode = new CalendarTreeNodeViewPresenter(services, CalendarTreeNodeViewPresenter.UID);
            nodes.Add(schedulerTreeNode);

            //  communication server
            RootCommunicationServersTreeNodeViewPresenter rootCommunicationServersTreeNodeViewPresenter =
                new RootCommunicationServersTreeNodeViewPresenter(services, RootCommunicationServersTreeNodeViewPresenter.UID);
            // Communication server root and item pair, root first.
            nodes.Add(rootCommunicationServersTreeNodeViewPresenter);

            CommunicationServerTreeNodeViewPresenter communicationServerTreeNodeViewPresenter =
                new CommunicationServerTreeNodeViewPresenter(services, CommunicationServerTreeNodeViewPresenter.UID);
            nodes.Add(communicationServerTreeNodeViewPresenter);

            // fingerprint device
            var rootFingerprintDevicesTreeNodePresenter = new Common.RootFingerprintDevicesTreeNodeViewPresenter(services, Common.RootFingerprintDevicesTreeNodeViewPresenter.UID);
            // Fingerprint device root and item come from the Common namespace, like the schedule
            // presenters.
            nodes.Add(rootFingerprintDevicesTreeNodePresenter);

            var fingerprintDeviceTreeNodePresenter = new Common.FingerprintDeviceTreeNodeViewPresenter(services, Common.FingerprintDeviceTreeNodeViewPresenter.UID);
            nodes.Add(fingerprintDeviceTreeNodePresenter);

            //Network
            RootNetworksTreeNodeViewPresenter rootNetworks = new RootNetworksTreeNodeViewPresenter(services, "RootNetworks");
            // Registered under the literal "RootNetworks" instead of a UID constant; any lookup by
            // identifier has to use this exact string.
            nodes.Add(rootNetworks);

            NetworkTreeNodeViewPresenter networkTreeNode = new NetworkTreeNodeViewPresenter(services, NetworkTreeNodeViewPresenter.UID);
            nodes.Add(networkTreeNode);

            var additionalAccessControllerTreeNodeViewPresenter = new StandardAccessControllerTreeNodeViewPresenter(services, StandardAccessControllerTreeNodeViewPresenter.UID);
            // The Standard access controller presenter and the Common points root are added here,
            // apart from the access point region above, together with the reader, credential data
            // input, input, display, function key, control command, output and device presenters.
            nodes.Add(additionalAccessControllerTreeNodeViewPresenter);

            var rootAccessControllerPointsTreeNodePresenter = new Common.RootAccessControllerPointsTreeNodeViewPresenter(services, Common.RootAccessControllerPointsTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessControllerPointsTreeNodePresenter);

            RootAccessControllerReadersTreeNodeViewPresenter rootAccessControllerTreeNodeViewPresenter =
                new RootAccessControllerReadersTreeNodeViewPresenter(services, RootAccessControllerReadersTreeNodeViewPresenter.UID);
            // Despite its local name, this variable holds the readers root; the local is used only
            // for the Add call.
            nodes.Add(rootAccessControllerTreeNodeViewPresenter);

            CredentialDataInputTreeNodeViewPresenter accessControllerCredentialDataInputTreeNodeViewPresenter =
                new CredentialDataInputTreeNodeViewPresenter(services, CredentialDataInputTreeNodeViewPresenter.UID);
            nodes.Add(accessControllerCredentialDataInputTreeNodeViewPresenter);

            RootAccessControllerInputsTreeNodeViewPresenter rootAccessControllerInputsTreeNodeViewPresenter =
                new RootAccessControllerInputsTreeNodeViewPresenter(services, RootAccessControllerInputsTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessControllerInputsTreeNodeViewPresenter);

            InputTreeNodeViewPresenter accessControllerInputTreeNodeViewPresenter =
                new InputTreeNodeViewPresenter(services, InputTreeNodeViewPresenter.UID);
            nodes.Add(accessControllerInputTreeNodeViewPresenter);

            RootAccessControllerDisplaysTreeNodeViewPresenter rootAccessControllerDisplaysTreeNodeViewPresenter =
                new RootAccessControllerDisplaysTreeNodeViewPresenter(services, RootAccessControllerDisplaysTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessControllerDisplaysTreeNodeViewPresenter);

            DisplayTreeNodeViewPresenter displayTreeNodeViewPresenter =
                new DisplayTreeNodeViewPresenter(services, DisplayTreeNodeViewPresenter.UID);
            nodes.Add(displayTreeNodeViewPresenter);

            RootDisplayLineTreeNodeViewPresenter rootDisplayLineTreeNodeViewPresenter =
                new RootDisplayLineTreeNodeViewPresenter(services, RootDisplayLineTreeNodeViewPresenter.UID);
            // Display line root and item follow the display pair, keeping the nested levels next
            // to each other in the list.
            nodes.Add(rootDisplayLineTreeNodeViewPresenter);

            DisplayLineTreeNodeViewPresenter displayLineTreeNodeViewPresenter =
                new DisplayLineTreeNodeViewPresenter(services, DisplayLineTreeNodeViewPresenter.UID);
            nodes.Add(displayLineTreeNodeViewPresenter);

            RootAccessControllerFunctionKeysTreeNodeViewPresenter rootAccessControllerFunctionKeysTreeNodeViewPresenter =
                new RootAccessControllerFunctionKeysTreeNodeViewPresenter(services, RootAccessControllerFunctionKeysTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessControllerFunctionKeysTreeNodeViewPresenter);

            FunctionKeyTreeNodeViewPresenter functionKeyTreeNodeViewPresenter =
                new FunctionKeyTreeNodeViewPresenter(services, FunctionKeyTreeNodeViewPresenter.UID);
            nodes.Add(functionKeyTreeNodeViewPresenter);

            RootAccessControllerControlCommandsTreeNodeViewPresenter rootAccessControllerControlCommandsTreeNodeViewPresenter =
                new RootAccessControllerControlCommandsTreeNodeViewPresenter(services, RootAccessControllerControlCommandsTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessControllerControlCommandsTreeNodeViewPresenter);

            ControlCommandTreeNodeViewPresenter controlCommandTreeNodeViewPresenter =
                new ControlCommandTreeNodeViewPresenter(services, ControlCommandTreeNodeViewPresenter.UID);
            nodes.Add(controlCommandTreeNodeViewPresenter);

            RootAccessControllerOutputsTreeNodeViewPresenter rootAccessControllerOutputsTreeNodeViewPresenter =
                new RootAccessControllerOutputsTreeNodeViewPresenter(services, RootAccessControllerOutputsTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessControllerOutputsTreeNodeViewPresenter);

            OutputTreeNodeViewPresenter outputTreeNodeViewPresenter =
                new OutputTreeNodeViewPresenter(services, OutputTreeNodeViewPresenter.UID);
            nodes.Add(outputTreeNodeViewPresenter);

            RootAccessControllerDevicesTreeNodeViewPresenter rootAccessControllerDevicesTreeNodeViewPresenter =
                new RootAccessControllerDevicesTreeNodeViewPresenter(services, RootAccessControllerDevicesTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessControllerDevicesTreeNodeViewPresenter);

            DeviceTreeNodeViewPresenter deviceTreeNodeViewPresenter =
                new DeviceTreeNodeViewPresenter(services, DeviceTreeNodeViewPresenter.UID);
            // The device root is followed by the device and the device object presenter.
            nodes.Add(deviceTreeNodeViewPresenter);

            DeviceObjectTreeNodeViewPresenter deviceObjectTreeNodeViewPresenter =
                new DeviceObjectTreeNodeViewPresenter(services, DeviceObjectTreeNodeViewPresenter.UID);
            nodes.Add(deviceObjectTreeNodeViewPresenter);

            // org structure
            OrganizationTreeNodeViewPresenter organizationTreeNodeViewPresenter =
                new OrganizationTreeNodeViewPresenter(services, OrganizationTreeNodeViewPresenter.UID);
            // The organization presenter is added without a scope check, so this method always
            // includes it, including for scope 0, where LoadOrganizationTreeNode is not called.
            nodes.Add(organizationTreeNodeViewPresenter);

            // composite commands
            RootCompositeCommandsTreeNodeViewPresenter rootCompositeCommandsTreeNodeViewPresenter =
                new RootCompositeCommandsTreeNodeViewPresenter(services, RootCompositeCommandsTreeNodeViewPresenter.UID);
            // Composite commands: root, composite command, the remote-command and control-command
            // containers, then their two item presenters.
            nodes.Add(rootCompositeCommandsTreeNodeViewPresenter);

            CompositeCommandTreeNodeViewPresenter compositeCommandTreeNodeViewPresenter =
                new CompositeCommandTreeNodeViewPresenter(services, CompositeCommandTreeNodeViewPresenter.UID);
            nodes.Add(compositeCommandTreeNodeViewPresenter);

            CompositeCommandRemoteCommandsTreeNodeViewPresenter compositeCommandRemoteCommandsTreeNodeViewPresenter =
                new CompositeCommandRemoteCommandsTreeNodeViewPresenter(services, CompositeCommandRemoteCommandsTreeNodeViewPresenter.UID);
            nodes.Add(compositeCommandRemoteCommandsTreeNodeViewPresenter);

            CompositeCommandControlCommandsTreeNodeViewPresenter compositeCommandControlCommandsTreeNodeViewPresenter =
                new CompositeCommandControlCommandsTreeNodeViewPresenter(services, CompositeCommandControlCommandsTreeNodeViewPresenter.UID);
            nodes.Add(compositeCommandControlCommandsTreeNodeViewPresenter);

            CompositeCommandRemoteCommandTreeNodeViewPresenter compositeCommandRemoteCommandTreeNodeViewPresenter =
                new CompositeCommandRemoteCommandTreeNodeViewPresenter(services, CompositeCommandRemoteCommandTreeNodeViewPresenter.UID);
            nodes.Add(compositeCommandRemoteCommandTreeNodeViewPresenter);

            CompositeCommandControlCommandTreeNodeViewPresenter compositeCommandControlCommandTreeNodeViewPresenter =
                new CompositeCommandControlCommandTreeNodeViewPresenter(services, CompositeCommandControlCommandTreeNodeViewPresenter.UID);
            nodes.Add(compositeCommandControlCommandTreeNodeViewPresenter);

            // virtual controllers
            RootVirtualControllerServersTreeNodeViewPresenter rootVirtualControllerServerTreeNodeViewPresenter =
                new RootVirtualControllerServersTreeNodeViewPresenter(services, RootVirtualControllerServersTreeNodeViewPresenter.UID);
            // Virtual controller server presenters: the root and the Common server item, then the
            // controller types and their device, terminal and feeder presenters.
            nodes.Add(rootVirtualControllerServerTreeNodeViewPresenter);

            Common.VirtualControllerServerTreeNodeViewPresenter virtualControllerServerTreeNodeViewPresenter =
                new Common.VirtualControllerServerTreeNodeViewPresenter(services, Common.VirtualControllerServerTreeNodeViewPresenter.UID);
            nodes.Add(virtualControllerServerTreeNodeViewPresenter);

            ZsrkVirtualControllerTreeNodeViewPresenter zsrkVirtualControllerTreeNodeViewPresenter =
                new ZsrkVirtualControllerTreeNodeViewPresenter(services, ZsrkVirtualControllerTreeNodeViewPresenter.UID);
            // The class name is used as it stands; it is registered under its own UID like the
            // other virtual controller presenters.
            nodes.Add(zsrkVirtualControllerTreeNodeViewPresenter);

            RootVirtualControllerRacsNetDevicesTreeNodeViewPresenter rootVirtualControllerRacsNetDevicesTreeNodeViewPresenter =
                new RootVirtualControllerRacsNetDevicesTreeNodeViewPresenter(services, RootVirtualControllerRacsNetDevicesTreeNodeViewPresenter.UID);
            nodes.Add(rootVirtualControllerRacsNetDevicesTreeNodeViewPresenter);

            VirtualControllerRacsNetDeviceTreeNodeViewPresenter virtualControllerRacsNetDeviceTreeNodeViewPresenter =
                new VirtualControllerRacsNetDeviceTreeNodeViewPresenter(services, VirtualControllerRacsNetDeviceTreeNodeViewPresenter.UID);
            // RacsNet device and Racs device presenters are each registered as root-then-item
            // pairs.
            nodes.Add(virtualControllerRacsNetDeviceTreeNodeViewPresenter);

            RootVirtualControllerRacsDevicesTreeNodeViewPresenter rootVirtualControllerRacsDevicesTreeNodeViewPresenter =
                new RootVirtualControllerRacsDevicesTreeNodeViewPresenter(services, RootVirtualControllerRacsDevicesTreeNodeViewPresenter.UID);
            nodes.Add(rootVirtualControllerRacsDevicesTreeNodeViewPresenter);

            VirtualControllerRacsDeviceTreeNodeViewPresenter virtualControllerRacsDeviceTreeNodeViewPresenter =
                new VirtualControllerRacsDeviceTreeNodeViewPresenter(services, VirtualControllerRacsDeviceTreeNodeViewPresenter.UID);
            nodes.Add(virtualControllerRacsDeviceTreeNodeViewPresenter);

            PosVirtualControllerTreeNodeViewPresenter posVirtualControllerTreeNodeViewPresenter =
                new PosVirtualControllerTreeNodeViewPresenter(services, PosVirtualControllerTreeNodeViewPresenter.UID);
            nodes.Add(posVirtualControllerTreeNodeViewPresenter);

            RootPosTerminalsTreeNodeViewPresenter rootPosTerminalsTreeNodeViewPresenter =
                new RootPosTerminalsTreeNodeViewPresenter(services, RootPosTerminalsTreeNodeViewPresenter.UID);
            nodes.Add(rootPosTerminalsTreeNodeViewPresenter);

            PosTerminalTreeNodeViewPresenter posTerminalTreeNodeViewPresenter =
                new PosTerminalTreeNodeViewPresenter(services, PosTerminalTreeNodeViewPresenter.UID);
            nodes.Add(posTerminalTreeNodeViewPresenter);

            FeederTreeNodeViewPresenter feederTreeNodeViewPresenter =
                new FeederTreeNodeViewPresenter(services, FeederTreeNodeViewPresenter.UID);
            nodes.Add(feederTreeNodeViewPresenter);

            // hire virtual controllers
            HireVirtualControllerTreeNodeViewPresenter hireVirtualControllerTreeNodeViewPresenter =
                new HireVirtualControllerTreeNodeViewPresenter(services, HireVirtualControllerTreeNodeViewPresenter.UID);
            // Hire virtual controller presenters: controller, terminals root and terminal, then
            // function key, input and output pairs with the singular added before the plural in
            // each.
            nodes.Add(hireVirtualControllerTreeNodeViewPresenter);

            RootHireVirtualTerminalsTreeNodeViewPresenter rootHireVirtualTerminalsTreeNodeViewPresenter =
                new RootHireVirtualTerminalsTreeNodeViewPresenter(services, RootHireVirtualTerminalsTreeNodeViewPresenter.UID);
            nodes.Add(rootHireVirtualTerminalsTreeNodeViewPresenter);

            HireVirtualTerminalTreeNodeViewPresenter hireVirtualTerminalTreeNodeViewPresenter =
                new HireVirtualTerminalTreeNodeViewPresenter(services, HireVirtualTerminalTreeNodeViewPresenter.UID);
            nodes.Add(hireVirtualTerminalTreeNodeViewPresenter);

            HireVirtualTerminalFunctionKeyTreeNodeViewPresenter hireVirtualTerminalFunctionKeyTreeNodeViewPresenter =
                new HireVirtualTerminalFunctionKeyTreeNodeViewPresenter(services, HireVirtualTerminalFunctionKeyTreeNodeViewPresenter.UID);
            nodes.Add(hireVirtualTerminalFunctionKeyTreeNodeViewPresenter);

            HireVirtualTerminalFunctionKeysTreeNodeViewPresenter hireVirtualTerminalFunctionKeysTreeNodeViewPresenter =
                new HireVirtualTerminalFunctionKeysTreeNodeViewPresenter(services, HireVirtualTerminalFunctionKeysTreeNodeViewPresenter.UID);
            nodes.Add(hireVirtualTerminalFunctionKeysTreeNodeViewPresenter);

            HireVirtualTerminalInputTreeNodeViewPresenter hireVirtualTerminalInputTreeNodeViewPresenter =
                new HireVirtualTerminalInputTreeNodeViewPresenter(services, HireVirtualTerminalInputTreeNodeViewPresenter.UID);
            nodes.Add(hireVirtualTerminalInputTreeNodeViewPresenter);

            HireVirtualTerminalInputsTreeNodeViewPresenter hireVirtualTerminalInputsTreeNodeViewPresenter =
                new HireVirtualTerminalInputsTreeNodeViewPresenter(services, HireVirtualTerminalInputsTreeNodeViewPresenter.UID);
            nodes.Add(hireVirtualTerminalInputsTreeNodeViewPresenter);

            HireVirtualTerminalOutputTreeNodeViewPresenter hireVirtualTerminalOutputTreeNodeViewPresenter =
                new HireVirtualTerminalOutputTreeNodeViewPresenter(services, HireVirtualTerminalOutputTreeNodeViewPresenter.UID);
            nodes.Add(hireVirtualTerminalOutputTreeNodeViewPresenter);

            HireVirtualTerminalOutputsTreeNodeViewPresenter hireVirtualTerminalOutputsTreeNodeViewPresenter =
                new HireVirtualTerminalOutputsTreeNodeViewPresenter(services, HireVirtualTerminalOutputsTreeNodeViewPresenter.UID);
            nodes.Add(hireVirtualTerminalOutputsTreeNodeViewPresenter);

            PortVirtualControllerTreeNodeViewPresenter portVirtualControllerTreeNodeViewPresenter =
                new PortVirtualControllerTreeNodeViewPresenter(services, PortVirtualControllerTreeNodeViewPresenter.UID);
            // Port virtual controller presenters: the controller, then profile, template and
            // master group pairs, root first. The profiles root is held in a local named for
            // virtual terminals.
            nodes.Add(portVirtualControllerTreeNodeViewPresenter);

            RootPortProfilesTreeNodeViewPresenter rootPortVirtualTerminalsTreeNodeViewPresenter =
                new RootPortProfilesTreeNodeViewPresenter(services, RootPortProfilesTreeNodeViewPresenter.UID);
            nodes.Add(rootPortVirtualTerminalsTreeNodeViewPresenter);

            PortProfileTreeNodeViewPresenter portProfileTreeNodeViewPresenter =
                new PortProfileTreeNodeViewPresenter(services, PortProfileTreeNodeViewPresenter.UID);
            nodes.Add(portProfileTreeNodeViewPresenter);

            RootPortTemplatesTreeNodeViewPresenter rootPortTemplatesTreeNodeViewPresenter =
                new RootPortTemplatesTreeNodeViewPresenter(services, RootPortTemplatesTreeNodeViewPresenter.UID);
            nodes.Add(rootPortTemplatesTreeNodeViewPresenter);

            PortTemplateTreeNodeViewPresenter portTemplateTreeNodeViewPresenter =
                new PortTemplateTreeNodeViewPresenter(services, PortTemplateTreeNodeViewPresenter.UID);
            nodes.Add(portTemplateTreeNodeViewPresenter);

            RootPortMasterGroupsTreeNodeViewPresenter rootPortMasterGroupsTreeNodeViewPresenter =
                new RootPortMasterGroupsTreeNodeViewPresenter(services, RootPortMasterGroupsTreeNodeViewPresenter.UID);
            nodes.Add(rootPortMasterGroupsTreeNodeViewPresenter);

            PortMasterGroupTreeNodeViewPresenter portMasterGroupTreeNodeViewPresenter =
                new PortMasterGroupTreeNodeViewPresenter(services, PortMasterGroupTreeNodeViewPresenter.UID);
            nodes.Add(portMasterGroupTreeNodeViewPresenter);

            // integra virtual terminal
            IntegraVirtualTerminalTreeNodeViewPresenter integraVirtualTerminalTreeNodeViewPresenter =
                new IntegraVirtualTerminalTreeNodeViewPresenter(services, IntegraVirtualTerminalTreeNodeViewPresenter.UID);
            // Integra terminal item presenters are added without a scope check; only the Integra
            // terminal group presenter further down depends on scope.
            nodes.Add(integraVirtualTerminalTreeNodeViewPresenter);

            IntegraVirtualTerminalFunctionKeyTreeNodeViewPresenter integraVirtualTerminalFunctionKeyTreeNodeViewPresenter =
                new IntegraVirtualTerminalFunctionKeyTreeNodeViewPresenter(services, IntegraVirtualTerminalFunctionKeyTreeNodeViewPresenter.UID);
            nodes.Add(integraVirtualTerminalFunctionKeyTreeNodeViewPresenter);

            IntegraVirtualTerminalFunctionKeysTreeNodeViewPresenter integraVirtualTerminalFunctionKeysTreeNodeViewPresenter =
                new IntegraVirtualTerminalFunctionKeysTreeNodeViewPresenter(services, IntegraVirtualTerminalFunctionKeysTreeNodeViewPresenter.UID);
            nodes.Add(integraVirtualTerminalFunctionKeysTreeNodeViewPresenter);

            IntegraVirtualTerminalInputTreeNodeViewPresenter integraVirtualTerminalInputTreeNodeViewPresenter =
                new IntegraVirtualTerminalInputTreeNodeViewPresenter(services, IntegraVirtualTerminalInputTreeNodeViewPresenter.UID);
            nodes.Add(integraVirtualTerminalInputTreeNodeViewPresenter);

            IntegraVirtualTerminalInputsTreeNodeViewPresenter integraVirtualTerminalInputsTreeNodeViewPresenter =
                new IntegraVirtualTerminalInputsTreeNodeViewPresenter(services, IntegraVirtualTerminalInputsTreeNodeViewPresenter.UID);
            nodes.Add(integraVirtualTerminalInputsTreeNodeViewPresenter);

            IntegraVirtualTerminalOutputTreeNodeViewPresenter integraVirtualTerminalOutputTreeNodeViewPresenter =
                new IntegraVirtualTerminalOutputTreeNodeViewPresenter(services, IntegraVirtualTerminalOutputTreeNodeViewPresenter.UID);
            nodes.Add(integraVirtualTerminalOutputTreeNodeViewPresenter);

            IntegraVirtualTerminalOutputsTreeNodeViewPresenter integraVirtualTerminalOutputsTreeNodeViewPresenter =
                new IntegraVirtualTerminalOutputsTreeNodeViewPresenter(services, IntegraVirtualTerminalOutputsTreeNodeViewPresenter.UID);
            nodes.Add(integraVirtualTerminalOutputsTreeNodeViewPresenter);

            // galaxy virtual terminal
            GalaxyVirtualTerminalTreeNodeViewPresenter galaxyVirtualTerminalTreeNodeViewPresenter = new GalaxyVirtualTerminalTreeNodeViewPresenter(services, GalaxyVirtualTerminalTreeNodeViewPresenter.UID);
            // Galaxy has only this single terminal presenter at this point; its group presenter is
            // added in the scope branch below.
            nodes.Add(galaxyVirtualTerminalTreeNodeViewPresenter);

            // otis virtual controller
            OtisVirtualControllerTreeNodeViewPresenter otisVirtualControllerTreeNodeViewPresenter = new OtisVirtualControllerTreeNodeViewPresenter(services, OtisVirtualControllerTreeNodeViewPresenter.UID);
            // Otis controller, terminals root and terminal presenter are added unconditionally.
            nodes.Add(otisVirtualControllerTreeNodeViewPresenter);

            // otis virtual terminals
            RootOtisVirtualTerminalsTreeNodeViewPresenter rootOtisVirtualTerminalsTreeNodeViewPresenter = new RootOtisVirtualTerminalsTreeNodeViewPresenter(services, RootOtisVirtualTerminalsTreeNodeViewPresenter.UID);
            nodes.Add(rootOtisVirtualTerminalsTreeNodeViewPresenter);

            // otis virtual terminal
            OtisVirtualTerminalTreeNodeViewPresenter otisVirtualTerminalTreeNodeViewPresenter = new OtisVirtualTerminalTreeNodeViewPresenter(services, OtisVirtualTerminalTreeNodeViewPresenter.UID);
            nodes.Add(otisVirtualTerminalTreeNodeViewPresenter);

            // integra-galaxy virtul terminals group nodes
            if (organizationScopeId == 0)
            {
                // Scope 0 arm: the plain Integra and Galaxy terminal group presenters, each under
                // its own class's UID.
                IntegraVirtualTerminalsTreeNodeViewPresenter integraVirtualTerminalsTreeNodeViewPresenter = new IntegraVirtualTerminalsTreeNodeViewPresenter(services, IntegraVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(integraVirtualTerminalsTreeNodeViewPresenter);

                GalaxyVirtualTerminalsTreeNodeViewPresenter galaxyVirtualTerminalsTreeNodeViewPresenter = new GalaxyVirtualTerminalsTreeNodeViewPresenter(services, GalaxyVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(galaxyVirtualTerminalsTreeNodeViewPresenter);
            }
            else
            {
                // Other scopes: OrganizationView variants built with the plain classes' UID
                // constants, so whichever arm runs, these two entries carry the same identifiers.
                OrganizationViewIntegraVirtualTerminalsTreeNodeViewPresenter integraVirtualTerminalsTreeNodeViewPresenter =
                    new OrganizationViewIntegraVirtualTerminalsTreeNodeViewPresenter(services, IntegraVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(integraVirtualTerminalsTreeNodeViewPresenter);

                OrganizationViewGalaxyVirtualTerminalsTreeNodeViewPresenter galaxyVirtualTerminalsTreeNodeViewPresenter =
                    new OrganizationViewGalaxyVirtualTerminalsTreeNodeViewPresenter(services, GalaxyVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(galaxyVirtualTerminalsTreeNodeViewPresenter);
            }

            // fps virtual terminals group nodes
            if (organizationScopeId == 0)
            {
                // IXDALIN
                FpsIxdalinVirtualTerminalsTreeNodeViewPresenter fpsIxdalinVirtualTerminalsTreeNodeViewPresenter =
                    new FpsIxdalinVirtualTerminalsTreeNodeViewPresenter(services, FpsIxdalinVirtualTerminalsTreeNodeViewPresenter.UID);
                // Scope 0 arm of the fire protection terminal groups: six vendor presenters, each
                // with its own class's UID.
                nodes.Add(fpsIxdalinVirtualTerminalsTreeNodeViewPresenter);

                // SIEMENS
                FpsSiemensVirtualTerminalsTreeNodeViewPresenter fpsSiemensVirtualTerminalsTreeNodeViewPresenter =
                    new FpsSiemensVirtualTerminalsTreeNodeViewPresenter(services, FpsSiemensVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(fpsSiemensVirtualTerminalsTreeNodeViewPresenter);

                // ESSER
                FpsEsserVirtualTerminalsTreeNodeViewPresenter fpsEsserVirtualTerminalsTreeNodeViewPresenter =
                    new FpsEsserVirtualTerminalsTreeNodeViewPresenter(services, FpsEsserVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(fpsEsserVirtualTerminalsTreeNodeViewPresenter);

                // SCHRACK
                FpsSchrackVirtualTerminalsTreeNodeViewPresenter fpsSchrackVirtualTerminalsTreeNodeViewPresenter =
                    new FpsSchrackVirtualTerminalsTreeNodeViewPresenter(services, FpsSchrackVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(fpsSchrackVirtualTerminalsTreeNodeViewPresenter);

                FpsPolon6000VirtualTerminalsTreeNodeViewPresenter fpsPolon6000VirtualTerminalsTreeNodeViewPresenter =
                    new FpsPolon6000VirtualTerminalsTreeNodeViewPresenter(services,
                                                                           FpsPolon6000VirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(fpsPolon6000VirtualTerminalsTreeNodeViewPresenter);

                FpsPolon4000VirtualTerminalsTreeNodeViewPresenter fpsPolon4000VirtualTerminalsTreeNodeViewPresenter =
                    new FpsPolon4000VirtualTerminalsTreeNodeViewPresenter(services,
                                                                           FpsPolon4000VirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(fpsPolon4000VirtualTerminalsTreeNodeViewPresenter);

            }
            else
            {
                // IXDALIN

                OrganizationViewFpsIxdalinVirtualTerminalsTreeNodeViewPresenter fpsIxdalinVirtualTerminalsTreeNodeViewPresenter =
                    new OrganizationViewFpsIxdalinVirtualTerminalsTreeNodeViewPresenter(services, FpsIxdalinVirtualTerminalsTreeNodeViewPresenter.UID);
                // Organization arm: the same six vendor entries come from OrganizationView classes
                // but keep the plain classes' UIDs, as the Integra and Galaxy groups above do.
                nodes.Add(fpsIxdalinVirtualTerminalsTreeNodeViewPresenter);

                // SIEMENS
                OrganizationViewFpsSiemensVirtualTerminalsTreeNodeViewPresenter fpsSiemensVirtualTerminalsTreeNodeViewPresenter =
                    new OrganizationViewFpsSiemensVirtualTerminalsTreeNodeViewPresenter(services, FpsSiemensVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(fpsSiemensVirtualTerminalsTreeNodeViewPresenter);

                // ESSER
                OrganizationViewFpsEsserVirtualTerminalsTreeNodeViewPresenter fpsEsserVirtualTerminalsTreeNodeViewPresenter =
                    new OrganizationViewFpsEsserVirtualTerminalsTreeNodeViewPresenter(services, FpsEsserVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(fpsEsserVirtualTerminalsTreeNodeViewPresenter);

                // SCHRACK
                OrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewPresenter fpsSchrackVirtualTerminalsTreeNodeViewPresenter =
                    new OrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewPresenter(services, FpsSchrackVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(fpsSchrackVirtualTerminalsTreeNodeViewPresenter);

                // POLON 6000
                OrganizationViewFpsPolon6000VirtualTerminalsTreeNodeViewPresenter fpsPolon6000VirtualTerminalsTreeNodeViewPresenter =
                    new OrganizationViewFpsPolon6000VirtualTerminalsTreeNodeViewPresenter(services,
                                                                           FpsPolon6000VirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(fpsPolon6000VirtualTerminalsTreeNodeViewPresenter);

                //POLON 4000
                OrganizationViewFpsPolon4000VirtualTerminalsTreeNodeViewPresenter fpsPolon4000VirtualTerminalsTreeNodeViewPresenter =
                    new OrganizationViewFpsPolon4000VirtualTerminalsTreeNodeViewPresenter(services,
                                                                           FpsPolon4000VirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(fpsPolon4000VirtualTerminalsTreeNodeViewPresenter);

            }

            // key depositor virtual terminal
            if (organizationScopeId == 0)
            {
                KeyDepositorVirtualTerminalsTreeNodeViewPresenter keyDepositorTerminalsTreeNodeViewPresenter =
                    new KeyDepositorVirtualTerminalsTreeNodeViewPresenter(services,
                                                                          KeyDepositorVirtualTerminalsTreeNodeViewPresenter.UID);
                // Scope 0 arm: the plain key depositor terminal group presenter under its own UID.
                nodes.Add(keyDepositorTerminalsTreeNodeViewPresenter);
            }
            else
            {
                // Unlike the Integra, Galaxy and fire protection groups, this organization variant
                // uses its own class's UID, so the identifier of this entry changes with scope.
                OrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewPresenter virtualTerminalsTreeNodeViewPresenter =
                    new OrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewPresenter(services, OrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewPresenter.UID);
                nodes.Add(virtualTerminalsTreeNodeViewPresenter);
            }


            //Root Visit Zones
           if (organizationScopeId == 0)
           {
               // Scope 0 registers the visit zones root under the literal
               // "RootVisitZonesTreeNodeViewPresenter"; other scopes register
               // RootOrganizationViewVisitZonesTreeNodeViewPresenter under its UID constant.
               RootVisitZonesTreeNodeViewPresenter rootVisitZonesTreeNodeViewPresenter =
                   new RootVisitZonesTreeNodeViewPresenter(services, "RootVisitZonesTreeNodeViewPresenter");
               nodes.Add(rootVisitZonesTreeNodeViewPresenter);
           }
            else
           {
               RootOrganizationViewVisitZonesTreeNodeViewPresenter rootVisitZonesTreeNodeViewPresenter =
                   new RootOrganizationViewVisitZonesTreeNodeViewPresenter(services, RootOrganizationViewVisitZonesTreeNodeViewPresenter.UID);
               nodes.Add(rootVisitZonesTreeNodeViewPresenter);
           }



            // The single key depositor terminal presenter is added after the scope branches, so
            // both scopes receive it.
            KeyDepositorVirtualTerminalTreeNodeViewPresenter keyDepositorTerminalTreeNodeViewPresenter =
                    new KeyDepositorVirtualTerminalTreeNodeViewPresenter(services,
                    KeyDepositorVirtualTerminalTreeNodeViewPresenter.UID);
            nodes.Add(keyDepositorTerminalTreeNodeViewPresenter);

            #region re-stucture - AlarmSystem Input and Output related node presenters

            var rootAlarmSystemInputsTreeNodeViewPresenter = new RootAlarmSystemInputsTreeNodeViewPresenter(services, RootAlarmSystemInputsTreeNodeViewPresenter.UID);
            // Alarm system input and output roots are var locals, each followed by its item
            // presenter.
            nodes.Add(rootAlarmSystemInputsTreeNodeViewPresenter);

            AlarmSystemInputTreeNodeViewPresenter alarmSystemInputStreeNodeViewPresenter = new AlarmSystemInputTreeNodeViewPresenter(services, AlarmSystemInputTreeNodeViewPresenter.UID);
            nodes.Add(alarmSystemInputStreeNodeViewPresenter);

            var rootAlarmSystemOutputsTreeNodeViewPresenter = new RootAlarmSystemOutputsTreeNodeViewPresenter(services, RootAlarmSystemOutputsTreeNodeViewPresenter.UID);
            nodes.Add(rootAlarmSystemOutputsTreeNodeViewPresenter);

            AlarmSystemOutputTreeNodeViewPresenter alarmSystemOutputStreeNodeViewPresenter = new AlarmSystemOutputTreeNodeViewPresenter(services, AlarmSystemOutputTreeNodeViewPresenter.UID);
            nodes.Add(alarmSystemOutputStreeNodeViewPresenter);

            #endregion


            #region AlarmSystem zone

            RootAlarmSystemUsersTreeNodeViewPresenter rootAlarmSystemUsersTreeNodeViewPresenter =
                new RootAlarmSystemUsersTreeNodeViewPresenter(services, RootAlarmSystemUsersTreeNodeViewPresenter.UID);
            // Alarm system users and zones are registered as root-then-item pairs, without scope
            // checks.
            nodes.Add(rootAlarmSystemUsersTreeNodeViewPresenter);

            AlarmSystemUserTreeNodeViewPresenter alarmSystemUserTreeNodeViewPresenter =
                new AlarmSystemUserTreeNodeViewPresenter(services, AlarmSystemUserTreeNodeViewPresenter.UID);
            nodes.Add(alarmSystemUserTreeNodeViewPresenter);

            var rootAlarmSystemZonesTreeNodeViewPresenter =
                new RootAlarmSystemZonesTreeNodeViewPresenter(services, RootAlarmSystemZonesTreeNodeViewPresenter.UID);
            nodes.Add(rootAlarmSystemZonesTreeNodeViewPresenter);

            var alarmSystemZoneTreeNodeViewPresenter = new AlarmSystemZoneTreeNodeViewPresenter(services, AlarmSystemZoneTreeNodeViewPresenter.UID);
            nodes.Add(alarmSystemZoneTreeNodeViewPresenter);


            #endregion


            #region DirectoryService

            //Directory service
            DirectoryServiceVirtualTerminalsTreeNodeViewPresenter directoryServiceTerminalsTreeNodeViewPresenter =
                new DirectoryServiceVirtualTerminalsTreeNodeViewPresenter(services, DirectoryServiceVirtualTerminalsTreeNodeViewPresenter.UID);
            // Directory service terminals container and terminal item, added for every scope.
            nodes.Add(directoryServiceTerminalsTreeNodeViewPresenter);

            DirectoryServiceVirtualTerminalTreeNodeViewPresenter directoryServiceTerminalTreeNodeViewPresenter =
                new DirectoryServiceVirtualTerminalTreeNodeViewPresenter(services, DirectoryServiceVirtualTerminalTreeNodeViewPresenter.UID);
            nodes.Add(directoryServiceTerminalTreeNodeViewPresenter);

            // Ixdalin
            FpsIxdalinVirtualTerminalTreeNodeViewPresenter fpsIxdalinVirtualTerminalTreeNodeViewPresenter =
                new FpsIxdalinVirtualTerminalTreeNodeViewPresenter(services, FpsIxdalinVirtualTerminalTreeNodeViewPresenter.UID);
            // The six fire protection vendor terminal presenters are added here for every scope,
            // inside the directory service region; only their group presenters above depend on
            // scope.
            nodes.Add(fpsIxdalinVirtualTerminalTreeNodeViewPresenter);

            // Siemens
            FpsSiemensVirtualTerminalTreeNodeViewPresenter fpsSiemensVirtualTerminalTreeNodeViewPresenter =
                new FpsSiemensVirtualTerminalTreeNodeViewPresenter(services, FpsSiemensVirtualTerminalTreeNodeViewPresenter.UID);
            nodes.Add(fpsSiemensVirtualTerminalTreeNodeViewPresenter);

            // Esser
            FpsEsserVirtualTerminalTreeNodeViewPresenter fpsEsserVirtualTerminalTreeNodeViewPresenter =
                new FpsEsserVirtualTerminalTreeNodeViewPresenter(services, FpsEsserVirtualTerminalTreeNodeViewPresenter.UID);
            nodes.Add(fpsEsserVirtualTerminalTreeNodeViewPresenter);

            // Schrack
            FpsSchrackVirtualTerminalTreeNodeViewPresenter fpsSchrackVirtualTerminalTreeNodeViewPresenter =
                new FpsSchrackVirtualTerminalTreeNodeViewPresenter(services, FpsSchrackVirtualTerminalTreeNodeViewPresenter.UID);
            nodes.Add(fpsSchrackVirtualTerminalTreeNodeViewPresenter);


            // POLON 6000
            FpsPolon6000VirtualTerminalTreeNodeViewPresenter fpsPolon6000VirtualTerminalTreeNodeViewPresenter =
                new FpsPolon6000VirtualTerminalTreeNodeViewPresenter(services, FpsPolon6000VirtualTerminalTreeNodeViewPresenter.UID);
            nodes.Add(fpsPolon6000VirtualTerminalTreeNodeViewPresenter);

            //POLON 4000
            FpsPolon4000VirtualTerminalTreeNodeViewPresenter fpsPolon4000VirtualTerminalTreeNodeViewPresenter =
                new FpsPolon4000VirtualTerminalTreeNodeViewPresenter(services, FpsPolon4000VirtualTerminalTreeNodeViewPresenter.UID);
            nodes.Add(fpsPolon4000VirtualTerminalTreeNodeViewPresenter);


            #endregion



            #region FireProtectionSystem Input and Output and Zone related node presenters

            var rootFireProtectionSystemInputsTreeNodeViewPresenter = new RootFireProtectionSystemInputsTreeNodeViewPresenter(services, RootFireProtectionSystemInputsTreeNodeViewPresenter.UID);
            // Fire protection system inputs, outputs and zones are registered as three
            // root-and-item pairs, root first.
            nodes.Add(rootFireProtectionSystemInputsTreeNodeViewPresenter);

            FireProtectionSystemInputTreeNodeViewPresenter fireProtectionSystemInputStreeNodeViewPresenter = new FireProtectionSystemInputTreeNodeViewPresenter(services, FireProtectionSystemInputTreeNodeViewPresenter.UID);
            nodes.Add(fireProtectionSystemInputStreeNodeViewPresenter);

            var rootFireProtectionSystemOutputsTreeNodeViewPresenter = new RootFireProtectionSystemOutputsTreeNodeViewPresenter(services, RootFireProtectionSystemOutputsTreeNodeViewPresenter.UID);
            nodes.Add(rootFireProtectionSystemOutputsTreeNodeViewPresenter);

            FireProtectionSystemOutputTreeNodeViewPresenter fireProtectionSystemOutputStreeNodeViewPresenter = new FireProtectionSystemOutputTreeNodeViewPresenter(services, FireProtectionSystemOutputTreeNodeViewPresenter.UID);
            nodes.Add(fireProtectionSystemOutputStreeNodeViewPresenter);

            var rootFireProtectionSystemZonesTreeNodeViewPresenter = new RootFireProtectionSystemZonesTreeNodeViewPresenter(services, RootFireProtectionSystemZonesTreeNodeViewPresenter.UID);
            nodes.Add(rootFireProtectionSystemZonesTreeNodeViewPresenter);

            FireProtectionSystemZoneTreeNodeViewPresenter fireProtectionSystemZoneTreeNodeViewPresenter = new FireProtectionSystemZoneTreeNodeViewPresenter(services, FireProtectionSystemZoneTreeNodeViewPresenter.UID);
            nodes.Add(fireProtectionSystemZoneTreeNodeViewPresenter);


            #endregion


            #region AssetReturn control

            RootAssetReturnControlZonesTreeNodeViewPresenter rootAssetReturnControlZonesTreeNodeViewPresenter =
                new RootAssetReturnControlZonesTreeNodeViewPresenter(services, RootAssetReturnControlZonesTreeNodeViewPresenter.UID);
            // Asset return control: root and zone, three containers for access points, assets and
            // exception persons, then the matching three assign presenters.
            nodes.Add(rootAssetReturnControlZonesTreeNodeViewPresenter);

            AssetReturnControlZoneTreeNodeViewPresenter assetReturnControlZoneTreeNodeViewPresenter =
                new AssetReturnControlZoneTreeNodeViewPresenter(services, AssetReturnControlZoneTreeNodeViewPresenter.UID);
            nodes.Add(assetReturnControlZoneTreeNodeViewPresenter);

            AssetReturnControlZoneAccessPointsTreeNodeViewPresenter assetReturnControlZoneAccessPointsTreeNodeViewPresenter =
                new AssetReturnControlZoneAccessPointsTreeNodeViewPresenter(services, AssetReturnControlZoneAccessPointsTreeNodeViewPresenter.UID);
            nodes.Add(assetReturnControlZoneAccessPointsTreeNodeViewPresenter);

            AssetReturnControlZoneAssetsTreeNodeViewPresenter assetReturnControlZoneAssetsTreeNodeViewPresenter =
                new AssetReturnControlZoneAssetsTreeNodeViewPresenter(services, AssetReturnControlZoneAssetsTreeNodeViewPresenter.UID);
            nodes.Add(assetReturnControlZoneAssetsTreeNodeViewPresenter);

            AssetReturnControlZoneExceptionPersonsTreeNodeViewPresenter assetReturnControlZoneExceptionPersonsTreeNodeViewPresenter =
                new AssetReturnControlZoneExceptionPersonsTreeNodeViewPresenter(services, AssetReturnControlZoneExceptionPersonsTreeNodeViewPresenter.UID);
            nodes.Add(assetReturnControlZoneExceptionPersonsTreeNodeViewPresenter);


            // add assign nodes
            AssetReturnControlZoneAccessPointTreeNodeAssignViewPresenter assetReturnControlZoneAccessPointTreeNodeAssignViewPresenter =
                new AssetReturnControlZoneAccessPointTreeNodeAssignViewPresenter(services, AssetReturnControlZoneAccessPointTreeNodeAssignViewPresenter.UID);
            nodes.Add(assetReturnControlZoneAccessPointTreeNodeAssignViewPresenter);

            AssetReturnControlZoneAssetTreeNodeAssignViewPresenter assetReturnControlZoneAssetTreeNodeAssignViewPresenter =
                new AssetReturnControlZoneAssetTreeNodeAssignViewPresenter(services, AssetReturnControlZoneAssetTreeNodeAssignViewPresenter.UID);
            nodes.Add(assetReturnControlZoneAssetTreeNodeAssignViewPresenter);

            AssetReturnControlZoneExceptionPersonTreeNodeAssignViewPresenter assetReturnControlZoneExceptionPersonTreeNodeAssignViewPresenter =
                new AssetReturnControlZoneExceptionPersonTreeNodeAssignViewPresenter(services, AssetReturnControlZoneExceptionPersonTreeNodeAssignViewPresenter.UID);
            nodes.Add(assetReturnControlZoneExceptionPersonTreeNodeAssignViewPresenter);

            #endregion

            #region Global access zones

            RootGlobalAccessZonesTreeNodeViewPresenter rootGlobalAccessZonesTreeNodeViewPresenter =
                new RootGlobalAccessZonesTreeNodeViewPresenter(services, RootGlobalAccessZonesTreeNodeViewPresenter.UID);
            // Global access zones: root and zone, entry and exit containers, then separate entry
            // and exit assign presenters.
            nodes.Add(rootGlobalAccessZonesTreeNodeViewPresenter);

            GlobalAccessZoneTreeNodeViewPresenter globalAccessZoneTreeNodeViewPresenter =
                new GlobalAccessZoneTreeNodeViewPresenter(services, GlobalAccessZoneTreeNodeViewPresenter.UID);
            nodes.Add(globalAccessZoneTreeNodeViewPresenter);

            GlobalAccessZoneEntryPointsTreeNodeViewPresenter globalAccessZoneEntryPointsTreeNodeViewPresenter =
                new GlobalAccessZoneEntryPointsTreeNodeViewPresenter(services, GlobalAccessZoneEntryPointsTreeNodeViewPresenter.UID);
            nodes.Add(globalAccessZoneEntryPointsTreeNodeViewPresenter);

            GlobalAccessZoneExitPointsTreeNodeViewPresenter globalAccessZoneExitPointsTreeNodeViewPresenter =
                new GlobalAccessZoneExitPointsTreeNodeViewPresenter(services, GlobalAccessZoneExitPointsTreeNodeViewPresenter.UID);
            nodes.Add(globalAccessZoneExitPointsTreeNodeViewPresenter);

            GlobalAccessZoneEntryAccessPointTreeNodeAssignViewPresenter globalAccessZoneEntryAccessPointTreeNodeAssignViewPresenter =
                new GlobalAccessZoneEntryAccessPointTreeNodeAssignViewPresenter(services, GlobalAccessZoneEntryAccessPointTreeNodeAssignViewPresenter.UID);
            nodes.Add(globalAccessZoneEntryAccessPointTreeNodeAssignViewPresenter);

            GlobalAccessZoneExitAccessPointTreeNodeAssignViewPresenter globalAccessZoneExitAccessPointTreeNodeAssignViewPresenter =
                new GlobalAccessZoneExitAccessPointTreeNodeAssignViewPresenter(services, GlobalAccessZoneExitAccessPointTreeNodeAssignViewPresenter.UID);
            nodes.Add(globalAccessZoneExitAccessPointTreeNodeAssignViewPresenter);

            #endregion

            #region AccessUserGroups
            var rootAccessUserGroupsAssetGroupTreeNodeViewPresenter =
                new RootAccessUserGroupsAssetGroupTreeNodeViewPresenter(services, RootAccessUserGroupsAssetGroupTreeNodeViewPresenter.UID);
            // Four access user group roots, for asset, person, visitor and general groups, all var
            // locals with their own UIDs.
            nodes.Add(rootAccessUserGroupsAssetGroupTreeNodeViewPresenter);

            var rootAccessUserGroupsPersonGroupTreeNodeViewPresenter =
                new RootAccessUserGroupsPersonGroupTreeNodeViewPresenter(services, RootAccessUserGroupsPersonGroupTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessUserGroupsPersonGroupTreeNodeViewPresenter);

            var rootAccessUserGroupsVisitorGroupTreeNodeViewPresenter =
                new RootAccessUserGroupsVisitorGroupTreeNodeViewPresenter(services, RootAccessUserGroupsVisitorGroupTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessUserGroupsVisitorGroupTreeNodeViewPresenter);

            var rootAccessUserGroupsGroupTreeNodeViewPresenter =
                new RootAccessUserGroupsGroupTreeNodeViewPresenter(services, RootAccessUserGroupsGroupTreeNodeViewPresenter.UID);
            nodes.Add(rootAccessUserGroupsGroupTreeNodeViewPresenter);
            #endregion

            #region VisitZones
            // Added for every scope under the literal "RootVisitZones". With scope 0 the list
            // therefore holds two instances of this type, this one and the one registered above
            // under "RootVisitZonesTreeNodeViewPresenter"; with other scopes it holds this one and
            // the organization-view root.
            RootVisitZonesTreeNodeViewPresenter rootVisitZonesNode =
                    new RootVisitZonesTreeNodeViewPresenter(services, "RootVisitZones");
            nodes.Add(rootVisitZonesNode);

            VisitZoneTreeNodeViewPresenter visitZoneNode = new VisitZoneTreeNodeViewPresenter(services, VisitZoneTreeNodeViewPresenter.UID);
            // Visit zone, its entry and exit point containers and the access point assign
            // presenter follow the root.
            nodes.Add(visitZoneNode);

            VisitZoneEntryPointsTreeNodeViewPresenter visitZoneEntryPointPresenter = new VisitZoneEntryPointsTreeNodeViewPresenter(services, VisitZoneEntryPointsTreeNodeViewPresenter.UID);
            nodes.Add(visitZoneEntryPointPresenter);

            VisitZoneExitPointsTreeNodeViewPresenter visitZoneExitPointTreeNodeViewPresenter = new VisitZoneExitPointsTreeNodeViewPresenter(services, VisitZoneExitPointsTreeNodeViewPresenter.UID);
            nodes.Add(visitZoneExitPointTreeNodeViewPresenter);

            VisitZoneAccessPointTreeNodeAssignViewPresenter visitZoneAccessPointTreeNodeAssign = new VisitZoneAccessPointTreeNodeAssignViewPresenter(services, VisitZoneAccessPointTreeNodeAssignViewPresenter.UID);
            nodes.Add(visitZoneAccessPointTreeNodeAssign);
            #endregion

            #region Kone

            // Kone Access Controller
            KoneAccessVirtualControllerTreeNodeViewPresenter koneVirtualControllerTreeNodeViewPresenter = new KoneAccessVirtualControllerTreeNodeViewPresenter(services, KoneAccessVirtualControllerTreeNodeViewPresenter.UID);
            // Kone presenters start with the access controller, then the rights root and rights
            // item, then three rights roots for profile collections, profiles and access grids.
            nodes.Add(koneVirtualControllerTreeNodeViewPresenter);

            //Rights
            RootKoneAccessRightsTreeNodeViewPresenter rootKoneAccessRightsTreeNodeViewPresenter = new RootKoneAccessRightsTreeNodeViewPresenter(services, RootKoneAccessRightsTreeNodeViewPresenter.UID);
            nodes.Add(rootKoneAccessRightsTreeNodeViewPresenter);

            KoneAccessRightsTreeNodeViewPresenter koneAccessRightsTreeNodeViewPresenter = new KoneAccessRightsTreeNodeViewPresenter(services, KoneAccessRightsTreeNodeViewPresenter.UID);
            nodes.Add(koneAccessRightsTreeNodeViewPresenter);

            RootKoneProfileCollectionRightsTreeNodeViewPresenter rootKoneProfileCollectionRightsTreeNodeViewPresenter = new RootKoneProfileCollectionRightsTreeNodeViewPresenter(services, RootKoneProfileCollectionRightsTreeNodeViewPresenter.UID);
            nodes.Add(rootKoneProfileCollectionRightsTreeNodeViewPresenter);

            RootKoneProfileRightsTreeNodeViewPresenter rootKoneProfileRightsTreeNodeViewPresenter = new RootKoneProfileRightsTreeNodeViewPresenter(services, RootKoneProfileRightsTreeNodeViewPresenter.UID);
            nodes.Add(rootKoneProfileRightsTreeNodeViewPresenter);

            RootKoneAccessGridRightsTreeNodeViewPresenter rootKoneAccessGridRightsTreeNodeViewPresenter = new RootKoneAccessGridRightsTreeNodeViewPresenter(services, RootKoneAccessGridRightsTreeNodeViewPresenter.UID);
            nodes.Add(rootKoneAccessGridRightsTreeNodeViewPresenter);

            //Categories
            RootKonePersonCategoryTreeNodeViewPresenter rootKonePersonCategoryTreeNodeViewPresenter =
                new RootKonePersonCategoryTreeNodeViewPresenter(services, RootKonePersonCategoryTreeNodeViewPresenter.UID);
            // Kone person categories, call types, home floors and time zones are registered as
            // root-then-item pairs.
            nodes.Add(rootKonePersonCategoryTreeNodeViewPresenter);

            KonePersonCategoryTreeNodeViewPresenter koneCategoryTreeNodeViewPresenter =
                new KonePersonCategoryTreeNodeViewPresenter(services, KonePersonCategoryTreeNodeViewPresenter.UID);
            nodes.Add(koneCategoryTreeNodeViewPresenter);

            //Call Types
            RootKoneCallTypeTreeNodeViewPresenter rootKoneCallTypeTreeNodeViewPresenter =
               new RootKoneCallTypeTreeNodeViewPresenter(services, RootKoneCallTypeTreeNodeViewPresenter.UID);
            nodes.Add(rootKoneCallTypeTreeNodeViewPresenter);

            KoneCallTypeTreeNodeViewPresenter koneCallTypeTreeNodeViewPresenter =
                new KoneCallTypeTreeNodeViewPresenter(services, KoneCallTypeTreeNodeViewPresenter.UID);
            nodes.Add(koneCallTypeTreeNodeViewPresenter);

            //Home floors
            RootKoneHomeFloorTreeNodeViewPresenter rootKoneHomeFloorTreeNodeViewPresenter =
               new RootKoneHomeFloorTreeNodeViewPresenter(services, RootKoneHomeFloorTreeNodeViewPresenter.UID);
            nodes.Add(rootKoneHomeFloorTreeNodeViewPresenter);

            KoneHomeFloorTreeNodeViewPresenter koneHomeFloorTreeNodeViewPresenter =
                new KoneHomeFloorTreeNodeViewPresenter(services, KoneHomeFloorTreeNodeViewPresenter.UID);
            nodes.Add(koneHomeFloorTreeNodeViewPresenter);

            //Time Zones
            RootKoneTimeZoneTreeNodeViewPresenter rootKoneTimeZoneTreeNodeViewPresenter =
                new RootKoneTimeZoneTreeNodeViewPresenter(services, RootKoneTimeZoneTreeNodeViewPresenter.UID);
            nodes.Add(rootKoneTimeZoneTreeNodeViewPresenter);

            KoneTimeZoneTreeNodeViewPresenter koneTimeZoneTreeNodeViewPresenter =
                new KoneTimeZoneTreeNodeViewPresenter(services, KoneTimeZoneTreeNodeViewPresenter.UID);
            nodes.Add(koneTimeZoneTreeNodeViewPresenter);

            KoneGroupControllerVirtualControllerTreeNodeViewPresenter koneGroupControllerVirtualControllerTreeNodeViewPresenter =
                new KoneGroupControllerVirtualControllerTreeNodeViewPresenter(services, KoneGroupControllerVirtualControllerTreeNodeViewPresenter.UID);
            // The group controller presenter is followed by its call type, group, floor, elevator
            // lift, DOP and turnstile display sub-blocks.
            nodes.Add(koneGroupControllerVirtualControllerTreeNodeViewPresenter);


            #region KoneGroupController call type nodes

            KoneGroupControllerCallTypeTreeNodeViewPresenter koneGroupControllerCallTypeTreeNodeViewPresenter =
                new KoneGroupControllerCallTypeTreeNodeViewPresenter(services, KoneGroupControllerCallTypeTreeNodeViewPresenter.UID);
            // In the group controller sub-blocks the item presenter is added before its root, the
            // reverse of the Kone category, call type, home floor and time zone pairs above.
            nodes.Add(koneGroupControllerCallTypeTreeNodeViewPresenter);

            RootKoneGroupControllerCallTypeTreeNodeViewPresenter rootKoneGroupControllerCallTypeTreeNodeViewPresenter =
                new RootKoneGroupControllerCallTypeTreeNodeViewPresenter(services, RootKoneGroupControllerCallTypeTreeNodeViewPresenter.UID);
            nodes.Add(rootKoneGroupControllerCallTypeTreeNodeViewPresenter);
            #endregion

            #region KoneGroupController group nodes
            KoneGroupControllerGroupTreeNodeViewPresenter koneGroupControllerGroupTreeNodeViewPresenter =
                new KoneGroupControllerGroupTreeNodeViewPresenter(services, KoneGroupControllerGroupTreeNodeViewPresenter.UID);
            nodes.Add(koneGroupControllerGroupTreeNodeViewPresenter);

            RootKoneGroupControllerGroupTreeNodeViewPresenter rootKoneGroupControllerGroupTreeNodeViewPresenter =
                new RootKoneGroupControllerGroupTreeNodeViewPresenter(services, RootKoneGroupControllerGroupTreeNodeViewPresenter.UID);
            nodes.Add(rootKoneGroupControllerGroupTreeNodeViewPresenter);
            #endregion

            #region Floors group nodes
            FloorsTreeNodeViewPresenter floorsTreeNodeViewPresenter = new FloorsTreeNodeViewPresenter(services, FloorsTreeNodeViewPresenter.UID);
            nodes.Add(floorsTreeNodeViewPresenter);

            RootFloorTreeNodeViewPresenter rootFloorTreeNodeViewPresenter = new RootFloorTreeNodeViewPresenter(services, "RootFloorTreeNodeViewPresenter");
            // Literal identifier instead of a UID constant, as for both elevator lift presenters
            // and the DOP root below; FloorsTreeNodeViewPresenter and the DOP item presenter use
            // constants.
            nodes.Add(rootFloorTreeNodeViewPresenter);
            #endregion

            #region Elevator lift group nodes
            ElevatorLiftTreeNodeViewPresenter elevatorLiftTreeNodeViewPresenter = new ElevatorLiftTreeNodeViewPresenter(services, "ElevatorLiftTreeNodeViewPresenter");
            nodes.Add(elevatorLiftTreeNodeViewPresenter);

            RootElevatorLiftTreeNodeViewPresenter rootElevatorLiftTreeNodeViewPresenter = new RootElevatorLiftTreeNodeViewPresenter(services, "RootElevatorLiftTreeNodeViewPresenter");
            nodes.Add(rootElevatorLiftTreeNodeViewPresenter);
            #endregion

            KoneGroupControllerDopTreeNodeViewPresenter koneGroupControllerDopTreeNodeViewPresenter =
                new KoneGroupControllerDopTreeNodeViewPresenter(services, KoneGroupControllerDopTreeNodeViewPresenter.UID);
            nodes.Add(koneGroupControllerDopTreeNodeViewPresenter);

            RootKoneGroupControllerDopTreeNodeViewPresenter rootKoneGroupControllerDopTreeNodeViewPresenter =
                new RootKoneGroupControllerDopTreeNodeViewPresenter(services, "RootKoneGroupControllerDopTreeNodeViewPresenter");
            nodes.Add(rootKoneGroupControllerDopTreeNodeViewPresenter);

            #region KoneTurnstileDisplay group nodes
            KoneTurnstileDisplayTreeNodeViewPresenter koneTurnstileDisplayTreeNodeViewPresenter = new KoneTurnstileDisplayTreeNodeViewPresenter(services, KoneTurnstileDisplayTreeNodeViewPresenter.UID);
            nodes.Add(koneTurnstileDisplayTreeNodeViewPresenter);

            RootKoneTurnstileDisplayTreeNodeViewPresenter rootKoneTurnstileDisplayTreeNodeViewPresenter = new RootKoneTurnstileDisplayTreeNodeViewPresenter(services, RootKoneTurnstileDisplayTreeNodeViewPresenter.UID);
            nodes.Add(rootKoneTurnstileDisplayTreeNodeViewPresenter);
            #endregion

            #region ElevatorFactorTypeMappings
            RootElevatorFactorTypeMappingTreeNodeViewPresenter rootElevatorFactorTypeMappingTreeNodeViewPresenter =
                new RootElevatorFactorTypeMappingTreeNodeViewPresenter(services, RootElevatorFactorTypeMappingTreeNodeViewPresenter.UID);
            // Elevator factor type mappings close the list, root before item, unlike the group
            // controller sub-blocks just above.
            nodes.Add(rootElevatorFactorTypeMappingTreeNodeViewPresenter);

            ElevatorFactorTypeMappingTreeNodeViewPresenter elevatorFactorTypeMappingTreeNodeViewPresenter =
                new ElevatorFactorTypeMappingTreeNodeViewPresenter(services, ElevatorFactorTypeMappingTreeNodeViewPresenter.UID);
            nodes.Add(elevatorFactorTypeMappingTreeNodeViewPresenter);
            #endregion
            #endregion

            // The List itself is returned as IList, so a caller can still add, remove or reorder
            // entries before converting it to an array.
            return nodes;
        }

        #endregion Interface creator useable for IOC

        #region initialization - Command Bindings / InitCommandStates / InitCommandTargetBindings

        private void InitCommandStates()
        {
            // The only command state this presenter keeps; the value goes through the virtual
            // TestCommandState property.
            TestCommandState = Dratara.Application.Commands.CommandState.Disabled;
        }

       private void BindCommands()
       {
            // RACS Native (RACS4) commands
            ICommandManager commandsManager = Services.GetService<ICommandManager>();

            // Fetches one command from ICommandManager by the argument 1 and reuses that single
            // object for both AddBinding calls, so both bindings refer to the same command
            // instance.
            var testCommand = commandsManager.GetCommand(1);
            // CommandTargetBindings routes execution to TestCommandExecuteHandler and state
            // queries to TestCommandStateQueryHandler for this command.
            CommandTargetBindings.AddBinding(testCommand,
                                             TestCommandExecuteHandler,
                                             TestCommandStateQueryHandler);
            // The same command is also registered with CommandSourceAdapter, separately from the
            // target binding above.
            CommandSourceAdapter.AddBinding(testCommand);
        }

        protected override ITreeViewState CreateTreeViewIdleState()
        {
            // Overrides the base idle-state factory to return the access-configuration idle state.
            // This presenter is passed for all three constructor arguments, so it has to implement
            // each type those parameters declare.
            return new AccessConfigurationTreeViewIdleState(this, this, this);
        }
        protected override ITreeViewState CreateTreeViewFillingViewState()
        {
            // Same pattern for the filling-view state: a new object per call, with this presenter
            // passed three times.
            return new AccessConfigurationTreeViewFillingViewState(this, this, this);
        }
        #endregion System and UI command handlers

        #region command handlers

        /// <summary>
        ///  Handler for TestCommandHandler command execution
        ///  Needs to be bypassed to the CurrentState
        /// </summary>
        private void TestCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Forwarding happens only when the current state is an
            // IAccessConfigurationTreeViewState; in any other state Handled stays as it was, so
            // this handler leaves the command unhandled. The state is then cast to
            // IAccessConfigurationTreeViewEvents, so a state that passes the check must also
            // implement that interface or the cast throws InvalidCastException.
            if (CurrentState is IAccessConfigurationTreeViewState)
            {
                ((IAccessConfigurationTreeViewEvents)(IAccessConfigurationTreeViewState)CurrentState).OnTestCommand();
                // Set only after OnTestCommand returns; if that call throws, Handled is not set.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handler for TestCommandHandler command state query
        /// </summary>
        private void TestCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports whatever TestCommandState holds, Disabled unless it has been changed since
            // construction, whatever the current state is.
            e.CommandState = TestCommandState;

            // Every state query is marked handled here, unlike execution, which is marked handled
            // only in a matching state.
            e.Handled = true;
        }

        
        #endregion

        #region Localization of strings and concrete presenter

        /// <summary>
        /// Localizes view 
        /// </summary>
        public override void LocalizeView()
        {
            // Base localization runs first, so any caption the base sets can be overwritten by the
            // assignments below.
            base.LocalizeView();

            // Open, Edit and Delete come from the shared tree view resource class. Most other
            // captions come from AccessConfigurationTreeViewLocalization, and a few from
            // SystemCommandsNames and the door and person resource classes.
            View.PopupMenuItemOpenText = TreeViewCommonElemetnsLocalization.PopupMenuItemOpenText;
            View.PopupMenuItemEditText = TreeViewCommonElemetnsLocalization.PopupMenuItemEditText;
            View.PopupMenuItemDeleteText = TreeViewCommonElemetnsLocalization.PopupMenuItemDeleteText;

            View.PopupMenuItemCommandsText = AccessConfigurationTreeViewLocalization.PopupMenuItemCommandsText;
            View.PopupMenuItemAddAccessCredentialText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessCredentialText;
            
            View.PopupMenuItemAddAccessDoorText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessDoorText;
            View.PopupMenuItemAddAccessPointText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessPointText;
            View.PopupMenuItemAddAccessRightsText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessRightsText;
            View.PopupMenuItemAddAccessRightsBaseOnText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessRightsBaseOnText;
            View.PopupMenuItemAddAccessRightsGroupText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessRightsGroupText;
            View.PopupMenuItemAssignAccessRightsGroupToCredentialText =
                AccessConfigurationTreeViewLocalization.PopupMenuItemAssignAccessRightsGroupToCredentialText;
            View.PopupMenuItemAddAccessZoneText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessZoneText;
            View.PopupMenuItemShowAccessZoneOccupancyText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowAccessZoneOccupancyText;
            View.PopupMenuItemAddPowerSupplyText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddPowerSupplyText;
            View.PopupMenuItemShowCurrentBatteryVoltagePowerSupplyText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowCurrentBatteryVoltagePowerSupplyText;
            View.PopupMenuItemAddAlarmZoneText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAlarmZoneText;
            View.PopupMenuItemAddAssetText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAssetText;
            View.PopupMenuItemAddAuthenticationFactorText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAuthenticationFactorText;
            View.PopupMenuItemAddCalendarText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddCalendarText;
            View.PopupMenuItemAddCalendarBaseOnText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddCalendarBaseOnText;
            // View property and resource key differ in name: the credential readers item gets the
            // text stored under PopupMenuItemAddTerminalText.
            View.PopupMenuItemAddCredentialReadersText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddTerminalText;
            View.PopupMenuItemAddGroupText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddGroupText;
            View.PopupMenuItemAddInputText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddInputText;
            View.PopupMenuItemAddDisplayText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddDisplayText;
            View.PopupMenuItemAddControlCommandText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddControlCommandText;
            View.PopupMenuItemAddNetworkText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddNetworkText;
            View.PopupMenuItemAddCommunicationServerText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddCommunicationServerText;
            View.PopupMenuItemAddOutputText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddOutputText;

            View.PopupMenuItemAddPersonText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddPersonText;
            View.PopupMenuItemAddVisitorText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddVisitorText;
            View.PopupMenuItemAddFingerprintDeviceText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddFingerprintDeviceText;
            View.PopupMenuItemAddScheduleText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddScheduleText;
            View.PopupMenuItemAddScheduleBaseOnText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddScheduleBaseOnText;

            View.PopupMenuItemAssignAssetText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignAssetText;
            View.PopupMenuItemAssignCredentialText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignCredentialText;
            View.PopupMenuItemAssignEntryPointText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignEntryPointText;
            View.PopupMenuItemAssignExitPointText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignExitPointText;
            View.PopupMenuItemAssignInternalPointText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignInternalPointText;

            View.PopupMenuItemEnrollDevicesText = AccessConfigurationTreeViewLocalization.PopupMenuItemEnrollDevicesText;
            // Controller command captions (discovery, configuration dump, firmware update, clock,
            // restart, communication key, license file) come from SystemCommandsNames rather than
            // from this view's resource class.
            View.PopupMenuItemDiscoveryControllerText = SystemCommandsNames.DiscoveryController;
            View.PopupMenuItemInitializePortVirtualControllerText = AccessConfigurationTreeViewLocalization.PopupMenuItemInitializePortVirtualControllerText;
            View.PopupMenuItemRemoveAssignText = AccessConfigurationTreeViewLocalization.PopupMenuItemRemoveAssignText;
            View.PopupMenuItemAddAccessControllerText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessControllerText;
            View.PopupMenuItemSendConfigurationDumpText = SystemCommandsNames.SendConfigurationToController;
            View.PopupMenuItemUpdateFirmwareText = SystemCommandsNames.UpdateControllerFirmware;
            View.PopupMenuItemExportWaitingEventsText = AccessConfigurationTreeViewLocalization.PopupMenuItemExportWaitingEventsText;
            View.PopupMenuItemSendConfigurationDumpToFingerprintDeviceText = AccessConfigurationTreeViewLocalization.PopupMenuItemSendConfigurationDumpToFingerprintDeviceText;
            View.PopupMenuItemShowAccessPreviewText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowAccessPreviewText;
            View.PopupMenuItemResetCredentialAPBText = AccessConfigurationTreeViewLocalization.PopupMenuItemResetCredentialAPBText;
            View.PopupMenuItemAccessCredentialAssignAccesUserText = AccessConfigurationTreeViewLocalization.PopupMenuItemAccessCredentialAssignAccesUserText;
            View.PopupMenuItemShowAuthorisedPersonsText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowAuthorisedPersonsText;
            // These two door items take their text from AccessDoorCommonElementsLocalization
            // resources whose names end in BtnCaption, not from the tree view resources.
            View.PopupMenuItemShowCredentialsWithAccessForDoor = AccessDoorCommonElementsLocalization.AllowedCredentialsBtnCaption;
            View.PopupMenuItemExecuteDoorAllowedUsersCommandText = AccessDoorCommonElementsLocalization.AllowedUsersBtnCaption;
            View.PopupMenuItemSchedulesPreviewText = AccessConfigurationTreeViewLocalization.PopupMenuItemSchedulesPreviewText;
            View.PopupMenuItemSetClockText = SystemCommandsNames.SetControllerDateAndTime;
            View.PopupMenuItemMoveAccessControllerText = AccessConfigurationTreeViewLocalization.PopupMenuItemMoveAccessControllerText;

            View.PopupMenuItemAddAuthenticationPolicyText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAuthenticationPolicyText;
            View.PopupMenuItemAddAuthenticationFactorTypeText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAuthenticationFactorTypeText;

            View.PopupMenuItemEditWeeklyScheduleText = AccessConfigurationTreeViewLocalization.PopupMenuItemEditWeeklyScheduleText;
            // The view property is spelled PopupMenuItemAddExcelptionScheduleText while the
            // resource key is PopupMenuItemAddExceptionScheduleText; both have to be written
            // exactly as declared.
            View.PopupMenuItemAddExcelptionScheduleText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddExceptionScheduleText;
            View.PopupMenuItemAddAccessRuleText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessRuleText;

            View.PopupMenuItemAssignArmingPoint = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignArmingPoint;

            View.PopupMenuItemEditCalendarDateListText = AccessConfigurationTreeViewLocalization.PopupMenuItemEditCalendarDateListText;

            #region Assign
            // The assign captions for doors, terminals, outputs, inputs, control commands and
            // function keys all come from the tree view resource class.
            View.PopupMenuItemAssignAccessDoorText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignAccessDoorText;
            View.PopupMenuItemAssignTerminalText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignTerminalText;
            View.PopupMenuItemAssignOutputText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignOutputText;
            View.PopupMenuItemAssignInputText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignInputText;
            View.PopupMenuItemAssignControlCommandText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignControlCommandText;
            View.PopupMenuItemAssignFunctionKeyText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignFunctionKeyText;


            // Plain restart uses the system command name, while restart with dynamic data clear
            // uses a tree view resource.
            View.PopupMenuItemRestartText = SystemCommandsNames.RestartController;
            View.PopupMenuItemRestartWithDynamicDataClearText = AccessConfigurationTreeViewLocalization.PopupMenuItemRestartWithDynamicDataClearText;
            View.PopupMenuItemReplaceDeviceText = AccessConfigurationTreeViewLocalization.PopupMenuItemReplaceDeviceText;

            View.PopupMenuItemAddFunctionKeyText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddFunctionKeyText;
            View.PopupMenuItemAddDoorGroupText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddDoorGroupText;
            View.PopupMenuItemAddAutomationPointGroupText= AccessConfigurationTreeViewLocalization.PopupMenuItemAddAutomationPointGroupText;
            View.PopupMenuItemAddAutomationPointText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAutomationPointText;

            View.PopupMenuItemRemoveRightsFromGroupText = AccessConfigurationTreeViewLocalization.PopupMenuItemRemoveRightsFromGroupText;
            View.PopupMenuItemAssignAccessRightsToGroupText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignAccessRightsToGroupText;

            View.PopupMenuItemSetCommunicationKeyText = SystemCommandsNames.SetControllerCommunicationKey;
            View.PopupMenuItemSetLicenseFileText = SystemCommandsNames.SetControllerLicenseFile;

            View.PopupMenuItemExecuteRemoteCommandText = AccessConfigurationTreeViewLocalization.PopupMenuItemExecuteRemoteCommandText;

            View.PopupMenuItemAssignAccessRightsToCredentialsText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignAccessRightsToCredentialsText;
            View.PopupMenuItemAssignAccessRightsToPersonsText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignAccessRightsToPersonsText;

            View.PopupMenuItemAddCompositeCommandText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddCompositeCommandText;
            View.PopupMenuItemAddCompositeCommandRemoteCommandText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddCompositeCommandRemoteCommandText;
            View.PopupMenuItemAddCompositeCommandControlCommandText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddCompositeCommandControlCommandText;
            View.PopupMenuItemCommandCompositionExecuteText = AccessConfigurationTreeViewLocalization.PopupMenuItemCommandCompositionExecuteText;
            View.PopupMenuItemAddPerimeterZoneText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddPerimeterZoneText;

            View.PopupMenuItemShowEntryCreatorText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowEntryCreatorText;

            View.PopupMenuItemShowControllerCreatorText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowControllerCreatorText;
            View.PopupMenuItemShowPersonOnlineCreatorText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowPersonOnlineCreatorText;
            View.PopupMenuItemShowPersonOnlineEditText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowPersonOnlineEditText;
            View.PopupMenuItemShowPersonOnlineDeleteText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowPersonOnlineDeleteText;

            View.PopupMenuItemAddVirtualControllerServerText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddVirtualControllerServerText;
            View.PopupMenuItemAddVirtualControllerText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddVirtualControllerText;
            View.PopupMenuItemAddPosTerminalText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddPosTerminalText;
            View.PopupMenuItemAddFeederText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddFeederText;
            View.PopupMenuItemAddDeviceText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddDeviceText;


            View.PopupMenuItemAddHireVirtualTerminalText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddHireVirtualTerminalText;
            View.PopupMenuItemAddPortVirtualTerminalText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddPortVirtualTerminalText;
            View.PopupMenuItemAddPortProfileText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddPortProfileText;
            View.PopupMenuItemAddPortMasterGroupText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddPortMasterGroupText;
            View.PopupMenuItemAddPortTemplateText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddPortTemplateText;

            View.PopupMenuItemAddIntegraVirtualTerminalText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddIntegraVirtualTerminalText;
            View.PopupMenuItemAddGalaxyVirtualTerminalText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddGalaxyVirtualTerminalText;
            View.PopupMenuItemAddOtisVirtualTerminalText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddOtisVirtualTerminalText;
            View.PopupMenuItemAddKeyDepositorTerminalText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddKeyDepositorTerminalText;
            View.PopupMenuItemControllerDiscoveryText = AccessConfigurationTreeViewLocalization.PopupMenuItemControllerDiscoveryText;
            View.PopupMenuItemSetCredentialUsageLimitsText = AccessConfigurationTreeViewLocalization.PopupMenuItemSetCredentialUsageLimitsText;
            View.PopupMenuItemReadCredentialUsageLimitsText = AccessConfigurationTreeViewLocalization.PopupMenuItemReadCredentialUsageLimitsText;
            View.PopupMenuItemAddCredentialDataInputText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessCredentialDataInputText;

            // Property and resource names differ here: ConfigureZonesText gets the alarm system
            // zones text, and further down RefreshOutputStateText gets
            // PopupMenuItemSetOutputStateText.
            View.PopupMenuItemConfigureZonesText = AccessConfigurationTreeViewLocalization.PopupMenuItemConfigureAlarmSystemZonesText;
            View.PopupMenuItemShowInputsStateText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowInputsStateText;

            View.PopupMenuItemShowDeviceStatusText = AccessConfigurationTreeViewLocalization.PopupMenuItemShowDeviceStatusText;
            View.PopupMenuItemMoveAccessControllerText = AccessConfigurationTreeViewLocalization.PopupMenuItemMoveAccessControllerText;
            View.PopupMenuItemSetOutputPatternText = AccessConfigurationTreeViewLocalization.PopupMenuItemSetOutputPatternText;
            View.PopupMenuItemRefreshOutputStateText = AccessConfigurationTreeViewLocalization.PopupMenuItemSetOutputStateText;
            
            // AlarmSystemTerminalInitialize is filled from the Integra terminal initialize
            // resource. Several property names here have no Text suffix and one is spelled
            // PopupMeuItem, exactly as the view interface declares them.
            View.PopupMenuItemAlarmSystemTerminalInitialize = AccessConfigurationTreeViewLocalization.PopupMenuItemIntegraTerminalInitializeText;
            View.PopupMeuItemVirtualControllerDeviceInitialize = AccessConfigurationTreeViewLocalization.PopupMeuItemVirtualControllerDeviceInitialize;
            View.PopupMenuItemKoneAccessControllerInitializeText = AccessConfigurationTreeViewLocalization.PopupMenuItemKoneAccessControllerInitialize;

            // Find-user and print-card captions come from the person resource classes,
            // AccessUserPersonCommonElementsLocalization and AccessUserPersonListViewLocalization.
            View.PopupMenuItemFindUserText = AccessUserPersonCommonElementsLocalization.ButtonFindText;

            View.PopupMenuButtonPrintCardText = AccessUserPersonListViewLocalization.PrintUserCardBtnCaption;

            View.PopupMenuItemAddDirectoryServiceTerminalText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddDirectoryServiceTerminalText;

            View.PopupMenuItemAddAssetReturnControlZoneText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAssetReturnControlZoneText;

            View.PopupMenuItemAssignAccessPointText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignAccessPointText;
            View.PopupMenuItemAssignAccessUserPersonText = AccessConfigurationTreeViewLocalization.PopupMenuItemAssignAccessUserPersonText;

            View.PopupMenuItemAddGlobalAccessZoneText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddGlobalAccessZoneText;

            View.PopupMenuItemAccessControllerHardwareResourcesText =
                AccessConfigurationTreeViewLocalization.PopupMenuItemAccessControllerHardwareResourcesText;

            View.PopupMenuItemFingerprintDeviceConfigurationText =
                AccessConfigurationTreeViewLocalization.PopupMenuItemFingerprintDeviceConfigurationText;

            View.PopupMenuItemAddVisitZoneText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddVisitZoneText;
            View.PopupMenuItemVisitAssignStartPointText = AccessConfigurationTreeViewLocalization.PopupMenuItemVisitAssignStartPointText;
            View.PopupMenuItemVisitAssignEndPointText = AccessConfigurationTreeViewLocalization.PopupMenuItemVisitAssignEndPointText;

            #region Kone Localization

            // Kone group controller, DOP, turnstile display, call type, floor and elevator factor
            // type mapping captions.
            View.PopupMenuItemAddKoneGroupControllerGroupText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddKoneGroupControllerGroupText;
            View.PopupMenuItemAddKoneGroupControllerDopText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddKoneGroupControllerDopText;
            View.PopupMenuItemAddKoneTurnstileDisplayText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddKoneTurnstileDisplayText;
            View.PopupMenuItemAddKoneGroupControllerCallTypeText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddKoneGroupControllerCallTypeText;
            View.PopupMenuItemAddFloorText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddFloorText;

            View.PopupMenuItemAddElevatorFactorTypeMapping = AccessConfigurationTreeViewLocalization.PopupMenuItemAddElevatorFactorTypeMapping;

            #endregion

            #region POLON Localization

            // Besides the two Polon captions, this region also sets the Ixdalin, Siemens, Esser
            // and Schrack terminal captions and the shared fire protection terminal initialize
            // caption.
            View.PopupMenuItemAddFpsIxdalinTerminal = AccessConfigurationTreeViewLocalization.PopupMenuItemAddFpsIxdalinTerminal;
            View.PopupMenuItemAddFpsSiemensTerminal = AccessConfigurationTreeViewLocalization.PopupMenuItemAddFpsSiemensTerminal;
            View.PopupMenuItemAddFpsEsserTerminal = AccessConfigurationTreeViewLocalization.PopupMenuItemAddFpsEsserTerminal;
            View.PopupMenuItemAddFpsSchrackTerminal = AccessConfigurationTreeViewLocalization.PopupMenuItemAddFpsSchrackTerminal;

            View.PopupMenuItemAddFpsPolon6000Terminal = AccessConfigurationTreeViewLocalization.PopupMenuItemAddFpsPolon6000Terminal;
            View.PopupMenuItemAddFpsPolon4000Terminal = AccessConfigurationTreeViewLocalization.PopupMenuItemAddFpsPolon4000Terminal;
            View.PopupMenuItemFireProtectionSystemTerminalInitialize = AccessConfigurationTreeViewLocalization.PopupMenuItemFireProtectionSystemTerminalInitialize;
            #endregion
            #endregion

        }

        #endregion

        /// <summary>
        /// Get data operation 
        /// </summary>    
        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            // Chooses the load by the inherited CurrentOperator.Scope: 0 loads the root-systems
            // node, any other value loads the organization node. Any exception from either path is
            // stored in LastException and reported as Failed instead of propagating; a completed
            // load returns SuccessfullyIdle.
            try
            {
                // Example: Scope 0 sets SystemTreeNode and leaves _organizationTreeNode as it was;
                // Scope 7 sets _organizationTreeNode and leaves SystemTreeNode as it was.
                if(CurrentOperator.Scope==0)
                    LoadSystemTreeNode();
                else
                    LoadOrganizationTreeNode();
            }
            catch (Exception ex)
            {    
                // The exception is kept, not rethrown, so callers find the cause in LastException
                // after seeing Failed. When GetNodeData throws, the assignment in the load method
                // never runs and the field keeps its earlier value.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }

            return GetDataFromDatasourceResult.SuccessfullyIdle;
        }


        private void LoadSystemTreeNode()
        {
            // Finds the presenter by interface among those registered, then asks it for its node
            // data. The explicit cast throws InvalidCastException if the lookup returns another
            // type, and a null result fails at GetNodeData; either way GetDataFromDatasource
            // catches it and returns Failed.
            IRootSystemsTreeNodeViewPresenter rootSystemTreeNodeViewPresenter =
                (IRootSystemsTreeNodeViewPresenter) GetTreeNodeViewPresenter<IRootSystemsTreeNodeViewPresenter>();

            // Stored for FillView, which reads this field only when the scope is 0.
            this.SystemTreeNode = rootSystemTreeNodeViewPresenter.GetNodeData();
        }

        private void LoadOrganizationTreeNode()
        {
            // Same lookup-and-fetch pattern as LoadSystemTreeNode, through
            // IOrganizationTreeNodeViewPresenter; any exception is handled by the caller in the
            // same way.
            IOrganizationTreeNodeViewPresenter organizationTreeNodeViewPresenter =
                (IOrganizationTreeNodeViewPresenter)GetTreeNodeViewPresenter<IOrganizationTreeNodeViewPresenter>();

            // Read by FillView only when the scope is not 0.
            this._organizationTreeNode = organizationTreeNodeViewPresenter.GetNodeData();
        }


        /// <summary>
        /// Fill view
        /// </summary>
        public override void FillView()
        {
            // Clears the view first, so each fill replaces the tree instead of adding another root
            // next to the old one.
            View.RemoveAllNodes();

            // Exactly one root node is added, chosen by the same scope test as
            // GetDataFromDatasource. If the matching load has not yet succeeded, the field is
            // still null and the array passed to AddRootNodes holds one null entry.
            var nodes = new List<TreeNodeData>();

            if (CurrentOperator.Scope == 0)
                nodes.Add(SystemTreeNode);
            else
                nodes.Add(_organizationTreeNode);

            // AddRootNodes takes an array, so the one-element list is converted with ToArray.
            View.AddRootNodes(nodes.ToArray());
        }


        public IAccessConfigurationTreeView View
        {
            // Hides the base View with the typed interface. The getter casts base.View and throws
            // InvalidCastException if the base holds another view type; the setter stores any
            // IAccessConfigurationTreeView into the base property.
            get { return (IAccessConfigurationTreeView)base.View; }
            set { base.View = value; }
        }

        public void OnTestCommand()
        {
        }

        /// <summary>
        /// Handles the TestCommandHandler command
        /// </summary>
        /// <inherit/>
        public virtual void TestCommandHandler()
        {
        }

        /// <summary>
        ///  Expands root node in tree view after sessino starts (if node is not already expanded)
        /// </summary>
        public virtual void ExpandRootNode()
        {
            // Uses the root-systems presenter whatever the scope, and calls ExpandFocusedNode on
            // the tree view that owns that presenter's node view, so the node expanded is
            // whichever one has focus in that tree. Both casts throw InvalidCastException if the
            // lookup or its View has another type.
            IRootSystemsTreeNodeViewPresenter rootSystemTreeNodeViewPresenter =
                (IRootSystemsTreeNodeViewPresenter)GetTreeNodeViewPresenter<IRootSystemsTreeNodeViewPresenter>();
            
            ((IBaseTreeNodeView)rootSystemTreeNodeViewPresenter.View).ParentTreeView.ExpandFocusedNode();
        }

        /// <summary>
        /// Virtual auto-property read by the state query handler and set to Disabled by
        /// InitCommandStates; changing it changes what the next state query reports.
        /// </summary>
        public virtual CommandState TestCommandState { get; set; }

        public override short SystemObjectCode
        {
            get
            {
                // Returns the constant 0 for every instance of this class; a derived class can
                // override the property to return another code.
                return 0;
            }
        }
    }

}
