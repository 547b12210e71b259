/*
 * Presents a tree node that lists a perimeter zone's entry access points. The node's own data and
 * its children both come from the perimeter zone proxy service's entry points for the zone id read
 * from the view. The presenter acts as its own state machine, its own action provider and its own
 * command-state holder, so every state it creates receives `this` three times. The assign
 * command's state lives in AssignEntryPointCommandState: the updating state writes it and the
 * command manager reads it through the query handler. The modal dialogs report their results
 * through callbacks that set fields, and those fields are read after ShowDialog returns.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using System;
using System.Linq;
using System.Drawing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class PerimeterZoneEntryPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IPerimeterZoneEntryPointsTreeNodeView>, IPerimeterZoneEntryPointsTreeNodeViewPresenter, IPerimeterZoneEntryPointsTreeNodeViewPresenterActions, IPerimeterZoneEntryPointsTreeNodeViewPresenterCommandStates, IPerimeterZoneEntryPointsTreeNodeViewPresenterFSM, IPerimeterZoneEntryPointsTreeNodeViewEvents {
        #region Constants

        /// <summary>
        /// Key of the only image in _usedNodeImages; this node and any node added by
        /// AddChildNodeAndSelectIt use it.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point_entry";
        /// <summary>
        /// Only the child nodes built in GetChildNodesDataFromDatasource use this key;
        /// _usedNodeImages holds no image under it.
        /// </summary>
        private const string ACCESS_POINT_IMAGE_KEY = "access_point";

        /// <summary>
        /// Used both to look up the assign command in the command manager and to fetch the raster
        /// image stored under ACCESS_POINT_SHORTCUT_IMAGE_KEY.
        /// </summary>
        private const short PERIMETER_ZONE_ASSIGN_ACCESS_POINT_CODE = 1031;
        private const short PERIMETER_ZONE_ENTRY_POINT_CODE = 1092;

        #endregion

        #region Fields

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written only by the dialog callbacks; if a callback has not run, the previous result is
        /// returned again.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private AssignViewDialogResult _modalAssignViewResult;

        /// <summary>
        /// Assigned before the service call, so it holds the new id even when fetching the entry
        /// points throws.
        /// </summary>
        private int _perimeterZoneId;

        #endregion

        #region Constructors

        public PerimeterZoneEntryPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters) {
            // The assign command starts disabled until the updating state sees an editable node
            // selected.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new[] {
                new TreeNodeImage {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(PERIMETER_ZONE_ASSIGN_ACCESS_POINT_CODE),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates() {
            AssignEntryPointCommandState = CommandState.Disabled;
        }
        /// <summary>
        /// Registers the same command with the command targets and with the command source adapter.
        /// The execute handler only marks the command handled, so the move into the assigning state
        /// goes through OnAssignEntryAccessPointCommand and not through this binding.
        /// </summary>
        private void BindCommands() {
            var cm = Services.GetService<ICommandManager>();
            var assignCommand = cm.GetCommand(PERIMETER_ZONE_ASSIGN_ACCESS_POINT_CODE);

            CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignCommand);
        }
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e) {
            e.Handled = true;
        }
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e) {
            e.CommandState = AssignEntryPointCommandState;
            e.Handled = true;
        }

        private void CreateStates() {
            // Creates the assigning state once, and StateAssigningEntryAccessPoints is never
            // reassigned afterwards.
            StateAssigningEntryAccessPoints = CreatePerimeterZoneAssigningEntryAccessPointsViewState();
        }
        private IRootTreeNodeViewState CreatePerimeterZoneAssigningEntryAccessPointsViewState() { return new PerimeterZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState(this, this, this); }

        #endregion

        #region RootTreeNodeViewPresenterBase methods

        /// <summary>
        /// Like the updating-state factory below, this passes this presenter in the FSM, actions
        /// and command-states roles.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState() {
            return new PerimeterZoneEntryPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState() {
            return new PerimeterZoneEntryPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Builds this node's own data, with the child count taken from the zone's entry points.
        /// For example, three entry points give ChildNodesCount 3, and a null list gives 0. Any
        /// exception is stored in LastException and reported as Error, and NodeData is left as it
        /// was.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
            var serverProxy = Services.GetService<IServerProxy>();
            var perimeterZoneService= serverProxy.GetService<IPerimeterZoneProxyService>();

            try {
                _perimeterZoneId = (int)View.GetNodeId();
                var entryPoints = perimeterZoneService.GetEntryPoints(_perimeterZoneId);

                NodeData = new TreeNodeData {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeEntryPointsText,
                    ChildNodesCount = entryPoints == null ? 0 : entryPoints.Count,
                    Id = _perimeterZoneId,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IPerimeterZoneEntryPointsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch(Exception ex) {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        #region IRootTreeNodeViewPresenterBase implementation

        /// <summary>
        /// Shows the access point add dialog. Only an Ok result copies AddedRowId into
        /// LastAddedRowId, which AddChildNodeAndSelectIt later reads.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView() {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var accessPointAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>();

            accessPointAddViewPresenter.ShowDialog(AddDialogResultCallback);

            if(_modalAddingViewResult == AddViewDialogResult.Ok) {
                LastAddedRowId = accessPointAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result) {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        #endregion

        #endregion

        #region IPerimeterZoneEntryPointsTreeNodeViewPresenter implementation

        /// <summary>
        /// Passes the zone id twice: as the string run parameter when creating the presenter, and
        /// as Id in the dialog parameters.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningEntryAccessPointsView() {
            var zoneId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var perimeterZoneEntryAccessPointAssignViewPresenter = viewPresenterManager.CreatePresenterInstance<IPerimeterZoneEntryAccessPointAssignViewPresenter>(zoneId.ToString());

            perimeterZoneEntryAccessPointAssignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters {
                Id = zoneId
            });

            return _modalAssignViewResult;
        }
        private void AssignDialogResultCallback(object result) {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Shows and LogAssigningError log the same text, built from LastException, so they report
        /// whatever exception was stored last.
        /// </summary>
        public void ShowAssigningError() {
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }
        public void LogAssigningError() {
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorText);
        }

        /// <summary>
        /// Loads the access point whose row id is in LastAddedRowId and writes its data into
        /// NodeData before the base call adds the node. The caption is the name prefixed with the
        /// ID. If the lookup throws, the exception goes to LastException, the base call is skipped
        /// and no node is added, and the caller is not told.
        /// </summary>
        public override void AddChildNodeAndSelectIt() {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();

            try {
                var entityService = accessPointProxyService;
                var au = entityService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData {
                    Caption = au.Name.PrefixWith(au.ID),
                    ChildNodesCount = 0,
                    Id = au.ID,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch(Exception ex) {
                LastException = ex;
            }
        }

        #endregion

        #region IBaseTreeNodeViewPresenter implementation

        public override void ShowDocumentView() {
            // Nothing to do. Parent is tree view node
        }

        /// <summary>
        /// Maps each entry point to child node data that carries the zone id as ParentIdentity. A
        /// null list from GetEntryPoints makes ToList throw, so the method returns Error here,
        /// whereas GetNodeDataFromDatasource counts null as zero.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() {
            var serverProxy = Services.GetService<IServerProxy>();
            var perimeterZoneService = serverProxy.GetService<IPerimeterZoneProxyService>();

            try {
                var perimeterZoneId = (int)View.GetNodeId();
                var accessPoints = perimeterZoneService.GetEntryPoints(perimeterZoneId).ToList();

                ChildNodesData = accessPoints
                    .ConvertAll(ap => new TreeNodeData {
                        Caption = ap.Name.PrefixWith(ap.ID),
                        ChildNodesCount = 0,
                        Id = ap.ID,
                        ImageKey = ACCESS_POINT_IMAGE_KEY,
                        ViewType = typeof(IPerimeterZoneAccessPointTreeNodeAssignView),
                        ParentIdentity = perimeterZoneId
                    })
                    .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch(Exception ex) {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Returns the same array instance on every call.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages() {
            return _usedNodeImages;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hides the base View with a typed cast, which throws if the base view is not an
        /// IPerimeterZoneEntryPointsTreeNodeView.
        /// </summary>
        public IPerimeterZoneEntryPointsTreeNodeView View {
            get { return (IPerimeterZoneEntryPointsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region IRootTreeNodeViewPresenter implementation

        /// <summary>
        /// Refreshes the node through the current state before returning NodeData, so the cast
        /// requires CurrentState to implement IBaseTreeNodeViewState.
        /// </summary>
        public TreeNodeData GetNodeData() {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region ISystemObject implementation

        public override short SystemObjectCode { get { return PERIMETER_ZONE_ENTRY_POINT_CODE; } }

        #endregion

        #region IPerimeterZoneEntryPointsTreeNodeViewEvents implementation

        /// <summary>
        /// Forwards the command to the current state. If that state does not implement
        /// IPerimeterZoneEntryPointsTreeNodeViewState, the `as` yields null and the call throws.
        /// </summary>
        public void OnAssignEntryAccessPointCommand() {
            var thisView = (IPerimeterZoneEntryPointsTreeNodeViewEvents)(CurrentState as IPerimeterZoneEntryPointsTreeNodeViewState);
            thisView.OnAssignEntryAccessPointCommand();
        }

        #endregion

        #region Locale fields

        /// <summary>
        /// Reported to the command manager by AssignCommandStateQueryHandler and changed by the
        /// updating state on node selection.
        /// </summary>
        public CommandState AssignEntryPointCommandState { get; set; }

        public IRootTreeNodeViewState StateAssigningEntryAccessPoints { get; private set; }

        #endregion

        /// <summary>
        /// Asks the server for the sort field each time it is read, and is true only when the
        /// configured field is Caption.
        /// </summary>
        protected override bool SortChildsByCaption {
            get {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Caption;
            }
        }
    }
}
