/*
 * Builds and runs the organization tree view. The static factory puts one node presenter per tree
 * node kind into an array, mostly in pairs of a root-list presenter and an assign presenter, and
 * hands the array to the constructor. The constructor wires one test command, then starts in the
 * unloaded state. Loading happens in two steps that share `_rootOrganizationTreeNode`:
 * `GetDataFromDatasource` fetches the root organizations node, and `FillView` then clears the view
 * and shows that node. Both steps gate on the RowLevelSecurity module license, and `FillView` also
 * checks a permission, so `GetDataFromDatasource` must run first for the node to hold fetched
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandBase;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManager;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Application.Services.Data.Permission;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Tree view presenter bound to `IOrganizationTreeView`. It is also the object passed into its
    /// own state classes and command handlers.
    /// </summary>
    public class OrganizationTreeViewPresenter : TreeViewPresenter<IOrganizationTreeView>, IOrganizationTreeViewPresenter
    {
        #region Fields

        /// <summary>
        /// Key passed to `ICommandManager.GetCommand` in `BindCommands` to get the one command this
        /// presenter binds.
        /// </summary>
        private const short TestCommandKey = 1;
        /// <summary>
        /// Module code given to `LicenseForModuleExist`. Without this license, no data is fetched
        /// and the tree is left empty.
        /// </summary>
        private const string RowLevelSecurityModuleCode = "RowLevelSecurity";
        /// <summary>
        /// This value and `RootItemType` are passed together to
        /// `CommandPermissionCache.HasPermission` in `FillView`. The root node is added only if
        /// that call returns `Enabled`.
        /// </summary>
        private const short OrganizationViewCode = 2;
        private const short RootItemType = 2;

        /// <summary>
        /// Set only by `GetDataFromDatasource`, and only when the license exists. `FillView` reads
        /// it under the same license check. It stays at its previous value (initially null) if
        /// fetching is skipped or throws.
        /// </summary>
        private TreeNodeData _rootOrganizationTreeNode;

        #endregion

        #region Construcion and Destruction
        /// <summary>
        /// Factory that builds the presenter. Each node presenter gets the shared services and a
        /// name string. The list order carries into the array the base class receives. Most kinds
        /// add a root presenter followed by its assign presenter. The user group assign presenter
        /// comes before its root presenter, and the person and visitor roots follow the
        /// access-users root.
        /// </summary>
        public static IOrganizationTreeViewPresenter PresenterCreatorCallback(
            Dratara.Application.Services.Core.IServiceProvider services,
            string viewRunParameters)
        {
            // Collects node presenters in insertion order and is converted to an array at the end.
            var list = new List<IBaseTreeNodeViewPresenter>();

            // Root Organizations Node
            list.Add(new RootOrganizationsTreeNodeViewPresenter(services, "RootOrganizationsTreeNode"));
            list.Add(new OrganizationAdminTreeNodeViewPresenter(services, "OrganizationAdminTreeNode"));

            // Root Credentials Node и Организация-Карта доступа
            list.Add(new RootOrganizationCredentialsTreeNodeViewPresenter(services, "RootOrganizationCredentialsTreeNode"));
            list.Add(new OrganizationAccessCredentialTreeNodeAssignViewPresenter(services, "OrganizationAccessCredentialTreeNode"));

            // Root CredentialAuthenticationFactor Node
            list.Add(new RootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenter(services, "RootOrganizationCredentialAuthenticationFactorsTreeNode"));
            list.Add(new OrganizationCredentialAuthenticationFactorTreeNodeAssignViewPresenter(services, "OrganizationCredentialAuthenticationFactorTreeNode"));

            // Root Rights Group Node
            list.Add(new RootOrganizationRightsGroupsTreeNodeViewPresenter(services, "RootOrganizationRightsGroupsTreeNode"));
            list.Add(new OrganizationAccessRightsGroupTreeNodeAssignViewPresenter(services, "OrganizationAccessRightsGroupTreeNode"));

            // Root Rights Node
            list.Add(new RootOrganizationRightsTreeNodeViewPresenter(services, "RootOrganizationRightsTreeNode"));
            list.Add(new OrganizationAccessRightsTreeNodeAssignViewPresenter(services, "OrganizationAccessRightsTreeNode"));

            // Root CommunicationServer Node
            list.Add(new RootOrganizationCommunicationServersTreeNodeViewPresenter(services, "RootOrganizationCommunicationServersTreeNode"));
            list.Add(new OrganizationCommunicationServerTreeNodeAssignViewPresenter(services, "OrganizationCommunicationServerTreeNode"));
            
            // Root Network Node
            list.Add(new RootOrganizationNetworksTreeNodeViewPresenter(services, "RootOrganizationNetworksTreeNode"));
            list.Add(new OrganizationNetworkTreeNodeAssignViewPresenter(services, "OrganizationNetworkTreeNode"));

            // Root AccessController Node
            list.Add(new RootOrganizationControllersTreeNodeViewPresenter(services, "RootOrganizationControllersTreeNode"));
            list.Add(new OrganizationAccessControllerTreeNodeAssignViewPresenter(services, "OrganizationAccessControllerTreeNode"));
            
            // Root Calendar Node
            list.Add(new RootOrganizationCalendarsTreeNodeViewPresenter(services, "RootOrganizationCalendarsTreeNode"));
            list.Add(new OrganizationCalendarTreeNodeAssignViewPresenter(services, "OrganizationCalendarTreeNode"));

            // Root Schedule Node
            list.Add(new RootOrganizationSchedulesTreeNodeViewPresenter(services, "RootOrganizationSchedulesTreeNode"));
            list.Add(new OrganizationScheduleTreeNodeAssignViewPresenter(services, "OrganizationScheduleTreeNode"));

            // Root OrganizationObjectMap Node
            list.Add(new RootOrganizationObjectMapsTreeNodeViewPresenter(services, "RootOrganizationObjectMapsTreeNode"));
            list.Add(new OrganizationObjectMapTreeNodeAssignViewPresenter(services, "OrganizationObjectMapTreeNode"));

            // Root OrganizationAttendanceZone Node
            list.Add(new RootOrganizationAttendanceZonesTreeNodeViewPresenter(services, "RootOrganizationAttendanceZonesTreeNode"));
            list.Add(new OrganizationAttendanceZoneTreeNodeAssignViewPresenter(services, "OrganizationAttendanceZoneTreeNode"));

            // Root CctvDevicesNode
            list.Add(new RootOrganizationCctvDevicesTreeNodeViewPresenter(services, "RootOrganizationCctvDevicesTreeNode"));
            list.Add(new OrganizationCctvDeviceTreeNodeAssignViewPresenter(services, "OrganizationCctvDeviceTreeNode"));

            // Root FingerprintDevicesNode
            list.Add(new RootOrganizationFingerprintDevicesTreeNodeViewPresenter(services, "RootOrganizationFingerprintDevicesTreeNode"));
            list.Add(new OrganizationFingerprintDeviceTreeNodeAssignViewPresenter(services, "OrganizationFingerprintDeviceTreeNode"));

            // Организация-Группа пользователей
            list.Add(new OrganizationAccessUserGroupTreeNodeAssignViewPresenter(services, "OrganizationAccessUserGroupTreeNode"));

            // Root User Group 
            list.Add(new RootOrganizationUserGroupsTreeNodeViewPresenter(services, "RootOrganizationUserGroupsTreeNode"));

            // Root User 
            list.Add(new RootOrganizationAccessUsersTreeNodeViewPresenter(services, "RootOrganizationAccessUsersTreeNode"));
            list.Add(new OrganizationAccessUserPersonTreeNodeAssignViewPresenter(services, "OrganizationAccessUserPersonTreeNode"));

            list.Add(new RootOrganizationUserPersonsTreeNodeViewPresenter(services, "RootOrganizationUserPersonsTreeNode"));
            list.Add(new RootOrganizationUserVisitorsTreeNodeViewPresenter(services, "RootOrganizationUserVisitorsTreeNode"));
            list.Add(new OrganizationAccessUserVisitorTreeNodeAssignViewPresenter(services, "OrganizationAccessUserVisitorTreeNode"));

            list.Add(new RootOrganizationUserAssetsTreeNodeViewPresenter(services, "RootOrganizationUserAssetsTreeNode"));
            list.Add(new OrganizationAccessUserAssetTreeNodeAssignViewPresenter(services, "OrganizationAccessUserAssetTreeNode"));

            // Root KeyDepositors Node
            list.Add(new RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenter(services, "RootOrganizationKeyDepositorsTreeNode"));
            // The name strings for this pair leave out the VirtualTerminal part that appears in
            // the class names.
            list.Add(new OrganizationKeyDepositorVirtualTerminalTreeNodeAssignViewPresenter(services, "OrganizationKeyDepositorTreeNode"));

            // Root AlarmSystemVirtualTerminalsTreeNode Node
            list.Add(new RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenter(services, "RootOrganizationAlarmSystemVirtualTerminalsTreeNode"));
            list.Add(new OrganizationAlarmSystemVirtualTerminalTreeNodeAssignViewPresenter(services, "OrganizationAlarmSystemVirtualTerminalTreeNode"));

            // Root FireProtectionSystemVirtualTerminalsTreeNode Node
            list.Add(new RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenter(services, "RootOrganizationFireProtectionSystemVirtualTerminalsTreeNode"));
            list.Add(new OrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignViewPresenter(services, "OrganizationFireProtectionSystemVirtualTerminalTreeNode"));
            
            // Root OrganizationVisitZonesTreeNodeViewPresenter
            list.Add(new RootOrganizationVisitZonesTreeNodeViewPresenter(services, "RootOrganizationVisitZonesTreeNode"));
            list.Add(new OrganizationVisitZoneTreeNodeAssignViewPresenter(services, "OrganizationVisitZoneTreeNode"));

            // `viewRunParameters` is passed to the constructor unchanged. The array is a copy of
            // the list at this point.
            return new OrganizationTreeViewPresenter(services, list.ToArray(), viewRunParameters);
        }


        /// <summary>
        /// The presenter is usable only after all three setup calls run, in this order.
        /// </summary>
        public OrganizationTreeViewPresenter(
            Dratara.Application.Services.Core.IServiceProvider services, 
            IBaseTreeNodeViewPresenter[] nodePresenters, 
            string viewRunParameters)
            : base(services, nodePresenters, viewRunParameters)
        {
            // Sets `TestCommandState` before any binding exists, so the first state query answers
            // `Disabled`.
            InitCommandStates();
            // Registers the command handlers. This needs `Services` from the base constructor to
            // be ready.
            BindCommands();
            // Runs last, so the presenter enters the unloaded state with its commands already
            // bound.
            SetStartingState(StateUnloaded);
        }
        #endregion

        #region Command states
        private void InitCommandStates()
        {
            // Nothing in this class enables the command later. Changes must come through the
            // public virtual `TestCommandState` setter.
            TestCommandState = Dratara.Application.Commands.CommandState.Disabled;
        }
        #endregion

        #region CommandTargetSinkBindings
        private void BindCommands()
        {
            // Resolved from the services given at construction.
            var commandManager = Services.GetService<ICommandManager>();

            var testCommand = commandManager.GetCommand(TestCommandKey);
            // The execute handler forwards to the current state. The query handler reports
            // `TestCommandState`.
            CommandTargetBindings.AddBinding(testCommand, TestCommandExecuteHandler, TestCommandStateQueryHandler);
            // Also registers the same command with the source adapter, so it is tied to this
            // presenter on both the target and source side.
            CommandSourceAdapter.AddBinding(testCommand);
        }
        #endregion

        #region Creating states
        /// <summary>
        /// Called by the base class when it needs the idle state. This presenter is passed for each
        /// of the three constructor arguments.
        /// </summary>
        protected override ITreeViewState CreateTreeViewIdleState()
        {
            return new OrganizationTreeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Same pattern as the idle state, but for the filling-view state.
        /// </summary>
        protected override ITreeViewState CreateTreeViewFillingViewState()
        {
            return new OrganizationTreeViewFillingViewState(this, this, this);
        }
        #endregion

        #region CommandHandlers

        /// <summary>
        /// Forwards only when the current state implements `IOrganizationTreeViewState`. In any
        /// other state, `Handled` is not set here, so the event is left for other handling.
        /// </summary>
        private void TestCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            if (CurrentState is IOrganizationTreeViewState)
            {
                ((IOrganizationTreeViewState)CurrentState).OnTestCommand();
                // Marks the event handled only after the state has processed the command.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Answers from the stored `TestCommandState` whatever the current state is. With the
        /// constructor's setup, that is `Disabled`.
        /// </summary>
        private void TestCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = TestCommandState;
            e.Handled = true;
        }
        #endregion

        #region Overridenmethods
        /// <summary>
        /// Calls the base first, then sets the open, edit and delete labels from the shared common
        /// resources. The remaining labels come from this tree's own resource class, which looks
        /// them up with its `Culture` (null means the current UI culture).
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            View.PopupMenuItemOpenText = Dratara.Application.Presenters.TreeView.Common.TreeViewCommonElemetnsLocalization.PopupMenuItemOpenText;
            View.PopupMenuItemEditText = Dratara.Application.Presenters.TreeView.Common.TreeViewCommonElemetnsLocalization.PopupMenuItemEditText;
            View.PopupMenuItemDeleteText = Dratara.Application.Presenters.TreeView.Common.TreeViewCommonElemetnsLocalization.PopupMenuItemDeleteText;
            // Remove-assign is the one label among the first four that comes from the
            // organization-specific resources rather than the common ones.
            View.PopupMenuItemRemoveAssignText = OrganizationTreeViewLocalization.PopupMenuItemRemoveAssignText;

            // The labels that follow are grouped in the same order as the node presenters built in
            // the factory.
            View.PopupMenuItemAddOrganizationText = OrganizationTreeViewLocalization.PopupMenuItemAddOrganizationText;
            View.PopupMenuItemAssignOrganizationCredentialText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationCredentialText;
            View.PopupMenuItemAssignOrganizationCredentialAuthenticationFactorText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationCredentialAuthenticationFactorText;
            View.PopupMenuItemAssignOrganizationRightsGroupText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationRightsGroupText;
            View.PopupMenuItemAssignOrganizationRightsText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationRightsText;

            View.PopupMenuItemAssignOrganizationControllerText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationControllerText;
            View.PopupMenuItemAssignOrganizationNetworkText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationNetworkText;
            View.PopupMenuItemAssignOrganizationCommunicationServerText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationCommunicationServerText;

            View.PopupMenuItemAssignOrganizationCalendarText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationCalendarText;
            View.PopupMenuItemAssignOrganizationScheduleText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationScheduleText;
            View.PopupMenuItemAssignOrganizationObjectMapText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationObjectMapText;
            View.PopupMenuItemAssignOrganizationAttendanceZoneText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationAttendanceZoneText;

            View.PopupMenuItemAssignOrganizationCctvDeviceText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationCctvDeviceText;
            View.PopupMenuItemAssignOrganizationFingerprintDeviceText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationFingerprintDeviceText;

            View.PopupMenuItemAssignOrganizationUserPersonText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationUserPersonText;
            View.PopupMenuItemAssignOrganizationUserAssetText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationUserAssetText;
            View.PopupMenuItemAssignOrganizationUserVisitorText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationUserVisitorText;
            View.PopupMenuItemAssignOrganizationUserGroupText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationUserGroupText;

            View.PopupMenuItemAssignOrganizationKeyDepositorText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationKeyDepositorText;
            View.PopupMenuItemAssignOrganizationAlarmSystemText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationAlarmSystemText;
            View.PopupMenuItemAssignOrganizationFireProtectionSystemText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationFireProtectionSystemText;        
            View.PopupMenuItemAssignOrganizationVisitZoneText = OrganizationTreeViewLocalization.PopupMenuItemAssignOrganizationVisitZoneText;
        }

        /// <summary>
        /// Always returns `Success` when the license is missing, with nothing fetched. If the
        /// license check or the node fetch throws, the exception is stored in `LastException` and
        /// the method returns `Failure` instead of throwing. The two service lookups come before
        /// the `try`, so exceptions from them are not caught.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            // The license validator comes from the server proxy, not the local services.
            var licenseValidator = serverProxy.GetService<ILicenseValidator>();

            try
            {
                // если есть лицензия на ограничение прав доступа
                if (licenseValidator.LicenseForModuleExist(RowLevelSecurityModuleCode))
                {
                    // РАЗВЕРНУТЬ УЗЕЛ и получить данные для отображения в дереве объектов
                    var treenodePresenter = GetTreeNodeViewPresenter<IRootOrganizationsTreeNodeViewPresenter>();
                    // Stored for `FillView`. On a throw this assignment does not happen, so the
                    // earlier value remains.
                    _rootOrganizationTreeNode = treenodePresenter.GetNodeData();
                }
                
                // Reached both after a fetch and when the license is missing.
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                // The caller sees only `Failure`. The details are in `LastException`.
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Always clears the tree first, then adds at most one root node. The license is checked
        /// again and the permission is queried on every fill. For example, with the license present
        /// and `HasPermission` returning `Enabled`, the node from the last fetch is shown. If
        /// either check fails, `AddRootNodes` gets an empty array and the tree stays empty.
        /// Exceptions here are not caught.
        /// </summary>
        public override void FillView()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            // A separate lookup from the one in `GetDataFromDatasource`. If the license changes
            // between the two calls, fetching and filling can disagree.
            var licenseValidator = serverProxy.GetService<ILicenseValidator>();
            
            // очистить дерево
            View.RemoveAllNodes();

            // Подготовить послеобработку
            var list = new List<TreeNodeData>();

            // если есть лицензия на ограничение прав доступа
            if (licenseValidator.LicenseForModuleExist(RowLevelSecurityModuleCode))
            {
                // если есть права на Организации
                if (CommandPermissionCache.Instance.HasPermission(OrganizationViewCode, RootItemType) == CommandState.Enabled)
                    list.Add(_rootOrganizationTreeNode);
            }

            //перерисовать дерево в визуальном компоненте
            View.AddRootNodes(list.ToArray());
        }
        #endregion
        #region Properties & Methods

        /// <summary>
        /// Hides the base `View` with a typed version. The getter casts, so a base view that is not
        /// an `IOrganizationTreeView` throws `InvalidCastException`. The setter stores the value
        /// without checking it.
        /// </summary>
        public IOrganizationTreeView View
        {
            get => (IOrganizationTreeView) base.View;
            set => base.View = value;
        }

        /// <summary>
        /// Unlike the command execute handler, this throws `InvalidOperationException` when the
        /// current state does not implement `IOrganizationTreeViewState`.
        /// </summary>
        public void OnTestCommand()
        {
            if (CurrentState is IOrganizationTreeViewState)
                ((IOrganizationTreeViewState) CurrentState).OnTestCommand();
            else
                throw new InvalidOperationException();
        }

        public void TestCommandHandler()
        {
        }

        /// <summary>
        /// Read by the state query handler. It starts as `Disabled` from `InitCommandStates`.
        /// </summary>
        public virtual CommandState TestCommandState { get; set; }

        public override short SystemObjectCode => 0;
        #endregion
    }
}
