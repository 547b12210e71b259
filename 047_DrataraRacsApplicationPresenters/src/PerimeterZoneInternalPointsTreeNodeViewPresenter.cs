/*
 * Presents a tree node that lists the internal access points of one perimeter zone, using the zone
 * id held by the view. It reads the points through IPerimeterZoneProxyService in two places. The
 * node's own data only needs their count, and the child node data needs one entry per point. The
 * presenter is also the state machine, the actions object and the command-state holder, so it
 * passes itself to every state it creates. Those states set AssignInternalPointCommandState on
 * selection, and the bound command's state query reads it back. The add and assign dialogs report
 * their results through callbacks into fields that are read right after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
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

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneInternalPointsTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IPerimeterZoneInternalPointsTreeNodeView>,
        IPerimeterZoneInternalPointsTreeNodeViewPresenter, IPerimeterZoneInternalPointsTreeNodeViewEvents
    {
        /// <summary>
        /// This one key is used for the node itself and for every child or added node it builds,
        /// and it is the only image registered in _usedNodeImages.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point_inside";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// These are written only by the dialog callbacks and never reset, so each keeps the last
        /// stored outcome until a callback writes again.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// This is set by GetNodeDataFromDatasource, while the other methods read the id from the
        /// view again each time.
        /// </summary>
        private int _perimeterZoneId;

        #region Initialization

        public PerimeterZoneInternalPointsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state is given a value before the command is bound, so the state query
            // handler has something to report from the first query.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new[]
            {
                new TreeNodeImage { Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY, Image =
                    GetSystemImageService().GetRasterSystemObjectImage(1031, null) }
            };
        }

        private void InitCommandStates()
        {
            // The command stays Disabled until the updating state sees an editable node selected.
            AssignInternalPointCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            var assignInternalPointCommand = commandManager.GetCommand(1031);
            // The execute handler only marks the command as handled, and the state query handler
            // supplies its enabled or disabled state.
            CommandTargetBindings.AddBinding(assignInternalPointCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignInternalPointCommand);
        }

            private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // The command's availability comes straight from the property that the updating state
            // sets on each selection.
            e.CommandState = AssignInternalPointCommandState;

            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningInternalAccessPoints = CreatePerimeterZoneAssigningInternalAccessPointsViewState();
        }

        #endregion

        #region CreateNodeStates redefinition

        private IRootTreeNodeViewState CreatePerimeterZoneAssigningInternalAccessPointsViewState()
        {
            // The presenter is passed three times because the state takes it as state machine,
            // actions and command states.
            return new PerimeterZoneInternalPointsTreeNodeViewAssigningInternalAccessPointsState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new PerimeterZoneInternalPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new PerimeterZoneInternalPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        #endregion

        #region Datasource access methods

        /// <summary>
        /// Builds this node's own data from the zone id and the number of internal points. For
        /// example, three points give ChildNodesCount 3, and a null list gives 0. Any exception,
        /// including one from the id cast, is stored in LastException and the method returns
        /// Failed.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var perimeterZoneProxyService = serverProxy.GetService<IPerimeterZoneProxyService>();

            try
            {
                _perimeterZoneId = (int)View.GetNodeId();

                var perimeterZoneInternalAccessPoints = perimeterZoneProxyService.GetInternalPoints(_perimeterZoneId); 

                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeInternalPointsText,
                    ChildNodesCount = perimeterZoneInternalAccessPoints == null ? 0 : perimeterZoneInternalAccessPoints.Count,
                    Id = _perimeterZoneId,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IPerimeterZoneInternalPointsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Passed;
            }

            catch (Exception ex)
            {
                LastException = ex;

                return GetDataFromDatasourceResult.Failed;
            }
        }

        #endregion

        #region Add Access Point dialog

        /// <summary>
        /// Opens the access point add dialog and returns the stored result. AddedRowId is kept only
        /// on Passed, so AddChildNodeAndSelectIt can later load that row.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>();

            addViewPresenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Passed)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        #endregion

        #region Assign Internal Access Point dialog

        /// <summary>
        /// The zone id goes to the assign presenter twice: as its string run parameter and as the
        /// Id in AssignViewParameters.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningInternalAccessPointsView()
        {
            var perimeterZoneId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var assignViewPresenter = viewPresenterManager.CreatePresenterInstance<IPerimeterZoneInternalAccessPointAssignViewPresenter>(perimeterZoneId.ToString());

            var parameters = new AssignViewParameters
            {
                Id = perimeterZoneId
            };

            assignViewPresenter.ShowDialog(AssignDialogResultCallback, parameters);

            // Returning here assumes AssignDialogResultCallback has already run by the time
            // ShowDialog returns; otherwise the value from an earlier dialog is returned.
            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Combines the standard assigning message with LastException and shows it on the parent
        /// tree view.
        /// </summary>
        public void ShowAssigningError()
        {
            var message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        public void LogAssigningError()
        {
            var message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(message);
        }

        #endregion

        #region Add children

        /// <summary>
        /// Loads the row recorded by ShowModalAddingView and places it in NodeData just before the
        /// base call. If the load fails, the exception is stored in LastException, the base method
        /// is not called and nothing is thrown.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxy = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                var accessPoint = proxy.GetListItemById(LastAddedRowId);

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

        #endregion

        #region ShowDocumentView

        public override void ShowDocumentView()
        {
        }

        #endregion

        #region Fill childs

        /// <summary>
        /// Turns each internal point of the zone into a leaf node with the assign view type, and
        /// records the zone id as ParentIdentity. A null list from the service makes ToList throw,
        /// which ends in the catch and returns Failed.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var perimeterZoneProxyService = serverProxy.GetService<IPerimeterZoneProxyService>();

            try
            {
                var perimeterZoneId = (int)View.GetNodeId();

                var perimeterZoneInternalAccessPoints =
                    perimeterZoneProxyService.GetInternalPoints(perimeterZoneId).ToList();

                ChildNodesData = perimeterZoneInternalAccessPoints.ConvertAll(
                    ap => new TreeNodeData
                    {
                        Caption = ap.Name.PrefixWith(ap.ID),
                        ChildNodesCount = 0,
                        Id = ap.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IPerimeterZoneAccessPointTreeNodeAssignView),
                        ParentIdentity = perimeterZoneId
                    }).ToArray();

                return GetDataFromDatasourceResult.Passed;
            }

            catch (Exception ex)
            {
                LastException = ex;

                return GetDataFromDatasourceResult.Failed;
            }
        }

        #endregion

        #region Property getters redefinition

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IPerimeterZoneInternalPointTreeNodeViewPresenter implementation

        /// <summary>
        /// The base View is cast to the typed interface on every read, so a view of another type
        /// throws here.
        /// </summary>
        public new IPerimeterZoneInternalPointsTreeNodeView View
        {
            get { return (IPerimeterZoneInternalPointsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// The current state refreshes the data from the datasource first, so the returned NodeData
        /// reflects that refresh. A current state that is not an IBaseTreeNodeViewState makes the
        /// cast throw.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return 1092; }
        }

        #endregion

        #region IPerimeterZoneInternalPointsTreeNodeViewEvents implementation

        /// <summary>
        /// The command is forwarded only when the current state implements the node state
        /// interface. With any other state the as-cast yields null and the call throws.
        /// </summary>
        public void OnAssignInternalAccessPointCommand()
        {
            (CurrentState as IPerimeterZoneInternalPointsTreeNodeViewState).OnAssignInternalAccessPointCommand();
        }

        #endregion

        #region Own public properties
        
        public CommandState AssignInternalPointCommandState { get; set; }
        public IRootTreeNodeViewState StateAssigningInternalAccessPoints { get; private set; }
        /// <summary>
        /// Returns true only when the navigation tree sort field is SortByField.CODE, and the
        /// parameter is fetched from the server each time the property is read.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.CODE;
            }
        }
        #endregion
    }
}
