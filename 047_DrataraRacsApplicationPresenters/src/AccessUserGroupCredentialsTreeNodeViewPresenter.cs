/*
 * Presents the tree node that lists the access credentials of one access user group, loading the
 * node and its credential children from the access user group proxy service and driving an
 * assign-credentials workflow. The presenter acts as its own state machine, action provider and
 * command-state holder, so each state it creates receives this object three times. The assign
 * command's visibility is kept in AssignAccessUserGroupCredentialCommandState, which the updating
 * state changes and the state query handler reports. Running the command moves the FSM to the
 * assigning state, which opens a modal dialog and, on success, refills the child nodes.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using RacsSystemObjectCodes=Dratara.Domain.Core.RacsSystemObjectCodes;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserGroupCredentialsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessUserGroupCredentialsTreeNodeView>,
        IAccessUserGroupCredentialsTreeNodeViewPresenter
    {
        private const string ACCESS_CREDENTIAL_IMAGE_KEY = "AccessCredential";
        private const string ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY = "AccessUserGroupCredentialsSchortcut";
        /// <summary>
        /// Built once in the constructor and returned as the same array by GetUsedNodeImages. Both
        /// entries use the access credential image, so the group node and its credential children
        /// differ only by key.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AssignDialogResultCallback and read back right after ShowDialog. Until the
        /// callback runs, it holds the previous dialog's result or the enum default.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Set in GetNodeDataFromDatasource and read by ReadCurrentOperatorNodeAccessLevel, so node
        /// data must be loaded before the access level is read; until then it is 0.
        /// </summary>
        private int _accessUserGroupId;

        public AccessUserGroupCredentialsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command states, bindings and the assigning state are set up before the images. The
            // assign command starts hidden until a node selection enables it.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessCredential), 
                    Key = ACCESS_CREDENTIAL_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessCredential), 
                    Key = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            AssignAccessUserGroupCredentialCommandState = CommandState.Hidden;
        }

        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            // The command is looked up by the access credential system object code, cast to short
            // for GetCommand.
            ICommand command = commandManager.GetCommand((short)RacsSystemObjectCodes.AccessCredential);

            // The state query handler lets the command system read
            // AssignAccessUserGroupCredentialCommandState each time it asks for this command's
            // state.
            CommandTargetBindings.AddBinding(command, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(command);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignAccessUserGroupCredentialCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningAccessUserGroupCredentials = CreateAccessUserGroupCredentialsTreeNodeViewAssigningState();
        }

        private IRootTreeNodeViewState CreateAccessUserGroupCredentialsTreeNodeViewAssigningState()
        {
            // The presenter implements the FSM, actions and command-state interfaces, so it is
            // passed for all three.
            return (new AccessUserGroupCredentialsTreeNodeViewAssigningState(this, this, this)); //Self
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new AccessUserGroupCredentialsTreeNodeViewIdleState(this, this, this); //Self
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessUserGroupCredentialsTreeNodeViewUpdatingNodeViewState(this, this, this); //Self
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy service = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService service2 = service.GetService<IAccessUserGroupProxyService>();

            try
            {
                // The id is cached in the field for the later access level check. A failed cast or
                // service call is caught below, stored in LastException and reported as Exception.
                _accessUserGroupId = (int)View.GetNodeId();
                var userCredentials = service2.GetCredentials(_accessUserGroupId);

                // A null credential collection counts as zero children instead of failing.
                NodeData = new TreeNodeData
                {
                    Caption = (string)SystemObjectNames.AccessCredentialPlural,
                    ChildNodesCount = userCredentials == null ? 0 : userCredentials.Count,
                    Id = _accessUserGroupId,
                    ImageKey = ACCESS_CREDENTIAL_IMAGE_KEY,
                    ViewType = typeof(IAccessUserGroupCredentialsTreeNodeView)
                };

                return GetDataFromDatasourceResult.None;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            IServerProxy service = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService service2 = service.GetService<IAccessUserGroupProxyService>();

            // An operator who is not set gets no write access. An enterprise-scoped operator
            // always gets it without a server call. Otherwise the server decides, using the
            // operator's scope identity and the cached group id.
            if (CurrentOperator == null)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
                return;
            }

            if (CurrentOperator.Scope == UserScopes.Enterprise)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
                return;
            }

            HasCurrentOperatorNodeReadWriteAccessLevel = service2.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, _accessUserGroupId);
        }

        private void AssignDialogResultCallback(Object result)
        {
            // Called by the assign dialog with its result boxed as object; the cast assumes the
            // value is an AssignViewDialogResult.
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public AssignViewDialogResult ShowModalAssignAccessUserGroupCredentialView()
        {
            int accessUserGroupId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The dialog presenter is created with the group id as its run parameter string, and
            // the same id is passed again in the dialog parameters.
            IAccessUserGroupAccessCredentialAssignViewPresenter assignAccessUserGroupCredentialViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserGroupAccessCredentialAssignViewPresenter>(accessUserGroupId.ToString());

            assignAccessUserGroupCredentialViewPresenter.ShowDialog(
                AssignDialogResultCallback,
                new AssignViewParameters
                {
                    Id = accessUserGroupId,
                },
                null);

            // This return works only because ShowDialog is modal and invokes the callback before
            // returning; otherwise the value left by an earlier dialog is returned.
            return _modalAssignViewResult;
        }

        public void ShowAssigningError()
        {
            // The error text combines the standard assigning message with LastException, which
            // holds whatever exception a data call last stored.
            String errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorMessage);
        }

        public void LogAssigningError()
        {
            // Builds the same text as ShowAssigningError but writes it to the log instead of the
            // tree view.
            String logErrorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(logErrorMessage);
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy service = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService service2 = service.GetService<IAccessUserGroupProxyService>();

            try
            {
                // Replaces NodeData with a leaf entry for the row identified by LastAddedRowId,
                // and the base class then adds and selects it. If the lookup throws, the exception
                // is kept in LastException and no node is added.
                AccessUserGroup listItemById = service2.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = listItemById.Name.PrefixWith(listItemById.ID),
                    ChildNodesCount = 0,
                    Id = listItemById.ID,
                    ImageKey = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessUserGroupCredentialTreeNodeAssignView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy service = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService service2 = service.GetService<IAccessUserGroupProxyService>();

            try
            {
                int accessUserGroupId = (int)View.GetNodeId();
                // Each credential becomes a leaf node that uses the shortcut image and has the
                // group id as ParentIdentity. Any exception leaves ChildNodesData unchanged and
                // returns Exception.
                List<AccessCredential> accessCredentials = service2.GetCredentials(accessUserGroupId).ToList();

                ChildNodesData = accessCredentials.ConvertAll(row => new TreeNodeData
                {
                    Caption = row.Name.PrefixWith(row.ID),
                    ChildNodesCount = 0,
                    Id = row.ID,
                    ImageKey = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessUserGroupCredentialTreeNodeAssignView),
                    ParentIdentity = accessUserGroupId
                }).ToArray();

                return GetDataFromDatasourceResult.None;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public new IAccessUserGroupCredentialsTreeNodeView View
        {
            get
            {
                // Hides the base View behind the typed interface; the explicit cast throws if the
                // base view is some other type.
                return ((IAccessUserGroupCredentialsTreeNodeView)base.View);
            }

            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Makes the current state refresh from the datasource, then returns whatever NodeData
        /// holds afterwards. The current state must implement IBaseTreeNodeViewState, or the cast
        /// throws.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            // Reports the shortcut code, not the access credential code used to look up the assign
            // command.
            get { return (short)RacsSystemObjectCodes.AccessUserGroupCredentialsSchortcut; }
        }

        #region IAccessUserGroupCredentialsTreeNodeViewEvents members

        /// <summary>
        /// Forwards to the current state. A state that does not implement
        /// IAccessUserGroupCredentialsTreeNodeViewState yields null from the as-cast, and the call
        /// then throws.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            ((IAccessUserGroupCredentialsTreeNodeViewEvents)(CurrentState as IAccessUserGroupCredentialsTreeNodeViewState)).OnAssignAccessCredentialCommand();
        }

        #endregion

        #region IAccessUserGroupCredentialsTreeNodeViewPresenterCommandStates members

        /// <summary>
        /// Starts as Hidden from InitCommandStates. The updating state switches it between Enabled
        /// and Hidden as editable or non-editable nodes are selected.
        /// </summary>
        public CommandState AssignAccessUserGroupCredentialCommandState { get;set;}

        #endregion

        #region IAccessUserGroupCredentialsTreeNodeViewPresenterCommandFSM members

        /// <summary>
        /// Set once in CreateStates; the updating state switches the FSM to it when the assign
        /// command is raised.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningAccessUserGroupCredentials { get;private set;}

        #endregion
    
        protected override Boolean SortChildsByCaption
        {
            get
            {
                // Read through the server proxy on every access; children are sorted by caption
                // only when the navigation tree sort field is Name.
                IServerProxy service = Services.GetService<IServerProxy>();
                ISystemParametersService service2 = service.GetService<ISystemParametersService>();

                SortByField sortMode = service2.GetNavigationTreeSortByField();

                return (sortMode == SortByField.Name);
            }
        }
    }
}
