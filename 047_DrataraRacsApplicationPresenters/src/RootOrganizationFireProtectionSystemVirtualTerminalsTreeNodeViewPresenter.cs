/*
 * Presents the tree node that lists an organization's fire protection system virtual terminal
 * assignments. It loads the node's own data and its child rows from the organizations service,
 * which it reaches through the server proxy. The constructor enables the assign command, binds it
 * to handlers, builds the assigning state and prepares the node images. Executing the command
 * forwards to the current state. The assigning state then calls
 * ShowModalAssigningFireProtectionSystemVirtualTerminalsView, whose last assigned row id feeds
 * AddChildNodeAndSelectIt. Service failures are stored in LastException rather than rethrown, and
 * ShowAssigningError reads that field to build its message.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Drawing;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Generated;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenter : RootTreeNodeViewPresenter<
        IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeView>,
        IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenter, IRootOrganizationFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates, IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewEvents
    {
        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Both keys hold the same string, so the folder node and its assigned children resolve to
        /// the same image key.
        /// </summary>
        private const string FIRE_PROTECTION_SYSTEM_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";
        private const string FIRE_PROTECTION_SYSTEM_ASSIGN_IMAGE_KEY = "fire_protection_system_terminal";

        public RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenter(
            Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) :
            base(services, viewRunParameters)
        {
            // The command state starts as Enabled, and nothing in this class changes it
            // afterwards; only outside code setting the public property can change what the query
            // handler reports.
            InitCommandStates();
            BindCommands();
            CreateStates();
            
            // Both entries use the same raster image for the FireProtectionSystemVirtualTerminal
            // system object, one per key constant.
            _usedNodeImages = new[]
            {
                    new TreeNodeImage{Image = GetSystemImageService().GetRasterSystemObjectImage((short)RacsSystemObjects.FireProtectionSystemVirtualTerminal), Key = FIRE_PROTECTION_SYSTEM_ASSIGN_IMAGE_KEY},
                    new TreeNodeImage{Image = GetSystemImageService().GetRasterSystemObjectImage((short)RacsSystemObjects.FireProtectionSystemVirtualTerminal), Key = FIRE_PROTECTION_SYSTEM_FOLDER_IMAGE_KEY}
                };
        }
        #region Init
        private void InitCommandStates()
        {
            AssignFireProtectionSystemVirtualTerminalsCommandState = Dratara.Application.Commands.CommandState.Enabled;
        }

        private void BindCommands()
        {
            // The target binding routes both execution and state queries for the assign command to
            // this presenter's two handlers below; the command is also registered with
            // CommandSourceAdapter.
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();

            var assignCommand = commandManager.GetCommand(RacsCommands.AssignFireProtectionSystemVirtualTerminals);
            CommandTargetBindings.AddBinding(assignCommand,
                AssignFireProtectionSystemVirtualTerminalsCommandExecuteHandler, AssignFireProtectionSystemVirtualTerminalsCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignCommand);
        }
        #endregion

        #region Command handling
        /// <summary>
        /// Delegates to the current state, so the assign command's effect depends on which state
        /// the presenter is in, then marks the command event handled.
        /// </summary>
        private void AssignFireProtectionSystemVirtualTerminalsCommandExecuteHandler(object sender, Dratara.Application.Commands.CommandExecuteEventArgs e)
        {
            ((IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewEvents)(CurrentState as IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewState)).OnAssignFireProtectionSystemVirtualTerminalsCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports whatever AssignFireProtectionSystemVirtualTerminalsCommandState currently holds.
        /// </summary>
        private void AssignFireProtectionSystemVirtualTerminalsCommandStateQueryHandler(object sender, Dratara.Application.Commands.CommandStateEventArgs e)
        {
            e.CommandState = AssignFireProtectionSystemVirtualTerminalsCommandState;
            e.Handled = true;
        }

        #endregion

        #region States

        private void CreateStates()
        {
            // Created once and reused each time the presenter enters assigning.
            StateAssigningFireProtectionSystemVirtualTerminals = CreateOrganizationAssignFireProtectionSystemVirtualTerminalViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignFireProtectionSystemVirtualTerminalViewState()
        {
            // The presenter passes itself three times, as the state machine, the actions and the
            // command states.
            return new RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewAssigningFireProtectionSystemVirtualTerminalState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewIdleState(this, this, this);
        }
        #endregion

        #region IBaseTreeNodeViewPresenter members

        /// <summary>
        /// The node caption is the plural object name, and the child count is the number of
        /// assignments returned for the organization whose id is this node's id. A null list counts
        /// as 0, so three assignments give ChildNodesCount 3. Any exception is kept in
        /// LastException and turned into an Error result.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var organizationId = (int)View.GetNodeId();
                var firePtotectionSystems = service.GetFireProtectionSystemVirtualTerminals(organizationId);
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FireProtectionSystemVirtualTerminalPlural,
                    ChildNodesCount = firePtotectionSystems == null ? 0 : firePtotectionSystems.Count,
                    Id = organizationId,
                    ImageKey = FIRE_PROTECTION_SYSTEM_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }
        /// <summary>
        /// Children of this node are added through the assign dialog, so the generic adding dialog
        /// is rejected.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Depends on LastAddedRowId, which a successful assign dialog sets. The assignment row is
        /// fetched by that id and turned into NodeData, with the caption built by PrefixWith from
        /// the terminal name and the assignment ID, and the parent identity taken from the row's
        /// organization. If the lookup throws, the exception is stored and the base call is
        /// skipped, so no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var organizationFireProtectionSystem = service.GetOrganizationFireProtectionSystemVirtualTerminalById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = organizationFireProtectionSystem.FireProtectionSystemVirtualTerminal.Name.PrefixWith(organizationFireProtectionSystem.ID),
                    ChildNodesCount = 0,
                    Id = organizationFireProtectionSystem.ID,
                    ImageKey = FIRE_PROTECTION_SYSTEM_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFireProtectionSystemVirtualTerminalTreeNodeView),
                    ParentIdentity = organizationFireProtectionSystem.OrganizationID
                };

                // Reached only after the row was fetched and NodeData was filled without an
                // exception.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Does nothing for this node type.
        /// </summary>
        public override void ShowDocumentView()
        {
        }
        /// <summary>
        /// Each assignment becomes one child node. Its id is the assignment row ID, its parent
        /// identity is the organization id, and its caption is built by PrefixWith from the
        /// terminal name and the terminal ID. A null result makes ToList throw, which lands in the
        /// catch and returns Error, unlike GetNodeDataFromDatasource, which counts null as zero
        /// children.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var organizationId = (int)View.GetNodeId();
                var fireProtectionSystems = service.GetFireProtectionSystemVirtualTerminals(organizationId).ToList();
                ChildNodesData = fireProtectionSystems.ConvertAll(organizationFireProtectionSystemVirtualTerminal => new TreeNodeData
                {
                    Caption = organizationFireProtectionSystemVirtualTerminal.FireProtectionSystemVirtualTerminal.Name.PrefixWith(organizationFireProtectionSystemVirtualTerminal.FireProtectionSystemVirtualTerminalID),
                    ChildNodesCount = 0,
                    Id = organizationFireProtectionSystemVirtualTerminal.ID,
                    ImageKey = FIRE_PROTECTION_SYSTEM_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView),
                    ParentIdentity = organizationId
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Returns the same array instance on every call.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenter members

        /// <summary>
        /// Hides the base View with the concrete view interface; the getter's cast throws
        /// InvalidCastException if the base view is of another type.
        /// </summary>
        public new IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeView View
        {
            get { return (IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeView) base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Lets the current state refresh the view from the data source first, so the returned
        /// NodeData reflects that reload.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        #region IBaseTreeNodeViewPresenter members
        public override short SystemObjectCode
        {
            get
            {
                return 2;
            }
        }

        #endregion

        #region IOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenter members

        /// <summary>
        /// The same forwarding the execute handler performs, for callers that raise the event
        /// directly.
        /// </summary>
        public void OnAssignFireProtectionSystemVirtualTerminalsCommand()
        {
            ((IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewEvents)(CurrentState as IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewState)).OnAssignFireProtectionSystemVirtualTerminalsCommand();
        }

        /// <summary>
        /// Set by AssignDialogResultCallback and read right after ShowDialog returns. If the dialog
        /// never calls back, this still holds the previous call's result.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        /// <summary>
        /// Creates an assign presenter keyed by the organization id as a string and shows it with
        /// that id as a parameter. On Success the last of AssignedRowIds becomes LastAddedRowId, so
        /// assigned rows 41 and 42 leave 42. Last throws if a successful dialog reports no ids.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningFireProtectionSystemVirtualTerminalsView()
        {
            var organizationId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<Dratara.Application.Presenters.Core.IViewPresenterManager>();
            var organizationFireProtectionSystemVirtualTerminalAssignViewPresenter = viewPresenterManager.CreatePresenterInstance<IOrganizationFireProtectionSystemVirtualTerminalAssignViewPresenter>(organizationId.ToString());

            organizationFireProtectionSystemVirtualTerminalAssignViewPresenter.ShowDialog(AssignDialogResultCallback,
                new AssignViewParameters
                {
                    Id = organizationId
                });

            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
                LastAddedRowId = organizationFireProtectionSystemVirtualTerminalAssignViewPresenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }

        /// <summary>
        /// A result that is not an AssignViewDialogResult makes the unboxing cast throw.
        /// </summary>
        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Combines the standard assigning text with LastException and shows the result on the
        /// parent tree view.
        /// </summary>
        public void ShowAssigningError()
        {
            var errorText = Dratara.Infrastructure.Logging.ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText,
                LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Public and settable; the state query handler reads it on each query.
        /// </summary>
        public Dratara.Application.Commands.CommandState AssignFireProtectionSystemVirtualTerminalsCommandState { get; set; }
        #endregion
        
        /// <summary>
        /// Set once by CreateStates; the private setter keeps outside code from replacing it.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningFireProtectionSystemVirtualTerminals { get; private set; }
        
        #region Overrides of RootTreeNodeViewPresenter<IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeView>
        
        /// <summary>
        /// Each read calls the system parameters service through the server proxy with no caching,
        /// and yields true only when the configured sort field is Caption.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParamsService = serverProxy.GetService<ISystemParametersService>();
                var sortingInNavigationTree = systemParamsService.GetNavigationTreeSortByField();
                return sortingInNavigationTree == SortByField.Caption;
            }
        }
        #endregion
    }
}
