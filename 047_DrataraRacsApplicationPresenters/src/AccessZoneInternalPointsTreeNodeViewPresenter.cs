/*
 * Presenter for the tree node that groups the internal access points of one access zone. It passes
 * itself to each of its states as the state machine, the actions and the command-state holder, so
 * states drive it only through those three interfaces. Node and child data come from the access
 * zone proxy service, and data-access failures are kept in LastException rather than thrown. The
 * add and assign dialogs report through callbacks that write a result field, and that field is
 * read right after ShowDialog returns. The zone id cached by GetNodeDataFromDatasource is later
 * used by the access-level check.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneInternalPointsTreeNodeViewPresenter : 
        RootTreeNodeViewPresenter<IAccessZoneInternalPointsTreeNodeView>,
        IAccessZoneInternalPointsTreeNodeViewPresenter, IAccessZoneInternalPointsTreeNodeViewEvents
    {
        #region Constructors

        /// <summary>
        /// The order matters: command states are set before the bindings that report them, and the
        /// states are created before any state transition can use them.
        /// </summary>
        public AccessZoneInternalPointsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateStates();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // The only image this presenter registers, stored under the key that the node
                    // and all of its child nodes use.
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(1031),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                }
            };
        }

        #endregion

        private void InitCommandStates()
        {
            // Assigning starts disabled. The updating state enables it only when an editable node
            // is selected.
            AssignInternalPointCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            var standardViewShortcutCommand = commandManager.GetCommand(1031);

            // Execute and state queries for this command are routed to the two handlers below, and
            // the command source is then bound to the same command.
            CommandTargetBindings.AddBinding(
                standardViewShortcutCommand, AssignCommandExecuteHandler,
                AssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(standardViewShortcutCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports whatever the states last wrote to AssignInternalPointCommandState and marks
            // the query handled, so nothing else answers it.
            e.CommandState = AssignInternalPointCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningInternalAccessPoints = CreateAccessZoneAssigningInternalAccessPointsViewState();
        }

        private IRootTreeNodeViewState CreateAccessZoneAssigningInternalAccessPointsViewState()
        {
            // The presenter is passed three times because it implements the state machine, actions
            // and command-state interfaces itself.
            return new AccessZoneInternalPointsTreeNodeViewAssigningInternalAccessPointsState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new AccessZoneInternalPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessZoneInternalPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }
        /// <summary>
        /// Reads the zone id from the view and caches it, then asks the server for that zone's
        /// internal points. The child count is the list size, or 0 when the list is null: three
        /// points give ChildNodesCount 3. Any exception is stored in LastException and turned into
        /// Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessZoneProxyService accessZoneProxyService = serverProxy.GetService<IAccessZoneProxyService>();
            try
            {
                _accessZoneId = (int)View.GetNodeId();
                var accessPointsList = accessZoneProxyService.GetInternalPoints(_accessZoneId);
                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeInternalPointsText,
                    ChildNodesCount = accessPointsList == null ? 0 : accessPointsList.Count,
                    Id = _accessZoneId,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneInternalPointsTreeNodeView)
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
        /// A missing operator gets no write access, and a global-scope operator always gets it. Any
        /// other operator is checked on the server with its scope identity and the cached zone id,
        /// so ScopeIdentity must have a value. The zone id is 0 until GetNodeDataFromDatasource has
        /// run.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessZoneProxyService accessZoneProxy = serverProxy.GetService<IAccessZoneProxyService>();

            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else
            if (CurrentOperator.Scope == Scope.Global)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = accessZoneProxy.HasOrganizationSufficeintAccessLevel(
                    CurrentOperator.ScopeIdentity.Value, _accessZoneId);
        }

        /// <summary>
        /// Written by AddDialogResultCallback. It starts as Success and keeps its last value
        /// between dialogs.
        /// </summary>
        private Dratara.Application.Presenters.Core.AddViewDialogResult _modalAddingViewResult = AddViewDialogResult.Success;
        /// <summary>
        /// Shows the add dialog and returns the result that its callback stored. Only on Success is
        /// the new row id copied to LastAddedRowId, which AddChildNodeAndSelectIt then reads.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessPointAddViewPresenter accessPointAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>(null);
            accessPointAddViewPresenter.ShowDialog(AddDialogResultCallback, null);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = accessPointAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Written by AssignDialogResultCallback. It starts as Success and is returned unchanged if
        /// the callback has not run.
        /// </summary>
        private Dratara.Application.Presenters.Core.AssignViewDialogResult _modalAssignViewResult = AssignViewDialogResult.Success;
        public AssignViewDialogResult ShowModalAssigningInternalAccessPointsView()
        {
            // The node id is used twice: as the presenter instance's run parameter in text form,
            // and as the Id in the dialog parameters.
            int id = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessZoneInternalAccessPointAssignViewPresenter assignPresenter = viewPresenterManager.CreatePresenterInstance<IAccessZoneInternalAccessPointAssignViewPresenter>(id.ToString());
            assignPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters() { Id = id });

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Builds the same text as LogAssigningError from LastException, but shows it in the parent
        /// tree view instead of logging it.
        /// </summary>
        public void ShowAssigningError()
        {
            var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorMessage);
        }

        public void LogAssigningError()
        {
            var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorMessage);
        }

        /// <summary>
        /// Loads the access point saved by the add dialog and builds its node, with the ID put in
        /// front of the name. The base method, which adds and selects the node, runs only if that
        /// load succeeds. On failure the exception is kept and no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                AccessPoint accessPoint = accessPointProxyService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = accessPoint.Name.PrefixWith(accessPoint.ID),
                    ChildNodesCount = 0,
                    Id = accessPoint.ID,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointTreeNodeView)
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
            //Document view is not supported for this node type.
            //This is a virtual node and not a plain data node
        }

        /// <summary>
        /// Builds one child node per internal point, each marked with the zone id as its parent
        /// identity and using the assign view type. Unlike the node count, a null list is not
        /// turned into zero: ToList fails, the catch stores the exception and Error is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessZoneProxyService accessZoneProxyService = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                var accessZoneId = (int)View.GetNodeId();

                var accessPointsList = accessZoneProxyService.GetInternalPoints(accessZoneId).ToList();

                ChildNodesData = accessPointsList.ConvertAll(ap =>
                    new TreeNodeData
                    {
                        Caption = ap.Name.PrefixWith(ap.ID),
                        ChildNodesCount = 0,
                        Id = ap.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IAccessZoneAccessPointTreeNodeAssignView),
                        ParentIdentity = accessZoneId
                    }).ToArray();

                return GetDataFromDatasourceResult.Success;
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

        #region IAccessZoneInternalPointsTreeNodeView Members

        public IAccessZoneInternalPointsTreeNodeView View
        {
            get
            {
                // Narrows the base view to the interface this node works with. Any other view type
                // makes the cast throw.
                return (IAccessZoneInternalPointsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        #endregion

        #region IAccessZoneInternalPointsTreeNodeViewPresenter Members

        /// <summary>
        /// Has the current state refresh from the data source before returning NodeData, so the
        /// caller gets fresh data. The cast needs the current state to implement
        /// IBaseTreeNodeViewState.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region ISystemObject Members

        public override short SystemObjectCode { get { return 1030; } }

        #endregion

        #region IAccessZoneInternalPointsTreeNodeViewPresenterActions Members

        /// <summary>
        /// Forwards the command to the current state. A state that does not implement the interface
        /// yields null from the cast, and the call then throws.
        /// </summary>
        public void OnAssignInternalAccessPointCommand()
        {
            (CurrentState as IAccessZoneInternalPointsTreeNodeViewState)
                .OnAssignInternalAccessPointCommand();
        }


        #endregion

        #region IAccessZoneInternalPointsTreeNodeViewPresenterCommandStates Members

        public CommandState AssignInternalPointCommandState { get; set; }

        #endregion

        #region IAccessZoneInternalPointsTreeNodeViewPresenterFSM Members

        /// <summary>
        /// Created in the constructor by CreateStates and entered from the updating state when the
        /// assign command arrives.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningInternalAccessPoints { get; private set; }

        #endregion

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// The shared key that links the registered image to the node and to every child node built
        /// here.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point_inside";

        /// <summary>
        /// Asks the server on every read, so a change to the sort setting takes effect the next
        /// time children are sorted. It returns true only for Description.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortBy = systemParametersService.GetNavigationTreeSortByField();

                return sortBy == SortByField.Description;
            }
        }

        /// <summary>
        /// Stays 0 until GetNodeDataFromDatasource sets it from the view.
        /// </summary>
        private int _accessZoneId = 0;
    }
}
