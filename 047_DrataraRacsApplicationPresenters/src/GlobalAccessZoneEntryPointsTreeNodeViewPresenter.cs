/*
 * Presents a tree node that lists a global access zone's entry access points, loading its own node
 * data and its child nodes from IGlobalAccessZoneProxyService with
 * GlobalAccessZonePointType.Entry. The presenter serves as its own state machine, action set and
 * command-state holder, so each state it creates receives this presenter for all three roles and
 * moves CurrentState between idle, updating, filling-child-nodes and assigning states. The assign
 * command's state lives in AssignEntryPointCommandState, which states set and the command query
 * handler reports. Assigning opens a modal dialog whose result, captured by a callback into a
 * field, drives the assigning state's next transition. Data-loading failures are kept in
 * LastException so the error display and logging methods can format them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Cytabex.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Implements the view-events interface as well as the presenter interface, so the view's
    /// assign command arrives at OnAssignEntryAccessPointCommand here.
    /// </summary>
    public class GlobalAccessZoneEntryPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IGlobalAccessZoneEntryPointsTreeNodeView>,
        IGlobalAccessZoneEntryPointsTreeNodeViewPresenter, IGlobalAccessZoneEntryPointsTreeNodeViewEvents      
    {
        /// <summary>
        /// Shared image key: _usedNodeImages registers the image under it and every TreeNodeData
        /// built in this class points to it, so the two must stay equal.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point_entry";
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and AssignDialogResultCallback, then read by the
        /// matching ShowModal method right after ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Set from the view's node id in GetNodeDataFromDatasource and used as that node's Id.
        /// </summary>
        private int _globalAccessZoneId;

        public GlobalAccessZoneEntryPointsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The assign command is enabled before its binding is registered; the states come
            // after, since each one takes this presenter as FSM, actions and command states.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // The raster image is fetched from the system image service by numeric code
                    // and stored under ACCESS_POINT_SHORTCUT_IMAGE_KEY.
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1031),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            AssignEntryPointCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            var alarmHandlingCommand = commandManager.GetCommand(1031);

            // Routes the command's execute and state-query events to the two handlers below.
            CommandTargetBindings.AddBinding(alarmHandlingCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(alarmHandlingCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports AssignEntryPointCommandState, which the updating state switches between
            // Checked and Enabled.
            e.CommandState = AssignEntryPointCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            // Only the assigning state is built here; the idle and updating states come from the
            // factory overrides below.
            StateAssigningEntryAccessPoints = CreateGlobalAccessZoneAssigningEntryAccessPointsViewState();
        }

        private IRootTreeNodeViewState CreateGlobalAccessZoneAssigningEntryAccessPointsViewState()
        {
            // Passing this three times works because the presenter implements the FSM, actions and
            // command-state interfaces.
            return new GlobalAccessZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new GlobalAccessZoneEntryPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new GlobalAccessZoneEntryPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IGlobalAccessZoneProxyService service = proxy.GetService<IGlobalAccessZoneProxyService>();

            try
            {
                _globalAccessZoneId = (int)View.GetNodeId();

                // Only entry points of the zone are requested.
                IList<AccessPoint> accessPoints = service.GetPoints(_globalAccessZoneId, GlobalAccessZonePointType.Entry);

                // ChildNodesCount is the number of entry points returned, e.g. three points give
                // 3, and a null list gives 0.
                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeEntryPointsText,
                    ChildNodesCount = accessPoints == null ? 0 : accessPoints.Count,
                    Id = _globalAccessZoneId,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IGlobalAccessZoneEntryPointsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Kept for ShowAssigningError and LogAssigningError, which combine it with the
                // assigning error text.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();
            var addingViewPresenter = manager.CreatePresenterInstance<IAccessPointAddViewPresenter>(null);

            addingViewPresenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // Only a successful add records the new row id; AddChildNodeAndSelectIt later
                // loads the access point by LastAddedRowId.
                LastAddedRowId = addingViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public AssignViewDialogResult ShowModalAssigningEntryAccessPointsView()
        {
            var parentId = (int)View.GetNodeId();
            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();
            // The zone id is passed both as the presenter's run parameter string and as Id in the
            // dialog parameters, with the point type fixed to Entry.
            var assignViewPresenter = manager.CreatePresenterInstance<IGlobalAccessZoneAccessPointAssignViewPresenter>(parentId.ToString());

            assignViewPresenter.ShowDialog(AssignDialogResultCallback,
                new GlobalAccessZoneAccessPointAssignViewParameters(GlobalAccessZonePointType.Entry) { Id = parentId });

            // The assigning state's StateEntry switches on this value: Success refills child
            // nodes, Canceled returns to idle, Error shows ShowAssigningError and then returns to
            // idle.
            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        public void LogAssigningError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            // Same text as ShowAssigningError, written to the log instead of shown in the tree
            // view.
            Logger.Error(errorText);
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointService = proxy.GetService<IAccessPointProxyService>();

            try
            {
                // Loads the access point that ShowModalAddingView recorded in LastAddedRowId.
                AccessPoint accessPoint = accessPointService.GetListItemById(LastAddedRowId);

                // NodeData is reused to describe the new child node before the base class adds it.
                NodeData = new TreeNodeData
                {
                    Caption = accessPoint.Name.PrefixWith(accessPoint.ID),
                    ChildNodesCount = 0,
                    Id = accessPoint.ID,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointTreeNodeView)
                };

                // The base call runs only after NodeData is filled; if loading throws, the
                // exception goes to LastException and the base method is not called.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            // no document form for this entity
            return;
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IGlobalAccessZoneProxyService service = proxy.GetService<IGlobalAccessZoneProxyService>();

            try
            {
                // The zone id is read from the view again here rather than taken from
                // _globalAccessZoneId.
                var globalAccessZoneId = (int)View.GetNodeId();

                List<AccessPoint> accessPoints = service.GetPoints(globalAccessZoneId, GlobalAccessZonePointType.Entry).ToList();

                // Each entry point becomes a leaf node captioned with its name prefixed by its id,
                // and ParentIdentity ties every child to the zone.
                ChildNodesData = accessPoints.ConvertAll(ap => new TreeNodeData
                {
                    Caption = ap.Name.PrefixWith(ap.ID),
                    ChildNodesCount = 0,
                    Id = ap.ID,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IGlobalAccessZoneEntryAccessPointTreeNodeAssignView),
                    ParentIdentity = globalAccessZoneId
                })
                .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Any failure in the service call or the conversion ends here and reports Error.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the same array built in the constructor on every call.
            return _usedNodeImages;
        }

        #region IGlobalAccessZoneEntryPointsTreeNodeViewPresenter members
        public IGlobalAccessZoneEntryPointsTreeNodeView View
        {
            // Hides the base View with the typed interface; the setter still stores into the base
            // property.
            get { return (IGlobalAccessZoneEntryPointsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Asks the current state to update from the datasource, then returns whatever NodeData
            // holds afterwards.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode { get { return 2131; } }

        #endregion

        #region IGlobalAccessZoneEntryPointsTreeNodeViewEvents members

        /// <summary>
        /// Forwards to the current state, so the effect depends on which state is active; the
        /// updating state switches to StateAssigningEntryAccessPoints.
        /// </summary>
        public void OnAssignEntryAccessPointCommand()
        {
            ((IGlobalAccessZoneEntryPointsTreeNodeViewEvents)(CurrentState as IGlobalAccessZoneEntryPointsTreeNodeViewState)).OnAssignEntryAccessPointCommand();
        }
        #endregion

        #region IGlobalAccessZoneEntryPointsTreeNodeViewPresenterCommandStates members

        public CommandState AssignEntryPointCommandState { get; set; }

        #endregion

        #region IGlobalAccessZoneEntryPointsTreeNodeViewPresenterFSM members

        /// <summary>
        /// Private setter: only CreateStates assigns it.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningEntryAccessPoints { get; private set; }

        #endregion

        protected override bool SortChildsByCaption
        {
            get
            {
                // Queried from the server on every read; true only when the configured sort field
                // is Name.
                IServerProxy proxy = Services.GetService<IServerProxy>();
                var service = proxy.GetService<ISystemParametersService>();
                SortByField type = service.GetNavigationTreeSortByField();

                return type == SortByField.Name;
            }
        }
    }
}
