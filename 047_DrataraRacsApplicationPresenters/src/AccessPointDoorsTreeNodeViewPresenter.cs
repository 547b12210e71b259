/*
 * Presents the tree node that lists the doors of one access point. The presenter acts as its own
 * FSM, action set and command-state holder, and it passes itself to each state it creates. View
 * events are routed to the current state, which calls back into methods here to load node and
 * child data from server proxy services, open the add and assign dialogs, and set the popup
 * caption. Loading node data also records the access point's controller type, which the updating
 * state reads through ControllerType to choose between the door and floor captions.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Constants;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointDoorsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IAccessPointDoorsTreeNodeView>, IAccessPointDoorsTreeNodeViewPresenter, IAccessPointDoorsTreeNodeViewEvents
    {

        #region Private Constants

        /// <summary>
        /// The single registered node image and every node data built here share this key, so each
        /// node resolves to that image.
        /// </summary>
        private const string ACCESS_DOOR_SHORTCUT_IMAGE_KEY = "access_door";

        #endregion Private Constants

        #region Private Fields

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Both dialog result fields are written by the callbacks below and read as soon as
        /// ShowDialog returns, so the value returned is whatever the callback had stored by then.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private AssignViewDialogResult _modalAssignViewResult;

        /// <summary>
        /// Starts as UnknownAccessControllerType and is replaced only when
        /// GetNodeDataFromDatasource finds an access point that has a controller.
        /// </summary>
        private IAccessControllerType _accessControllerType = new UnknownAccessControllerType();

        #endregion Private Fields

        #region Public Constructors

        public AccessPointDoorsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) :
            base(services, viewRunParameters)
        {
            // StateAssigningAccessDoors stays null until CreateStates runs, and the updating
            // state's assign handler moves the FSM to it, so states must be created here in the
            // constructor.
            InitCommandStates();
            BindCommands();
            CreateStates();
            // One image, taken from the system image service for the access door object code, is
            // offered under the shared key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessDoor),
                    Key = ACCESS_DOOR_SHORTCUT_IMAGE_KEY
                }
            };
        }

        #endregion Public Constructors

        #region Private Methods

        #region CommandStates and Binding on Commands Manager

        private void InitCommandStates()
        {
            // The assign command starts disabled until a state enables it when an editable node is
            // selected.
            AssignDoorCommandState = Dratara.Application.Commands.CommandState.Disabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            // The same command is registered both as a target, with the two handlers below, and as
            // a source through CommandSourceAdapter.
            var assignCommand = commandManager.GetCommand((short)SystemObjectCodes.AccessPointDoorAssignFromNavigationCommand);
            CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignCommand);
        }

        /// <summary>
        /// Only marks the command as handled; this class does no other work when the command
        /// executes.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, Dratara.Application.Commands.CommandExecuteEventArgs e) =>
            e.Handled = true;

        private void AssignCommandStateQueryHandler(object sender, Dratara.Application.Commands.CommandStateEventArgs e)
        {
            // Reports the value the updating state sets on selection, so the command's enabled
            // state follows the selected node.
            e.CommandState = AssignDoorCommandState;
            e.Handled = true;
        }

        #endregion CommandStates and Binding on Commands Manager

        #region States creation

        private void CreateStates() =>
            StateAssigningAccessDoors = CreateAccessPointAssigningAccessDoorsViewState();

        /// <summary>
        /// Each state receives this presenter three times, as its FSM, its actions and its command
        /// states.
        /// </summary>
        private IRootTreeNodeViewState CreateAccessPointAssigningAccessDoorsViewState() =>
            new AccessPointDoorsTreeNodeViewAssigningAccessDoorsState(this, this, this);

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState() =>
            new AccessPointDoorsTreeNodeViewIdleState(this, this, this);

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState() =>
            new AccessPointDoorsTreeNodeViewUpdatingNodeViewState(this, this, this);

        #endregion States creation

        #region AccessPointDoorsTreeNodeViewPresenter members

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxyService = Services.GetService<IServerProxy>();
            var accessDoorProxyService = proxyService.GetService<IAccessDoorProxyService>();
            var accessPointProxyService = proxyService.GetService<IAccessPointProxyService>();

            try
            {
                // The view's node id serves as the access point id for both proxy lookups.
                var accessPointId = (int)View.GetNodeId();

                // Needed for Ja-Bus, where AccessPoint has specialized type of AccessController - JaBusAC and AccessDoor caption should be displayed in a different way than for others
                var accessPoint = accessPointProxyService.GetById(accessPointId);
                // If the access point or its controller is missing, the previous controller type
                // is kept, so the caption uses the last known type or the unknown default.
                if (accessPoint != null && accessPoint.AccessController != null)
                {
                    _accessControllerType = accessPoint.AccessController.ControllerType;
                }
                var doors = accessDoorProxyService.GetByAccessPointId(accessPointId, CurrentSessionToken);

                // The caption is the plural door name for the controller type. The child count is
                // the number of doors, or 0 when the proxy returns null.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessDoorPlural(_accessControllerType.Type),
                    ChildNodesCount = doors?.Count ?? 0,
                    Id = accessPointId,
                    ImageKey = ACCESS_DOOR_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointDoorsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception lastException)
            {
                // Any failure is kept in LastException, where the error text methods below read
                // it, and the method reports Failed.
                LastException = lastException;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();
            // The add dialog presenter is created with no run parameter.
            var presenter = presenterManager.CreatePresenterInstance<IAccessDoorAddViewPresenter>(null);

            // LastAddedRowId is taken only on Success. AddChildNodeAndSelectIt later reads it to
            // fetch the new door.
            presenter.ShowDialog(AddDialogResultCallback);

            // ReSharper disable once PossibleUnintendedReferenceComparison
            if (_modalAddingViewResult == AddViewDialogResult.Success)
                LastAddedRowId = presenter.AddedRowId;
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public AssignViewDialogResult ShowModalAssigningAccessDoorsView()
        {
            var accessPointId = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            // The access point id is passed both as the presenter's run parameter string and in
            // AssignViewParameters.
            var presenter = presenterManager.CreatePresenterInstance<IAccessPointAccessDoorAssignViewPresenter>(accessPointId.ToString());

            presenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters
            {
                Id = accessPointId
            });

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // ExceptionHelper builds the text from the standard assigning message and
            // LastException. The same text is shown here and logged by LogAssigningError.
            var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorMessage);
        }

        public void LogAssigningError()
        {
            var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorMessage);
        }

        /// <summary>
        /// Read by the updating state after a successful update to pick the popup caption.
        /// </summary>
        public IAccessControllerType ControllerType => _accessControllerType;

        #endregion AccessPointDoorsTreeNodeViewPresenter members

        #region ITreeNodeViewPresenter interface overriden members

        public override void AddChildNodeAndSelectIt()
        {
            var proxyService = Services.GetService<IServerProxy>();
            var accessDoorProxyService = proxyService.GetService<IAccessDoorProxyService>();

            try
            {
                // Fetches the door added by the dialog using LastAddedRowId. If the lookup fails,
                // the exception is kept in LastException and the base call is skipped.
                var newAccessDoor = accessDoorProxyService.GetListItemById(LastAddedRowId);
                var newAccessDoorChildNodeData = new TreeNodeData
                {
                    Caption = newAccessDoor.Name.PrefixWith(newAccessDoor.ID),
                    ChildNodesCount = 0,
                    Id = newAccessDoor.ID,
                    ImageKey = ACCESS_DOOR_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception lastException)
            {
                LastException = lastException;
            }
        }

        /// <summary>
        /// Empty override, so this method shows no document view for the node.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <inheritdoc />
        /// <summary>
        ///     Reads from Datasource a child nodes data and store them to ChildNodesData
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var proxyService = Services.GetService<IServerProxy>();
            var accessDoorProxyService = proxyService.GetService<IAccessDoorProxyService>();

            try
            {
                var accessPointId = (int)View.GetNodeId();
                // With System.Linq, ToList throws on a null result; that lands in the catch and
                // the method returns Failed.
                var doors = accessDoorProxyService.GetByAccessPointId(accessPointId, CurrentSessionToken).ToList();
                // Each door becomes a leaf node of the assign-view type, with the access point id
                // as ParentIdentity linking the child back to its access point.
                ChildNodesData = doors.ConvertAll(door =>
                        new TreeNodeData
                        {
                            Caption = door.Name.PrefixWith(door.ID),
                            ChildNodesCount = 0,
                            Id = door.ID,
                            ImageKey = ACCESS_DOOR_SHORTCUT_IMAGE_KEY,
                            ViewType = typeof(IAccessPointAccessDoorTreeNodeAssignView),
                            ParentIdentity = accessPointId
                        }
                    ).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception lastException)
            {
                LastException = lastException;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Every call returns the same array built in the constructor.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages() => _usedNodeImages;

        #endregion ITreeNodeViewPresenter interface overriden members

        #endregion Private Methods

        #region IAccessPointDoorsTreeNodeViewPresenter interface implementation

        public IAccessPointDoorsTreeNodeView View
        {
            get { return (IAccessPointDoorsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Refreshes through the current state before returning NodeData. The cast throws if the
        /// current state does not implement IBaseTreeNodeViewState.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => (short)SystemObjectCodes.AccessDoorTreeNodeView;

        #endregion IAccessPointDoorsTreeNodeViewPresenter interface implementation

        #region IAccessPointDoorsTreeNodeViewEvents interface implementation

        /// <summary>
        /// Forwards to the current state. The hard cast throws if the state lacks the events
        /// interface, and if it is not an IAccessPointDoorsTreeNodeViewState the as yields null and
        /// the call throws NullReferenceException.
        /// </summary>
        public void OnAssignAccessDoorCommand()
        {
            ((IAccessPointDoorsTreeNodeViewEvents)CurrentState as IAccessPointDoorsTreeNodeViewState).OnAssignAccessDoorCommand();
        }

        #endregion IAccessPointDoorsTreeNodeViewEvents interface implementation

        #region IAccessPointDoorsTreeNodeViewPresenterCommandStates interface implementation

        /// <summary>
        /// Set by the states on selection and read by AssignCommandStateQueryHandler.
        /// </summary>
        public Dratara.Application.Commands.CommandState AssignDoorCommandState

        {
            get; set;
        }

        #endregion IAccessPointDoorsTreeNodeViewPresenterCommandStates interface implementation

        #region IAccessPointDoorsTreeNodeViewPresenterActions interface implementation

        /// <summary>
        /// Filled by CreateStates in the constructor; only this class can set it.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningAccessDoors
        {
            get; private set;
        }

        /// <summary>
        /// Both caption methods cast ParentTreeView to the localizable-elements interface and
        /// replace the assign popup item text with the door or the floor string.
        /// </summary>
        public void ChangeAssignDoorOptionCaptionToDoor()
        {
            ((IAccessConfigurationTreeViewLocalizableElements)View.ParentTreeView).PopupMenuItemAssignAccessDoorText = 
                AccessConfigurationTreeViewLocalization.PopupMenuItemAssignAccessDoorText;
        }

        public void ChangeAssignDoorOptionCaptionToFloor()
        {
            ((IAccessConfigurationTreeViewLocalizableElements)View.ParentTreeView).PopupMenuItemAssignAccessDoorText =
                AccessConfigurationTreeViewLocalization.PopupMenuItemAssignAccessFloorText;
        }

        #endregion IAccessPointDoorsTreeNodeViewPresenterActions interface implementation

        #region IIsSortedBy interface implementation

        protected override bool SortChildsByCaption
        {
            // The system parameters service is queried on every read, so a changed navigation sort
            // setting applies at the next read. The result is true only when the sort field is
            // Name.
            get
            {
                var proxyService = Services.GetService<IServerProxy>();
                var systemParameterService = proxyService.GetService<ISystemParametersService>();
                var sortingField = systemParameterService.GetNavigationTreeSortByField();
                return sortingField == SortByField.Name;
            }
        }

        #endregion IIsSortedBy interface implementation
    }
}
