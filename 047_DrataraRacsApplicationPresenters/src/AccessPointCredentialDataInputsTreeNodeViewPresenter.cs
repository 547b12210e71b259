/*
 * Shows the folder-like tree node that lists an access point's credential data inputs, using the
 * access point's ID as its own node ID. It adds one FSM state for assigning inputs to the base
 * root-node presenter. The constructor creates that state along with the command-state flag and
 * the assign command binding. That state calls back into
 * ShowModalAssigningAccessCredentialDataInputsView and ShowAssigningError on this same object,
 * which passes itself in as FSM, actions and command-state holder. Node data carries only a
 * caption and a child count, while child nodes are built from the server's list of inputs for the
 * access point. Adding creates a new input in a dialog, assigns it to the access point, and then
 * inserts it as a child through LastAddedRowId.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointCredentialDataInputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessPointCredentialDataInputsTreeNodeView>,
                                                                         IAccessPointCredentialDataInputsTreeNodeViewPresenter, IAccessPointCredentialDataInputsTreeNodeViewEvents
    {
        private const string CREDENTIAL_DATA_INPUT_SHORTCUT_IMAGE_KEY = "credential_data_input";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Last result passed to AssignDialogResultCallback; it is read right after the assign
        /// dialog's ShowDialog returns.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Last result passed to AddDialogResultCallback; ShowModalAddingView reads it right after
        /// ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modaAddViewResult;

        public AccessPointCredentialDataInputsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {            
            // The command state is set before the binding is made, so
            // AssignCommandStateQueryHandler reports Enabled from the start.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new[]
                    {new
                        TreeNodeImage()
                            {
                                Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(1043, null),
                                Key = CREDENTIAL_DATA_INPUT_SHORTCUT_IMAGE_KEY
                            }
                    };
        }

        private void InitCommandStates()
        {
            AssignCredentialDataInputsCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Looks up the assign command by numeric code, registers this presenter's execute and
        /// state-query handlers for it, and then adds it to the command source adapter.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            ICommand assignCommand = commandManager.GetCommand(1038);

            CommandTargetBindings.AddBinding(assignCommand,
                                             AssignCommandExecuteHandler,
                                             AssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reports whatever AssignCredentialDataInputsCommandState holds, which is Enabled after
        /// construction, and marks the query as handled.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignCredentialDataInputsCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningCredentialDataInputs = CreateAccessPointAssigningAccessCredentialDataInputsViewState();
        }

        /// <summary>
        /// This presenter is passed three times, serving as the FSM, the actions and the command
        /// states that the new state uses.
        /// </summary>
        private IRootTreeNodeViewState CreateAccessPointAssigningAccessCredentialDataInputsViewState()
        {
            return new AccessPointCredentialDataInputsTreeNodeViewAssigningAccessCredentialDataInputsState(this,
                                                                                                            this,
                                                                                                            this);
        }

        /// <summary>
        /// Replaces the base root-node idle and updating states with this node's own variants, each
        /// built from this presenter in all three roles.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new AccessPointCredentialDataInputsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessPointCredentialDataInputsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        #region override ITreeNodeViewPresenter

        /// <summary>
        /// The node ID is the access point's ID. Only the number of inputs is kept: three inputs
        /// give ChildNodesCount 3, and a null list gives 0. No ParentIdentity is set on this node.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialDataInputProxyService credentialDataInputProxyService = serverProxy.GetService<ICredentialDataInputProxyService>();
            try
            {
                int accessPointId = (int)View.GetNodeId();

                IList<CredentialDataInput> credentialDataInputs = credentialDataInputProxyService.GetByAccessPointId(accessPointId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.CredentialDataInputPlural,
                    ChildNodesCount = credentialDataInputs == null ? 0 : credentialDataInputs.Count,
                    Id = accessPointId,
                    ImageKey = CREDENTIAL_DATA_INPUT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointCredentialDataInputsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Shows the add dialog for a new credential data input and, on Ok, assigns it to this
        /// access point. An add presenter the manager already holds is reused; otherwise a new one
        /// is created.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int accessPointId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICredentialDataInputAddViewPresenter addCredentialDataInputViewPresenter =
                viewPresenterManager.GetPresenterInstance<ICredentialDataInputAddViewPresenter>() ??
                viewPresenterManager.CreatePresenterInstance<ICredentialDataInputAddViewPresenter>();

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
            AccessPoint accessPoint = accessPointProxyService.GetById(accessPointId);

            // The add dialog receives the access point's controller ID, not the access point ID.
            AddViewParameters addParameters = new AddViewParameters
            {
                Id = accessPoint.AccessControllerID.Value
            };

            addCredentialDataInputViewPresenter.ShowDialog(AddDialogResultCallback, addParameters);

            // Only on Ok is the new row assigned to this access point and stored in
            // LastAddedRowId, which AddChildNodeAndSelectIt reads to build the child node.
            if (_modaAddViewResult == AddViewDialogResult.Ok)
            {
                accessPointProxyService.AssignCredentialDataInputs(accessPointId, new[] { addCredentialDataInputViewPresenter.AddedRowId });
                LastAddedRowId = addCredentialDataInputViewPresenter.AddedRowId;
            }

            return _modaAddViewResult;
        }

        #endregion

        #region IAccessPointCredentialDataInputsTreeNodeViewPresenterActions Members

        /// <summary>
        /// Opens a new assign presenter keyed by the access point ID and returns the result its
        /// callback stored. The assigning state maps that result to the next FSM state.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAccessCredentialDataInputsView()
        {
            int accessPointId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessPointCredentialDataInputAssignViewPresenter assignViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessPointCredentialDataInputAssignViewPresenter>(accessPointId.ToString());

            assignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters
            {
                Id = accessPointId
            });

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        private void AddDialogResultCallback(object result)
        {
            _modaAddViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds the text from the standard assigning message and LastException, then shows it in
        /// the parent tree view. LogAssigningError builds the same text but writes it to the log
        /// instead.
        /// </summary>
        public void ShowAssigningError()
        {
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        public void LogAssigningError()
        {
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(message);
        }

        #endregion

        #region override IBaseTreeNodeViewPresenter

        /// <summary>
        /// Loads the input just added, using LastAddedRowId, and builds its node under this access
        /// point with the entity attached. It then lets the base class add and select that node. If
        /// anything throws, the exception is kept in LastException and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialDataInputProxyService credentialDataInputProxyService = serverProxy.GetService<ICredentialDataInputProxyService>();
            try
            {
                CredentialDataInput credentialDataInput = credentialDataInputProxyService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = credentialDataInput.Name.PrefixWith(credentialDataInput.ID),
                    ChildNodesCount = 0,
                    Id = credentialDataInput.ID,
                    ParentIdentity = (int)View.GetNodeId(),
                    ImageKey = CREDENTIAL_DATA_INPUT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointCredentialDataInputTreeNodeAssignView),
                    Entity = credentialDataInput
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
            // nothing
        }

        #endregion

        #region override IRootTreeNodeViewPresenter

        /// <summary>
        /// Replaces ChildNodesData with one leaf per input returned for the access point. Each node
        /// keeps the input entity, uses the assign-view node type and has the access point as its
        /// parent. Any exception is kept in LastException and reported as Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialDataInputProxyService accessPointCredentialDataInputProxyService = serverProxy.GetService<ICredentialDataInputProxyService>();
            try
            {
                int accessPointId = (int)View.GetNodeId();

                List<CredentialDataInput> credentialDataInputs = accessPointCredentialDataInputProxyService.GetByAccessPointId(accessPointId).ToList();
                ChildNodesData = credentialDataInputs.ConvertAll(credentialDataInput => new TreeNodeData
                {
                    Caption = credentialDataInput.Name.PrefixWith(credentialDataInput.ID),
                    ChildNodesCount = 0,
                    Id = credentialDataInput.ID,
                    ImageKey = CREDENTIAL_DATA_INPUT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointCredentialDataInputTreeNodeAssignView),
                    ParentIdentity = accessPointId,
                    Entity = credentialDataInput
                }).ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAccessPointCredentialDataInputsTreeNodeViewEvents Members

        /// <summary>
        /// Hides the base View behind the typed interface. The getter uses an explicit cast, so a
        /// view of another type throws InvalidCastException when read.
        /// </summary>
        public new IAccessPointCredentialDataInputsTreeNodeView View
        {
            get { return (IAccessPointCredentialDataInputsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region IAccessPointCredentialDataInputsTreeNodeViewPresenterActions Members

        /// <summary>
        /// Has the current state refresh from the datasource first, then returns whatever NodeData
        /// holds after that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region IAccessPointCredentialDataInputsTreeNodeViewPresenterFSM Members

        /// <summary>
        /// Assigned once in CreateStates during construction; the setter is private.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningCredentialDataInputs { get; private set; }

        #endregion

        #region IAccessPointCredentialDataInputsTreeNodeViewPresenterCommandStates Members

        /// <summary>
        /// Read by AssignCommandStateQueryHandler each time the command's state is queried, and
        /// writable through the command-states interface.
        /// </summary>
        public CommandState AssignCredentialDataInputsCommandState { get; set; }

        #endregion

        #region ISystemObject Members

        public override short SystemObjectCode => 1031;

        #endregion

        #region IAccessPointCredentialDataInputsTreeNodeViewEvents Members

        /// <summary>
        /// Forwards the assign command to whichever state is current, cast to this node's state
        /// interface.
        /// </summary>
        public void OnAssignAccessPointCredentialDataInputsCommand()
        {
            (CurrentState as IAccessPointCredentialDataInputsTreeNodeViewState).OnAssignAccessPointCredentialDataInputsCommand();
        }

        #endregion

        /// <summary>
        /// Fetched from the server's system parameters on every read, with no caching. It is true
        /// only when the navigation tree's sort field is SortByName.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParamsSrv = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParamsSrv.GetNavigationTreeSortByField();
                return sortByField == SortByField.SortByName;
            }
        }
    }
}
