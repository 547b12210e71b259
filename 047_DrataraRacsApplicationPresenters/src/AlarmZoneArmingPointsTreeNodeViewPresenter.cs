/*
 * Presents the arming-points node under an alarm zone in the tree. It loads the zone's arming
 * access points from the alarm zone proxy service, both for the node itself and for its children,
 * and it opens modal dialogs to add an access point or to assign arming access points. The
 * presenter serves as its own state machine, action set and command-state holder, so it passes
 * itself three times to each state it creates, and those states reach back into it through the
 * interfaces. The alarm zone id is read from the view's node id. GetNodeDataFromDatasource stores
 * it in _alarmZoneId, which ReadCurrentOperatorNodeAccessLevel uses afterwards, so the node load
 * has to come first. Loading failures are kept in LastException and reported as Error.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.ObservableManagerService;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Domain.Core;
    using Dratara.Infrastructure.Logging;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Presenters.StandardView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Application.Views.TreeView.Common;
    using Dratara.Racs.Domain.MainModule.Entities;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class AlarmZoneArmingPointsTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IAlarmZoneArmingPointsTreeNodeView>, IAlarmZoneArmingPointsTreeNodeViewPresenter, IAlarmZoneArmingPointsTreeNodeViewEvents
    {
        /// <summary>
        /// This one key names the image registered in _usedNodeImages and is used as ImageKey by
        /// the node, by every child and by a newly added access point.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and read once ShowDialog returns. Because the field
        /// keeps its last value, a dialog that never calls back leaves the previous result in
        /// place.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private int _alarmZoneId;
        /// <summary>
        /// Written by AssignDialogResultCallback and read in the same way as
        /// _modalAddingViewResult.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        public AlarmZoneArmingPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state is set to Enabled before the command is bound, so the first state
            // query already reports Enabled. The assigning state is created after both steps.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(AlarmSystemObjectCodes.AccessPoint),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            AssignArmingPointCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            var commandManger = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();

            // The command is looked up by the AccessPoint system object code. It is bound as a
            // target, with execute and state handlers, and also as a source through
            // CommandSourceAdapter.
            var assignAccessPointCommand = commandManger.GetCommand(AlarmSystemObjectCodes.AccessPoint);
            CommandTargetBindings.AddBinding(assignAccessPointCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignAccessPointCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports AssignArmingPointCommandState. The updating-node state toggles that value as
            // editable and non-editable nodes are selected.
            e.CommandState = AssignArmingPointCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningArmingAccessPoints = CreateAlarmZoneAssigningEntryAccessPointsViewState();
        }

        private IRootTreeNodeViewState CreateAlarmZoneAssigningEntryAccessPointsViewState()
        {
            // The presenter fills all three constructor roles: state machine, actions and command
            // states.
            return new AlarmZoneArmingPointsTreeNodeViewAssigningAccessPointsState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new AlarmZoneArmingPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new AlarmZoneArmingPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                // The node id is cast to int and kept, because ReadCurrentOperatorNodeAccessLevel
                // needs it later for the server-side access check.
                _alarmZoneId = (int)View.GetNodeId();
                IList<AccessPoint> armingPoints = service.GetArmingPoints(_alarmZoneId);

                // A null list gives a child count of 0 rather than an error. The node's Id is the
                // alarm zone id.
                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeArmingPointsText,
                    ChildNodesCount = armingPoints == null ? 0 : armingPoints.Count,
                    Id = _alarmZoneId,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneArmingPointsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAlarmZoneProxyService>();

            // With no operator there is no read-write access. An operator with NoScope gets
            // read-write access without a server call. Any other operator is checked on the server
            // by its scope identity and _alarmZoneId, which is still 0 until node data has been
            // loaded.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else
            {
                if (CurrentOperator.Scope == OperatorScope.NoScope)
                    HasCurrentOperatorNodeReadWriteAccessLevel = true;
                else
                    HasCurrentOperatorNodeReadWriteAccessLevel = service.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, _alarmZoneId);
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The add presenter is created with no run parameters. Its result comes back through
            // AddDialogResultCallback, so the check below expects that callback to have run before
            // ShowDialog returns.
            var accessPointAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>(null);
            accessPointAddViewPresenter.ShowDialog(AddDialogResultCallback, null, null);

            // LastAddedRowId changes only on Ok. AddChildNodeAndSelectIt then reads it to fetch
            // the new access point.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = accessPointAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public AssignViewDialogResult ShowModalAssigningArmingAccessPointsView()
        {
            // The view's node id is passed twice. For example, node id 12 becomes the run
            // parameter "12" and also AssignViewParameters.Id 12.
            int controllerId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var assignAccessPointsViewPresenter = viewPresenterManager.CreatePresenterInstance<IAlarmZoneArmingAccessPointAssignViewPresenter>(controllerId.ToString());
            assignAccessPointsViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = controllerId }, null);

            // As with adding, this returns whatever AssignDialogResultCallback last stored.
            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // Both error methods build the same text from LastException: this one shows it in the
            // parent tree view, and LogAssigningError writes it to the log instead.
            string error = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(error);
        }

        public void LogAssigningError()
        {
            string error = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(error);
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                // The access point is fetched by LastAddedRowId, and NodeData is replaced with its
                // data before the base method runs.
                AccessPoint accessPoint = service.GetListItemById(LastAddedRowId);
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
            catch (Exception exception)
            {
                // On failure the base method is skipped, so no node is added. Only LastException
                // records what went wrong.
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                int alarmZoneId = (int)View.GetNodeId();
                // Unlike the node load, a null list here makes ToList throw ArgumentNullException,
                // which is caught and reported as Error.
                var accessPointList = service.GetArmingPoints(alarmZoneId).ToList();
                // Each child is a leaf with a child count of 0, and it carries the alarm zone id
                // as ParentIdentity.
                ChildNodesData = accessPointList.ConvertAll(
                    ap => new TreeNodeData
                    {
                        Caption = ap.Name.PrefixWith(ap.ID),
                        ChildNodesCount = 0,
                        Id = ap.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IAlarmZoneArmingPointsAccessPointTreeNodeAssignView),
                        ParentIdentity = alarmZoneId
                    }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the arming-points view type. The getter casts base.View, so a
        /// view of any other type makes it throw InvalidCastException.
        /// </summary>
        public new IAlarmZoneArmingPointsTreeNodeView View
        {
            get
            {
                return (IAlarmZoneArmingPointsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // NodeData is returned as it stands after the current state's update.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return AlarmSystemObjectCodes.AlarmZoneArmingPoint; }
        }

        /// <summary>
        /// The current state must implement IAlarmZoneArmingPointsTreeNodeViewState. Otherwise the
        /// as-cast yields null and the call throws NullReferenceException.
        /// </summary>
        public void OnAssignEntryAccessPointCommand()
        {
            (CurrentState as IAlarmZoneArmingPointsTreeNodeViewState).OnAssignEntryAccessPointCommand();
        }

        /// <summary>
        /// Set to Enabled in the constructor, toggled by the updating-node state, and read by
        /// AssignCommandStateQueryHandler.
        /// </summary>
        public CommandState AssignArmingPointCommandState { get; set; }

        /// <summary>
        /// Assigned once in CreateStates. The updating-node state reaches it through the state
        /// machine interface.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningArmingAccessPoints { get; private set; }

        protected override bool SortChildsByCaption
        {
            get
            {
                // The sort setting is fetched from the server on every read of this property. The
                // property is true only when the setting equals SortByField.Index.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParameterService = serverProxy.GetService<ISystemParametersService>();
                var sortBy = systemParameterService.GetNavigationTreeSortByField();

                return sortBy == SortByField.Index;
            }
        }
    }
}
