/*
 * Presents the credentials node under a visitor in the navigation tree. The node and its child
 * nodes are loaded from IAccessUserPersonProxyService by the visitor id taken from the view. Any
 * exception from a load is stored in LastException, and the load then reports
 * ServerConnectionFailed. The presenter passes itself as the FSM, the actions and the command
 * states to each state object it creates. The command bindings read
 * AssignAccessUserPersonCredentialCommandState, which the states change. The assigning state calls
 * ShowModalAssignAccessUserPersonCredentialView, which opens the assign dialog and returns the
 * result that the dialog's callback stored.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System.Drawing;
    using System.Linq;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Common;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Infrastructure.Logging;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Presenters.StandardView.Common;

    public class AccessUserVisitorCredentialsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessUserVisitorCredentialsTreeNodeView>, IAccessUserVisitorCredentialsTreeNodeViewPresenter, IAccessUserVisitorCredentialsTreeNodeViewEvents
    {
        #region Private constants
        /// <summary>
        /// Both image keys hold the same string, so the normal and shortcut entries share one key.
        /// </summary>
        private const string ACCESS_CREDENTIAL_IMAGE_KEY = "access_credential";
        private const string ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY = "access_credential";
        #endregion

        #region Private fields
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AssignDialogResultCallback and read straight after ShowDialog. If the
        /// callback has not run by the time ShowDialog returns, the value from an earlier call, or
        /// the enum default, is returned.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Set only by GetNodeDataFromDatasource. The other loaders read the id from the view again
        /// instead of using this field.
        /// </summary>
        private int _accessUserVisitorId;
        #endregion

        public AccessUserVisitorCredentialsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state is set to Hidden before the bindings exist, so the state-query
            // handler reports Hidden until a state object changes it.
            InitCommandStates();
            BindCommands();
            CreateStates();

            // Initialize elements used in tree view node
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(1025), Key = ACCESS_CREDENTIAL_IMAGE_KEY},
                new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(1025), Key = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY}
            };
        }

        #region Private methods
        private void InitCommandStates()
        {
            AssignAccessUserPersonCredentialCommandState = CommandState.Hidden;
        }

        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            ICommand assignCommand = commandManager.GetCommand(1025);
            // Registers an execute handler and a state-query handler for the assign command on
            // this presenter's command targets.
            CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored command state, which the updating state sets to Ready for
            // editable nodes and to Hidden for others.
            e.CommandState = AssignAccessUserPersonCredentialCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            // This property has a private setter and is assigned only here.
            StateAssigningAccessUserVisitorCredentials = CreateAccessUserVisitorCredentialsTreeNodeViewAssigningState();
        }

        private IRootTreeNodeViewState CreateAccessUserVisitorCredentialsTreeNodeViewAssigningState()
        {
            // The same presenter instance fills all three constructor roles: FSM, actions and
            // command states.
            return new AccessUserVisitorCredentialsTreeNodeViewAssigningState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new AccessUserVisitorCredentialsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessUserVisitorCredentialsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService service = serverProxy.GetService<IAccessUserPersonProxyService>();
            try
            {
                // The node id from the view is cast to int, so a non-integer id throws inside the
                // try and ends in ServerConnectionFailed.
                _accessUserVisitorId = (int)View.GetNodeId();
                var credentials = service.GetCredentials(_accessUserVisitorId);
                // A null credentials result gives zero children. For example, a list of three
                // credentials gives ChildNodesCount 3.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessCredentialPlural,
                    ChildNodesCount = credentials == null ? 0 : credentials.Count,
                    Id = _accessUserVisitorId,
                    ImageKey = ACCESS_CREDENTIAL_IMAGE_KEY,
                    ViewType = typeof(IAccessUserVisitorCredentialsTreeNodeView),
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (System.Exception ex)
            {
                // Storing the exception here lets ShowAssigningError and LogAssigningError include
                // it in their text later.
                LastException = ex;
                return GetDataFromDatasourceResult.ServerConnectionFailed;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            // Every operator is given read-write access to this node, without any server check.
            HasCurrentOperatorNodeReadWriteAccessLevel = true;
        }

        private void AssignDialogResultCallback(object result)
        {
            // The callback argument is unboxed, so it must be a boxed AssignViewDialogResult or
            // the cast throws.
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public AssignViewDialogResult ShowModalAssignAccessUserPersonCredentialView()
        {
            var accessUserVisitorId = (int)View.GetNodeId();

            var assignViewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The dialog presenter is created with the visitor id as its run-parameter string, and
            // the same id is passed again in AssignViewParameters.
            var assignViewPresenter = assignViewPresenterManager.CreatePresenterInstance<IAccessUserVisitorAccessCredentialAssignViewPresenter>(accessUserVisitorId.ToString());
            assignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters{ Id = accessUserVisitorId }, null);

            return _modalAssignViewResult;
        }

        public void ShowAssigningError()
        {
            // The standard assigning text is combined with whatever LastException holds at this
            // point.
            string errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorMessage);
        }

        public void LogAssigningError()
        {
            string errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorMessage);
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService service = serverProxy.GetService<IAccessUserPersonProxyService>();
            try
            {
                // LastAddedRowId selects the item to load. If the load throws, the exception is
                // stored and base.AddChildNodeAndSelectIt is skipped, so no node is added or
                // selected.
                var item = service.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = item.Name.PrefixWith(item.ID),
                    ChildNodesCount = 0,
                    Id = item.ID,
                    ImageKey = ACCESS_CREDENTIAL_IMAGE_KEY,
                    ViewType = typeof(IAccessUserVisitorCredentialTreeNodeAssignView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (System.Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// The body is empty, so this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService service = serverProxy.GetService<IAccessUserPersonProxyService>();
            try
            {
                var accessUserVisitorId = (int)View.GetNodeId();
                var credentials = service.GetCredentials(accessUserVisitorId).ToList();
                // Each credential becomes a leaf node with zero children, captioned with its name
                // prefixed by its ID, and linked back to the visitor through ParentIdentity.
                ChildNodesData = credentials.ConvertAll(credential => new TreeNodeData
                {
                    Caption = credential.Name.PrefixWith(credential.ID),
                    ChildNodesCount = 0,
                    Id = credential.ID,
                    ImageKey = ACCESS_CREDENTIAL_IMAGE_KEY,
                    ViewType = typeof(IAccessUserVisitorCredentialTreeNodeAssignView),
                    ParentIdentity = accessUserVisitorId
                }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (System.Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ServerConnectionFailed;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages() { return _usedNodeImages; }
        #endregion

        #region Public properties
        /// <summary>
        /// Hides the base View with the typed interface. The getter casts, so a view of another
        /// type throws on read.
        /// </summary>
        public new IAccessUserVisitorCredentialsTreeNodeView View
        {
            get { return (IAccessUserVisitorCredentialsTreeNodeView)base.View; }
            set { base.View = value; }
        }
        #endregion

        #region Overrides
        public TreeNodeData GetNodeData()
        {
            // The current state refreshes NodeData before it is returned, so the caller gets
            // whatever that state loaded.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        public override short SystemObjectCode { get { return 1029; } }
        #endregion

        #region Validating commands event raising methods
        /// <summary>
        /// The command is forwarded to the current state. If that state does not implement
        /// IAccessUserVisitorCredentialsTreeNodeViewState, the as cast yields null and the call
        /// throws NullReferenceException.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            (CurrentState as IAccessUserVisitorCredentialsTreeNodeViewState).OnAssignAccessCredentialCommand();
        }
        #endregion

        #region Implementation of IAccessUserVisitorCredentialsTreeNodeViewPresenterCommandStates
        /// <summary>
        /// Starts as Hidden from the constructor. The updating state then switches it between Ready
        /// and Hidden as nodes are selected.
        /// </summary>
        public CommandState AssignAccessUserPersonCredentialCommandState { get;  set; }
        #endregion

        #region Implementation of IAccessUserVisitorCredentialsTreeNodeViewPresenterFSM
        public IRootTreeNodeViewState StateAssigningAccessUserVisitorCredentials { get; private set; }

        #endregion

        #region Protected methods
        /// <summary>
        /// Each read asks the server for the navigation sort field, and children are sorted by
        /// caption only when that field is Caption.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService service = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = service.GetNavigationTreeSortByField();
                return sortByField == SortByField.Caption;
            }
        }
        #endregion
    }
}
