/*
 * Presenter for a tree node that lists the entry access points of one access zone. It reads the
 * zone id from its view and asks the access-zone server service for the zone's entry points, first
 * to build the node's own data and then to build one child node per entry point. It also decides
 * from the current operator's scope whether the node is editable. It passes itself to its states
 * as state machine, actions and command-state object, and they call back into it to show the add
 * and assign dialogs. Dialog results arrive through callbacks that store them in fields, which are
 * read after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.Operators;
using Dratara.Application.Presenters.Common;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.Images.SystemObjects;
using Dratara.Application.Views.TreeView.Common.Settings;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneEntryPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessZoneEntryPointsTreeNodeView>, IAccessZoneEntryPointsTreeNodeViewPresenter, IAccessZoneEntryPointsTreeNodeViewEvents
    {
        #region Constants
        /// <summary>
        /// Image key shared by this node and every child node built here; it matches the single
        /// image registered in _usedNodeImages.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point_entry";
        #endregion

        #region Private fields

        private readonly TreeNodeImage[] _usedNodeImages;

        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Set only by AssignDialogResultCallback; it keeps its earlier value if the callback does
        /// not run before ShowDialog returns.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Cached by GetNodeDataFromDatasource and read by ReadCurrentOperatorNodeAccessLevel, so
        /// the access check sees 0 until node data has been read once.
        /// </summary>
        private int _accessZoneId;
        #endregion

        #region Constructors

        public AccessZoneEntryPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state gets its starting value here, before BindCommands adds the handler
            // that reports it.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new[]
                {
                    new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(1031), Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY }
                };
        }
        #endregion

        #region Private methods

        private void InitCommandStates()
        {
            AssignEntryPointCommandState = CommandState.EnabledNotExecutable;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            var command = commandManager.GetCommand(1031);
            // The state query handler reports AssignEntryPointCommandState, which the updating
            // state switches between Enabled and EnabledNotExecutable as nodes are selected.
            CommandTargetBindings.AddBinding(command, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(command);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignEntryPointCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningEntryAccessPoints = CreateAccessZoneAssigningEntryAccessPointsViewState();
        }

        private IRootTreeNodeViewState CreateAccessZoneAssigningEntryAccessPointsViewState()
        {
            // The presenter implements the state-machine, actions and command-state interfaces
            // itself, so the same instance fills all three arguments.
            return new AccessZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState(this, this, this);
        }

        #endregion
        #region Protected methods

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new AccessZoneEntryPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessZoneEntryPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        #endregion

        #region Public methods

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneService = serverProxy.GetService<IAccessZoneProxyService>();
            try
            {
                _accessZoneId = (int)View.GetNodeId();

                var entryPoints = accessZoneService.GetEntryPoints(_accessZoneId);

                // ChildNodesCount is the number of entry points, or 0 when the service returns
                // null; with three entry points the node reports 3 children without building them.
                NodeData = new TreeNodeData
                               {
                                   Caption = AccessConfigurationTreeViewLocalization.TreeNodeEntryPointsText,
                                   ChildNodesCount = entryPoints == null ? 0 : entryPoints.Count,
                                   Id = _accessZoneId,
                                   ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                                   ViewType = typeof(IAccessZoneEntryPointsTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }
       
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneService = serverProxy.GetService<IAccessZoneProxyService>();

            // No operator gives read-only access and a national-scope operator gives read-write.
            // Any other scope asks the server whether the operator's organization has enough
            // access to this zone. ScopeIdentity.Value throws if that nullable is empty, and with
            // no try block here, server failures reach the caller.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == OperatorScope.National)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else HasCurrentOperatorNodeReadWriteAccessLevel = accessZoneService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, _accessZoneId);
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>(null);
            addViewPresenter.ShowDialog(AddDialogResultCallback, null, null);

            // LastAddedRowId changes only on Ok; AddChildNodeAndSelectIt later loads the access
            // point with that id.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public AssignViewDialogResult ShowModalAssigningEntryAccessPointsView()
        {
            // The zone id goes to the dialog twice: as the presenter's run parameter string and as
            // Id in the dialog parameters.
            var accessZoneId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var assignPresenter = viewPresenterManager.CreatePresenterInstance<IAccessZoneEntryAccessPointAssignViewPresenter>(accessZoneId.ToString());
            assignPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = accessZoneId }, null);

            // Returns whatever AssignDialogResultCallback stored, so it relies on that callback
            // running during ShowDialog.
            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // Combines the standard assigning-error text with LastException, the exception last
            // stored by a failed operation.
            var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorMessage);
        }
        
        public void LogAssigningError()
        {
            var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorMessage);
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointService = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                // NodeData is overwritten with the new child's data before the base method adds
                // and selects the child.
                var newEntity = accessPointService.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = newEntity.Name.PrefixWith(newEntity.ID),
                    ChildNodesCount = 0,
                    Id = newEntity.ID,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }

        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneProxyService = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                var accessZoneId = (int)View.GetNodeId();

                // A null result from the service makes ToList throw ArgumentNullException, which
                // the catch turns into an Error result.
                var accessPoints = accessZoneProxyService.GetEntryPoints(accessZoneId).ToList();
                // Each entry point becomes a leaf node with ParentIdentity set to the zone id and
                // the assign view type, unlike the access point view type used in
                // AddChildNodeAndSelectIt.
                ChildNodesData = accessPoints.ConvertAll(ap => new TreeNodeData
                {
                    Caption = ap.Name.PrefixWith(ap.ID),
                    ChildNodesCount = 0,
                    Id = ap.ID,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneAccessPointTreeNodeAssignView),
                    ParentIdentity = accessZoneId
                }).ToArray();
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion
        #region Interfaces
        #region IAccessZoneEntryPointsTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View; the getter casts base.View, so a view of another type throws
        /// InvalidCastException.
        /// </summary>
        public new IAccessZoneEntryPointsTreeNodeView View
        {
            get { return (IAccessZoneEntryPointsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// The current state refreshes NodeData from the datasource before it is returned;
        /// CurrentState must implement IBaseTreeNodeViewState or the cast throws.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        #region IBaseTreeNodeViewPresenter

        public override short SystemObjectCode
        {
            get { return 1030; }
        }

        #endregion

        #region IRootTreeNodeViewPresenter

        #endregion

        #region IAccessZoneEntryPointsTreeNodeViewPresenterCommandStates

        /// <summary>
        /// Forwards to the current state; if that state does not implement
        /// IAccessZoneEntryPointsTreeNodeViewState, the as cast yields null and the call throws
        /// NullReferenceException.
        /// </summary>
        public void OnAssignEntryAccessPointCommand()
        {
            ((IAccessZoneEntryPointsTreeNodeViewEvents)(CurrentState as IAccessZoneEntryPointsTreeNodeViewState)).OnAssignEntryAccessPointCommand();
        }

        #endregion

        #region IRootTreeNodeViewPresenterCommandStates

        #endregion

        #region IBaseTreeNodeViewPresenterCommandStates

        public CommandState AssignEntryPointCommandState { get;  set; }

        #endregion

        #region IAccessZoneEntryPointsTreeNodeViewPresenterFSM

        /// <summary>
        /// Assigned once in CreateStates; the updating state switches to it when the assign command
        /// arrives.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningEntryAccessPoints { get; private set; }

        #endregion

        #region IRootTreeNodeViewPresenterFSM

        protected override bool SortChildsByCaption
        {
            get
            {
                // Queries the system parameters service on every read; the result is true only
                // when the configured navigation sort field is Name.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var sortBy = systemParametersService.GetNavigationTreeSortByField();
                return sortBy == SortByField.Name;
            }
        }

        #endregion
        #region IBaseTreeNodeViewPresenterFSM

        #endregion
        #endregion
        #endregion
    }
}
