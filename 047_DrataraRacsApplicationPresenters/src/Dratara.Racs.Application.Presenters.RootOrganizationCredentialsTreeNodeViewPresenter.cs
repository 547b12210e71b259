/*
 * Presents the node that lists the access credentials assigned to one organization, whose id the
 * view supplies through GetNodeId. The constructor sets the assign command to Hidden, binds that
 * command to execute and state-query handlers, creates the assigning state and registers the node
 * images, in that order. Executing the command forwards it to the current state. The assigning
 * state calls ShowModalAssigningAccessCredentialsView, whose callback stores the dialog result in
 * a field that is read after the dialog returns. Node and child data come from the organizations
 * service, with exceptions captured in LastException and reported as Error. Adding through an add
 * dialog is not supported.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationCredentialsTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IRootOrganizationCredentialsTreeNodeView>,
            IRootOrganizationCredentialsTreeNodeViewPresenter, IRootOrganizationCredentialsTreeNodeViewEvents
    {
        private const string ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY = "access_credential";
        private const string ACCESS_CREDENTIAL_ASSIGN_IMAGE_KEY = "access_credential";
        private const short OrganizationSystemObjectCode = 1025;
        /// <summary>
        /// The command manager looks up the command by this id. It has the same value as
        /// OrganizationSystemObjectCode but is used only for the command.
        /// </summary>
        private const short AssignOrganizationAccessCredentialCommandId = 1025;
        /// <summary>
        /// Returned by SystemObjectCode; the images use OrganizationSystemObjectCode instead.
        /// </summary>
        private const short CredentialsPluralSystemObjectCode = 2;
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set only by AssignDialogResultCallback and read right after the assign dialog returns.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        public RootOrganizationCredentialsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state is set before binding, so the state-query handler reports Hidden
            // from the start.
            InitCommandStates();
            BindCommands();

            // The assigning state must exist before a state can switch to it on the assign
            // command.
            CreateStates();

            // Two entries registered under the same key, both built from the organization image.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image =
                        (System.Drawing.Image) GetSystemImageService()
                            .GetRasterSystemObjectImage(OrganizationSystemObjectCode),
                    Key = ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image =
                        (System.Drawing.Image) GetSystemImageService()
                            .GetRasterSystemObjectImage(OrganizationSystemObjectCode),
                    Key = ACCESS_CREDENTIAL_ASSIGN_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            AssignAccessCredentialsCommandState = CommandState.Hidden;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // The command is registered both as a target, with execute and state-query handlers,
            // and with the command source adapter.
            ICommand assignOrganizationCredentialCommand = commandManager.GetCommand(AssignOrganizationAccessCredentialCommandId);
            CommandTargetBindings.AddBinding(assignOrganizationCredentialCommand, AssignAccessCredentialsCommandExecuteHandler,
                AssignAccessCredentialsCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignOrganizationCredentialCommand);
        }

        /// <summary>
        /// CurrentState must implement IRootOrganizationCredentialsTreeNodeViewState. Otherwise the
        /// as cast gives null and the call throws a NullReferenceException. The command is then
        /// reported as handled.
        /// </summary>
        private void AssignAccessCredentialsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootOrganizationCredentialsTreeNodeViewEvents)(CurrentState as
                IRootOrganizationCredentialsTreeNodeViewState))
                .OnAssignAccessCredentialsCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports whatever AssignAccessCredentialsCommandState holds at the time of the query; it
        /// starts as Hidden and has a public setter.
        /// </summary>
        private void AssignAccessCredentialsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignAccessCredentialsCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningAccessCredentials = CreateOrganizationAssignAccessCredentialViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignAccessCredentialViewState()
        {
            // The presenter fills all three roles: state machine, actions and command states.
            return new RootOrganizationCredentialsTreeNodeViewAssigningAccessCredentialState(this, this, this);
        }

        /// <summary>
        /// Replaces the base idle state with the organization-credentials idle state, again wired
        /// with this presenter in all three roles.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationCredentialsTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// The view's node id is used as the organization id. A null credential list from the
        /// service gives a count of 0, and the node keeps the organization id as its Id.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var organizationId = (int) View.GetNodeId();
                IList<OrganizationAccessCredential> organizationAccessCredentials =
                    organizationsService.GetCredentials(organizationId);
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessCredentialPlural,
                    ChildNodesCount =
                        (organizationAccessCredentials == null) ? 0 : organizationAccessCredentials.Count,
                    Id = organizationId,
                    ImageKey = ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootOrganizationCredentialsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Adding is not offered for this node; children come from the assign command, and any call
        /// here throws.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Looks up the assignment recorded in LastAddedRowId. The node data gets the credential
        /// name prefixed with the assignment id and the organization as ParentIdentity. Failures
        /// are only recorded in LastException, and the base insert is then skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                OrganizationAccessCredential organizationCredential = organizationsService.GetOrganizationCredentialById(
                    LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption =
                        organizationCredential.AccessCredential.Name.PrefixWith(organizationCredential.ID),
                    ChildNodesCount = 0,
                    Id = organizationCredential.ID,
                    ImageKey = ACCESS_CREDENTIAL_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IAccessCredentialTreeNodeView),
                    ParentIdentity = organizationCredential.OrganizationID
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            // Current does nothing
        }

        /// <summary>
        /// Each assigned credential becomes a leaf node captioned with its user-friendly name,
        /// unlike AddChildNodeAndSelectIt, which uses the prefixed name. If GetCredentials returns
        /// null, ToList throws, and that exception is caught and reported as Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var organizationId = (int) View.GetNodeId();
                List<OrganizationAccessCredential> organizationCredentials =
                    organizationsService.GetCredentials(organizationId).ToList();
                ChildNodesData = organizationCredentials.ConvertAll(organizationCredential =>
                    new TreeNodeData
                    {
                        Caption = organizationCredential.AccessCredentialUserFriendlyName,
                        ChildNodesCount = 0,
                        Id = organizationCredential.ID,
                        ImageKey = ACCESS_CREDENTIAL_ASSIGN_IMAGE_KEY,
                        ViewType = typeof(IOrganizationAccessCredentialTreeNodeAssignView),
                        ParentIdentity = organizationId
                    }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        #region Override internal abstract members

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Properties

        public IRootOrganizationCredentialsTreeNodeView View
        {
            get { return (IRootOrganizationCredentialsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source first, so the returned NodeData
        /// reflects that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override Int16 SystemObjectCode => CredentialsPluralSystemObjectCode;

        /// <summary>
        /// Needs the same state type as the command handler; any other CurrentState makes the cast
        /// yield null and the call throw.
        /// </summary>
        public void OnAssignAccessCredentialsCommand()
        {
            ((IRootOrganizationCredentialsTreeNodeViewEvents)(CurrentState as
                IRootOrganizationCredentialsTreeNodeViewState)).OnAssignAccessCredentialsCommand();
        }

        /// <summary>
        /// The organization id is passed twice: as the presenter's run parameter string and inside
        /// AssignViewParameters. On Assign, the last entry of AssignedRowIds becomes
        /// LastAddedRowId; for ids 12, 15 and 19 that is 19. An empty list makes Last throw
        /// InvalidOperationException.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAccessCredentialsView()
        {
            int organizationId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IOrganizationAccessCredentialAssignViewPresenter presenter =
                viewPresenterManager.CreatePresenterInstance<IOrganizationAccessCredentialAssignViewPresenter>(
                    organizationId.ToString());
            presenter.ShowDialog(AssignDialogResultCallback,
                new AssignViewParameters
                {
                    OrganizationId = organizationId
                });

            if (_modalAssignViewResult == AssignViewDialogResult.Assign)
            {
                LastAddedRowId = presenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // The message combines the standard assigning error text with whatever LastException
            // holds at this moment and is shown on the parent tree view.
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Starts as Hidden in the constructor and is what the state-query handler reports.
        /// </summary>
        public CommandState AssignAccessCredentialsCommandState { get; set; }
        /// <summary>
        /// In this class only CreateStates sets it, once, during construction.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningAccessCredentials { get; private set; }

        /// <summary>
        /// Queried from the server on every read. It is true only when the navigation-tree sort
        /// field is Name; any other setting gives false.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                Racs.Domain.MainModule.Entities.SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return (sortByField == Racs.Domain.MainModule.Entities.SortByField.Name);
            }
        }
        #endregion
    }
}
