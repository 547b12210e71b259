/*
 * Presents the tree node that lists the internal access points of one global access zone, and
 * drives that node's state machine. The presenter itself is passed to each of its states as FSM,
 * actions and command-state holder, so the states switch CurrentState and call back into methods
 * such as ShowModalAssigningInternalAccessPointsView. Node data and child data come from
 * IAccessZoneProxyService through the server proxy; failures are stored in LastException and
 * reported as Error rather than thrown. The assign command's visibility lives in
 * AssignInternalPointCommandState, which the states change and the command state query reads.
 */
using System;
using System.Linq;
using System.Drawing;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Logging;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GlobalAccessZoneInternalPointsTreeNodeViewPresenter
		: RootTreeNodeViewPresenter<IGlobalAccessZoneInternalPointsTreeNodeView>,
			  IGlobalAccessZoneInternalPointsTreeNodeViewPresenter
	{
        /// <summary>
        /// Key shared by the node, its children and the single entry of _usedNodeImages, so the
        /// tree can match each ImageKey to the loaded image.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "AccessPointSchortcut";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Hold the last results written by the dialog callbacks. The Show methods return them
        /// after ShowDialog, so if a callback is not invoked the previous value is returned.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private AssignViewDialogResult _modalAssignViewResult;

        /// <summary>
        /// Cached by GetNodeDataFromDatasource and read by ReadCurrentOperatorNodeAccessLevel;
        /// until node data is first read it stays 0.
        /// </summary>
        private int _accessZoneId;

        public GlobalAccessZoneInternalPointsTreeNodeViewPresenter(IServiceProvider services,
                                                                   string viewRunParameters)
		  : base(services, viewRunParameters)
        {
            // The command starts hidden before it is bound, so the first state query reports
            // Hidden until a state for an editable node enables it.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage()
                {
                    Image =
                        (Image)GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.GlobalAccessZoneInternalAccessPoints),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            AssignInternalPointCommandState = CommandState.Hidden;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // The command is looked up by the same system object code as the node image, cast to
            // short.
            var assignCommand = commandManager.GetCommand((short)RacsSystemObjectCodes.GlobalAccessZoneInternalAccessPoints);

            CommandTargetBindings.AddBinding(assignCommand,
                                             (sender, e) => AssignCommandExecuteHandler(sender, e),
                                             (sender, e) => AssignCommandStateQueryHandler(sender, e));

            CommandSourceAdapter.AddBinding(assignCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Answers state queries from the stored AssignInternalPointCommandState, so any change a
        /// state makes to that property shows up on the next query.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignInternalPointCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningInternalAccessPoints = CreateAccessZoneAssigningInternalAccessPointsViewState();
        }

        private IRootTreeNodeViewState CreateAccessZoneAssigningInternalAccessPointsViewState()
        {
            // The presenter fills all three constructor roles of the state: FSM, actions and
            // command states.
            return new GlobalAccessZoneInternalPointsTreeNodeViewAssigningInternalAccessPointsState(this,
                                                                                                    this,
                                                                                                    this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new GlobalAccessZoneInternalPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new GlobalAccessZoneInternalPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Reads the zone id from the view, caches it and counts its internal points. A null list
        /// gives ChildNodesCount 0, and any exception is kept in LastException and reported as
        /// Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZonesService = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                _accessZoneId = (int) View.GetNodeId();

                var internalPoints = accessZonesService.GetInternalPoints(_accessZoneId);
                NodeData = new TreeNodeData()
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeInternalPointsText,
                    ChildNodesCount = internalPoints == null ? 0 : internalPoints.Count,
                    Id = _accessZoneId,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof (IGlobalAccessZoneInternalPointsTreeNodeView),
                };

                return GetDataFromDatasourceResult.Successfull;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZonesService = serverProxy.GetService<IAccessZoneProxyService>();

            // Without a current operator the node is read-only. Scope 0 grants read-write
            // directly; any other scope asks the server whether the organization in ScopeIdentity
            // has enough access to the cached zone id.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else
            {
                if (CurrentOperator.Scope == 0)
                    HasCurrentOperatorNodeReadWriteAccessLevel = true;
                else
                    HasCurrentOperatorNodeReadWriteAccessLevel =
                        accessZonesService.HasOrganizationSufficeintAccessLevel((int) CurrentOperator.ScopeIdentity, _accessZoneId);
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresentersManger = Services.GetService<IViewPresenterManager>();
            
            var presenter = viewPresentersManger.CreatePresenterInstance<IAccessPointAddViewPresenter>();
            // The callback stores the dialog result in _modalAddingViewResult; only when it is Ok
            // is the new row id copied into LastAddedRowId for AddChildNodeAndSelectIt.
            presenter.ShowDialog(AddDialogResultCallback, null, null);

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

	    private void AddDialogResultCallback (object result)
	    {
			_modalAddingViewResult = (AddViewDialogResult) result;
	    }

		public AssignViewDialogResult ShowModalAssigningInternalAccessPointsView()
        {
	        // The zone id is passed both as the presenter's run parameter string and as the Id of
	        // AssignViewParameters.
	        var accessZoneId = (int)View.GetNodeId();

            var viewPresentersManger = Services.GetService<IViewPresenterManager>();
            var presenter =
                viewPresentersManger.CreatePresenterInstance<IGlobalAccessZoneInternalAccessPointAssignViewPresenter>(accessZoneId.ToString());

            presenter.ShowDialog(AssignDialogResultCallback,
                new AssignViewParameters()
                {
                    Id = accessZoneId
                }, null);

            return _modalAssignViewResult;
        }

	    private void AssignDialogResultCallback(object result)
	    {
		    _modalAssignViewResult = (AssignViewDialogResult)result;
	    }

        /// <summary>
        /// Both this method and LogAssigningError build the text from the same standard assigning
        /// message and LastException. This one shows it in the parent tree view, and
        /// LogAssigningError writes it to the logger.
        /// </summary>
        public void ShowAssigningError()
        {
            var message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        public void LogAssigningError()
        {
            var logMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
	        Logger.Error(logMessage);
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var presenter = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                // Loads the access point stored by ShowModalAddingView and builds its leaf node
                // data before the base class adds and selects it; a failure is only stored in
                // LastException.
                AccessPoint ap = presenter.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = ap.Name.PrefixWith(ap.ID),
                    ChildNodesCount = 0,
                    Id = ap.ID,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof (IAccessPointTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
           
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                int accessZoneId = (int) View.GetNodeId();
                // Each internal point becomes a leaf node whose ParentIdentity is the zone id. A
                // null list makes ToList throw inside the try, so the result is Error.
                var data = proxyService.GetInternalPoints(accessZoneId).ToList();
                ChildNodesData = data.ConvertAll(ap => 
                    new TreeNodeData()
                    {
						Caption = ap.Name.PrefixWith(ap.ID),
                        ChildNodesCount = 0,
                        Id = ap.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof (IGlobalAccessZoneAccessPointTreeNodeAssignView),
                        ParentIdentity = accessZoneId
                    })
                    .ToArray();

                return GetDataFromDatasourceResult.Successfull;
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
        /// Hides the base View with the typed interface; the getter casts base.View, so a view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IGlobalAccessZoneInternalPointsTreeNodeView View
        {
            get { return (IGlobalAccessZoneInternalPointsTreeNodeView)base.View; }
            set { base.View = value; }
        }
        
        /// <summary>
        /// Refreshes through the current state before returning NodeData, so the result follows the
        /// state's handling of the datasource.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Reports the global access zone code, while the bound command and the node image use the
        /// internal access points code.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.GlobalAccessZone; }
        }

        /// <summary>
        /// Forwards the command to the current state through
        /// IGlobalAccessZoneInternalPointsTreeNodeViewState; in the updating state this moves the
        /// presenter into StateAssigningInternalAccessPoints.
        /// </summary>
        public void OnAssignInternalAccessPointCommand()
        {
            var globalAccessZoneInternalPointsTreeNodeViewState = CurrentState as IGlobalAccessZoneInternalPointsTreeNodeViewState;
            globalAccessZoneInternalPointsTreeNodeViewState.OnAssignInternalAccessPointCommand();
        }

        public CommandState AssignInternalPointCommandState { get; set; }

        public IRootTreeNodeViewState StateAssigningInternalAccessPoints { get; private set; }


	    protected override bool SortChildsByCaption
	    {
		    get
		    {
			    // Read from the server's system parameters on every access, so children are sorted
			    // by caption only while the navigation tree sort field is Name.
			    var serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();
			    var sortByField = systemParametersService.GetNavigationTreeSortByField();

			    return sortByField == SortByField.Name;
		    }
	    }
    }
}
