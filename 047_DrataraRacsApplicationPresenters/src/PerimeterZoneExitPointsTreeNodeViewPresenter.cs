/*
 * Presents the tree node that lists a perimeter zone's exit access points, and acts as its own
 * state machine, action provider and command-state holder for the state objects it creates. The
 * node's own data and its children both come from the perimeter zone proxy service's exit-point
 * query for the node id; failures are stored in LastException and reported as Error. Modal dialogs
 * report back through callbacks that write private fields, which the Show methods read after
 * ShowDialog returns. An assign command is bound at construction, and its displayed state comes
 * from AssignExitPointCommandState, which the node states change as the selection moves.
 */
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneExitPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IPerimeterZoneExitPointsTreeNodeView>
        , IPerimeterZoneExitPointsTreeNodeViewPresenter, IPerimeterZoneExitPointsTreeNodeViewEvents
    {
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point_exit";
        /// <summary>
        /// Built once in the constructor and returned by GetUsedNodeImages; it holds only the image
        /// under the shortcut key.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Both dialog results are filled by the callbacks and read after ShowDialog returns, so
        /// each keeps the last reported value until its callback overwrites it.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private AssignViewDialogResult _modalAssignViewResult;
        private const string ACCESS_POINT_IMAGE_KEY = "access_point";
        /// <summary>
        /// Set by GetNodeDataFromDatasource from the view's node id; the other methods read the id
        /// from the view again instead of using this field.
        /// </summary>
        private int _perimeterZoneId;

        public PerimeterZoneExitPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Visible is the starting command state until a node state enables the command on an
            // editable selection.
            InitCommandStates();
            BindCommands();
            CreateStates();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = base.GetSystemImageService().GetRasterSystemObjectImage(1031),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            AssignExitPointCommandState = CommandState.Visible;
        }

        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            ICommand assignCommand = commandManager.GetCommand(1031);
            // The execute handler only marks the command handled, while the state handler reports
            // AssignExitPointCommandState, so the node states decide whether the command is
            // enabled.
            CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignExitPointCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningExitAccessPoints = CreatePerimeterZoneAssigningExitAccessPointsViewState();
        }

        private IRootTreeNodeViewState CreatePerimeterZoneAssigningExitAccessPointsViewState()
        {
            // The presenter passes itself for all three roles: FSM, actions and command states.
            return new PerimeterZoneExitPointsTreeNodeViewAssigningExitAccessPointsState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new PerimeterZoneExitPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new PerimeterZoneExitPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IPerimeterZoneProxyService service = proxy.GetService<IPerimeterZoneProxyService>();
            try
            {
                _perimeterZoneId = (int)View.GetNodeId();
                IEnumerable<AccessPoint> accessPoints = service.GetExitPoints(_perimeterZoneId);
                // Only the number of exit points is kept here, and a null result counts as zero; a
                // zone with three exit points yields ChildNodesCount 3 and no child data.
                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeExitPointsText,
                    ChildNodesCount = accessPoints == null ? 0 : accessPoints.Count(),
                    Id = _perimeterZoneId,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IPerimeterZoneExitPointsTreeNodeView),
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception error)
            {
                // The exception is not rethrown: it is kept for the error display, and the caller
                // sees Error.
                LastException = error;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessPointAddViewPresenter modalAccessPointAddingViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>();
            modalAccessPointAddingViewPresenter.ShowDialog(AddDialogResultCallback);
            // Only an Ok result copies the new row id, so LastAddedRowId keeps its previous value
            // after Cancel or Error.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = modalAccessPointAddingViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public AssignViewDialogResult ShowModalAssigningExitAccessPointsView()
        {
            // The node id serves both as the presenter-instance parameter, in text form, and as
            // AssignViewParameters.Id.
            int perimeterZoneId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IPerimeterZoneExitAccessPointAssignViewPresenter modalAssignViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IPerimeterZoneExitAccessPointAssignViewPresenter>(
                    perimeterZoneId.ToString());
            AssignViewParameters parameters = new AssignViewParameters
            {
                Id = perimeterZoneId
            };
            modalAssignViewPresenter.ShowDialog(AssignDialogResultCallback, parameters);
            // Returns whatever AssignDialogResultCallback last stored, so it depends on the
            // callback running before ShowDialog returns.
            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // Both this method and LogAssigningError build their text from LastException,
            // whichever method last stored it.
            string message = StandardErrorMessages.AssigningErrorText.GetErrorText(LastException);
            View.ParentTreeView.ShowError(message);
        }

        public void LogAssigningError()
        {
            string message = StandardErrorMessages.AssigningErrorText.GetErrorText(LastException);
            Logger.Error(message);
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IAccessPointProxyService service = proxy.GetService<IAccessPointProxyService>();
            try
            {
                // Reads back the access point created by the adding dialog, using the id that
                // ShowModalAddingView saved.
                AccessPoint accessPoint = service.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = accessPoint.Name.PrefixWith(accessPoint.ID),
                    ChildNodesCount = 0,
                    Id = accessPoint.ID,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointTreeNodeView),
                };
                // The base call runs only when the lookup succeeds; on failure the exception is
                // stored, no node is added, and the method returns nothing to signal it.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception error)
            {
                LastException = error;
            }
        }

        public override void ShowDocumentView()
        {
            // nothing
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IPerimeterZoneProxyService service = proxy.GetService<IPerimeterZoneProxyService>();
            try
            {
                int perimeterZoneId = (int)View.GetNodeId();
                // ToList materializes the proxy result; with no null check here, a null result
                // throws inside ToList and is reported as Error.
                List<AccessPoint> aps = service.GetExitPoints(perimeterZoneId).ToList();
                // Each exit point becomes a leaf node that carries the zone id as ParentIdentity
                // and the assign view type; for points 5 and 8 in zone 2, the result is two nodes
                // with Id 5 and Id 8, both with ParentIdentity 2.
                ChildNodesData = aps.ConvertAll(ap => new TreeNodeData
                {
                    Caption = ap.Name.PrefixWith(ap.ID),
                    ChildNodesCount = 0,
                    Id = ap.ID,
                    ImageKey = ACCESS_POINT_IMAGE_KEY,
                    ViewType = typeof(IPerimeterZoneAccessPointTreeNodeAssignView),
                    ParentIdentity = perimeterZoneId
                }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception error)
            {
                LastException = error;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View behind the typed interface; the getter's cast throws if a view of
        /// another type was assigned.
        /// </summary>
        public new IPerimeterZoneExitPointsTreeNodeView View
        {
            get
            {
                return (IPerimeterZoneExitPointsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode { get { return 1092; } }

        public void OnAssignExitAccessPointCommand()
        {
            (CurrentState as IPerimeterZoneExitPointsTreeNodeViewState).OnAssignExitAccessPointCommand();
        }

        /// <summary>
        /// Read by AssignCommandStateQueryHandler and written by the node states through the
        /// command-states interface.
        /// </summary>
        public CommandState AssignExitPointCommandState { get; set; }

        public IRootTreeNodeViewState StateAssigningExitAccessPoints { get; private set; }

        protected override bool SortChildsByCaption
        {
            get
            {
                // Queried from the server on every read, so a changed setting applies without
                // recreating the presenter; only the Name sort field returns true.
                IServerProxy proxy = Services.GetService<IServerProxy>();
                ISystemParametersService service = proxy.GetService<ISystemParametersService>();
                SortByField sortBy = service.GetNavigationTreeSortByField();
                return sortBy == SortByField.Name;
            }
        }
    }
}
