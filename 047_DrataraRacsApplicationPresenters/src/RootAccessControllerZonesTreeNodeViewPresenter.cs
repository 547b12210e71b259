/*
 * Presents the access zones folder under one access controller in the navigation tree, where the
 * node id is the controller id. Loading node data reads the controller's name and zone count
 * through server proxy services. Both cached values are used later for the occupancy command state
 * and the document caption, so node data should be loaded first. Child nodes are built from the
 * controller's zones. Adding a zone goes through a modal dialog whose callback stores the result.
 * Errors while loading data are kept in LastException rather than thrown.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerZonesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessControllerZonesTreeNodeView>,
        IRootAccessControllerZonesTreeNodeViewPresenterFSM, IRootAccessControllerZonesTreeNodeViewPresenter, IRootAccessControllerZonesTreeNodeViewPresenterActions, IRootAccessControllerZonesTreeNodeViewPresenterCommandStates, IRootAccessControllerZonesTreeNodeViewEvents
    {
        #region Constants

        protected const string ACCESS_ZONE_FOLDER_IMAGE_KEY = "access_zone";
        protected const string ACCESS_ZONE_IMAGE_KEY = "access_zone";

        /// <summary>
        /// Set by LoadAccessControllerAccessZones and used by ShowDocumentView for the document
        /// caption.
        /// </summary>
        private string _accessControllerName;
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView; it keeps its value
        /// from one dialog to the next.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Zone count from the last node load; zero makes the occupancy command Disabled.
        /// </summary>
        private int _accessZonesCount;

        #endregion Constants

        /// <summary>
        /// Command states are set and commands bound before the node images are built; both images
        /// come from the system image service with the same object code.
        /// </summary>
        public RootAccessControllerZonesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) :
            base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new[]
            {
                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(1030), Key = ACCESS_ZONE_FOLDER_IMAGE_KEY },
                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(1030), Key = ACCESS_ZONE_IMAGE_KEY }
            };
        }

        #region Commands

        private void InitCommandStates()
        {
            // This value is what the state query returns to an administrator once zones exist.
            ShowOccupancyAccessZoneCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            // The command is fetched by number, bound to this presenter's execute and state-query
            // handlers, and then registered with the command source adapter.
            var commandManager = Services.GetService<ICommandManager>();

            var showAccessZoneOccupancyCommand = commandManager.GetCommand(2184);
            CommandTargetBindings.AddBinding(showAccessZoneOccupancyCommand, ShowAccessZoneOccupancyExecuteHandler, ShowAccessZoneOccupancyStateQueryHandler);
            CommandSourceAdapter.AddBinding(showAccessZoneOccupancyCommand);
        }

        private void ShowAccessZoneOccupancyExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void ShowAccessZoneOccupancyStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Marks the query handled and reports the state computed by
            // GetStateForShowOccupancyAccessZoneCommand.
            e.Handled = true;
            e.CommandState = GetStateForShowOccupancyAccessZoneCommand();
        }

        /// <summary>
        /// Checks run in order: a non-administrator gets Hidden; an administrator with zero zones
        /// gets Disabled; otherwise the stored state is returned, e.g. an administrator with 3
        /// zones gets Enabled after construction.
        /// </summary>
        private CommandState GetStateForShowOccupancyAccessZoneCommand()
        {
            if(!CurrentOperator.HasSystemAdministratorScope)
            {
                return CommandState.Hidden;
            }

            return _accessZonesCount == 0 ? CommandState.Disabled : ShowOccupancyAccessZoneCommandState;
        }

        #endregion Commands

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            // This presenter is passed as the FSM, the actions and the command states, because it
            // implements all three interfaces.
            return new RootAccessControllerZonesTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Exceptions from loading are stored in LastException and reported as Error instead of
        /// propagating.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                LoadAccessControllerAccessZones();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        private void LoadAccessControllerAccessZones()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZonesService = serverProxy.GetService<IAccessZoneProxyService>();
            var accessControllersService = serverProxy.GetService<IAccessControllerProxyService>();

            // The node id is cast to int and used as the controller id in both proxy calls.
            var accessControllerId = (int)View.GetNodeId();
            var accessController = accessControllersService.GetById(accessControllerId);
            _accessControllerName = accessController.Name;
            _accessZonesCount = accessZonesService.Count(accessControllerId);

            // The folder node uses the plural zone name as its caption and the zone count as its
            // child count.
            NodeData = new TreeNodeData
            {
                Caption = SystemObjectNames.AccessZonePlural,
                ChildNodesCount = _accessZonesCount,
                Id = accessControllerId,
                ImageKey = ACCESS_ZONE_IMAGE_KEY,
                ViewType = typeof(IRootAccessControllerZonesTreeNodeView)
            };
        }

        /// <summary>
        /// Opens the zone add dialog for this controller. The outcome is read from
        /// _modalAddingViewResult after ShowDialog returns, so this check expects
        /// AddDialogResultCallback to have run by then. Only on success is the new row id kept in
        /// LastAddedRowId for AddChildNodeAndSelectIt.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var accessControllerId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var accessZoneAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessZoneAddViewPresenter>(null);

            var addViewParameters = new AddViewParameters
            {
                Id = accessControllerId
            };

            accessZoneAddViewPresenter.ShowDialog(AddDialogResultCallback, addViewParameters);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = accessZoneAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // Stores the dialog outcome for ShowModalAddingView to read.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Fetches the zone created by the add dialog, replaces NodeData with a zone node and lets
        /// the base class add and select it. Failures are stored in LastException and not rethrown.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZonesService = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                var accessZone = accessZonesService.GetListItemById(LastAddedRowId);

                // A zone with no controller id gets a parent identity of 0 through
                // GetValueOrDefault.
                NodeData = new TreeNodeData
                {
                    Caption = accessZone.Name.PrefixWith(accessZone.ID),
                    ChildNodesCount = 0,
                    Id = accessZone.ID,
                    ImageKey = ACCESS_ZONE_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneTreeNodeView),
                    ParentIdentity = accessZone.AccessControllerID.GetValueOrDefault()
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
            var accessControllerId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // The presenter is found by the key "{controllerId}_Zones" (for example "7_Zones" for
            // controller 7). A new one is created with that key only when none exists, so each
            // controller reuses one document.
            var presenter = viewPresenterManager.GetPresenterInstance<IAccessZoneMasterDetailsViewPresenter>("{0}_Zones".FormatWith(accessControllerId))
                ?? viewPresenterManager.CreatePresenterInstance<IAccessZoneMasterDetailsViewPresenter>("{0}_Zones".FormatWith(accessControllerId));

            // The caption joins the cached controller name and the plural zone name with an
            // underscore.
            var parameters = new MasterDetailsViewParameters
            {
                ParametersType = MasterDetailsViewParametersType.MastesTypeFilter,
                Id = accessControllerId,
                Caption = "{0}_{1}".FormatWith(_accessControllerName, SystemObjectNames.AccessZonePlural)
            };

            presenter.ShowView(ShowMode.Document, parameters);
        }

        /// <summary>
        /// Builds one child node per zone of the controller, each captioned with its name prefixed
        /// by its ID and with the controller as parent; errors go to LastException and return
        /// Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZonesService = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                var accessControllerId = (int)View.GetNodeId();
                var accessZonesFromService = accessZonesService.GetByControllerId(accessControllerId).ToList();
                ChildNodesData = accessZonesFromService.ConvertAll(zone =>
                    new TreeNodeData
                    {
                        Caption = zone.Name.PrefixWith(zone.ID),
                        ChildNodesCount = 5,
                        Id = zone.ID,
                        ImageKey = ACCESS_ZONE_IMAGE_KEY,
                        ViewType = typeof(IAccessZoneTreeNodeView),
                        ParentIdentity = accessControllerId
                    }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the array built in the constructor, the same instance on every call.
            return _usedNodeImages;
        }

        public override short SystemObjectCode => 1030;

        /// <summary>
        /// Evaluated on each read: asks the system parameters service for the navigation tree sort
        /// field and is true only when that field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }

        #region IRootAccessControllerZonesTreeNodeViewEvents members

        /// <summary>
        /// Hides the base View with a typed one; the getter casts, so a base view of any other type
        /// throws.
        /// </summary>
        public new IRootAccessControllerZonesTreeNodeView View
        {
            get => (IRootAccessControllerZonesTreeNodeView)base.View;
            set => base.View = value;
        }

        #endregion IRootAccessControllerZonesTreeNodeViewEvents members

        #region IRootAccessControllerZonesTreeNodeViewPresenter members

        /// <summary>
        /// Asks the current state to refresh from the datasource before returning NodeData, so the
        /// caller gets the refreshed value.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion IRootAccessControllerZonesTreeNodeViewPresenter members

        #region IRootAccessControllerZonesTreeNodeViewPresenterActions members

        public void OnShowOccupancyAccessZone()
        {
            var accessControllerId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The occupancy list presenter is created with the controller id as text for its key.
            var accessZonesListViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessZoneOccupancyListViewPresenter>(accessControllerId.ToString());

            accessZonesListViewPresenter.ShowDialog(result =>
            {
            });
        }

        #endregion IRootAccessControllerZonesTreeNodeViewPresenterActions members

        #region IRootAccessControllerZonesTreeNodeViewPresenterCommandStates members

        /// <summary>
        /// Set to Enabled at construction; the state query returns it only to administrators when
        /// zones exist.
        /// </summary>
        public CommandState ShowOccupancyAccessZoneCommandState { get; set; }
        #endregion IRootAccessControllerZonesTreeNodeViewPresenterCommandStates members
    }
}
