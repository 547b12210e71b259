/*
 * Presents the root node that lists an organization's fingerprint devices and lets the operator
 * assign more. The constructor sets the assign command to Enabled, binds it to the command
 * manager's AssignFingerprintDevices command, creates the assigning state and builds the node
 * images. Command execution is forwarded to the current state, and the assigning state calls back
 * into this class to show the modal dialog, load child nodes and report errors. Data loads go
 * through the server proxy's organizations service. Failures are stored in LastException rather
 * than thrown, so ShowAssigningError can report them later.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Commands.CommandManager;

using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Logging;

using Dratara.Domain.Core;

using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;

using Dratara.Racs.Application.Services.Data;

using Dratara.Application.Views.TreeView.Core;

using Dratara.Application.Views.TreeView.Common;

using Dratara.Racs.Application.Views.TreeView;

using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

using Dratara.Application.Presenters.Core;

using Dratara.Application.Presenters.TreeView.Core;

using Dratara.Application.Presenters.StandardView.Core;

using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Views.TreeView.Core.TreeNode;

using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationFingerprintDevicesTreeNodeViewPresenter :
               RootTreeNodeViewPresenter<IRootOrganizationFingerprintDevicesTreeNodeView>,
               IRootOrganizationFingerprintDevicesTreeNodeViewPresenter, IRootOrganizationFingerprintDevicesTreeNodeViewEvents
    {
        #region Constructor
        public RootOrganizationFingerprintDevicesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // These run after the base constructor, so the command state exists before the command
            // is bound and its state is queried.
            InitCommandStates();
            BindCommands();
            CreateStates();
            // Both entries use the same system image and differ only by key; GetUsedNodeImages
            // returns this array.
            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.OrganizationFingerprintDevice),
                                      Key = FINGERPRINT_DEVICE_FOLDER_IMAGE_KEY
                                  },
                                  new TreeNodeImage
                                  {
                                      Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.OrganizationFingerprintDevice),
                                      Key = FINGERPRINT_DEVICE_ASSIGN_IMAGE_KEY
                                  }
                              };
        }
        #endregion

        #region Инициализации
        private void InitCommandStates()
        {
            AssignFingerprintDevicesCommandState = CommandState.Enabled;
        }
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            var assignFingerprintDevicesCommand = commandManager.GetCommand((short)SystemCommands.AssignFingerprintDevices);
            // The execute handler routes the command into the state machine, and the query handler
            // reports the stored command state, which the idle state may have set to Disabled.
            CommandTargetBindings.AddBinding(assignFingerprintDevicesCommand, AssignFingerprintDevicesCommandExecuteHandler, AssignFingerprintDevicesCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignFingerprintDevicesCommand);
        }

        /// <summary>
        /// Only states implementing the fingerprint-devices state interface can take this command;
        /// with any other current state the as-cast yields null and the call throws.
        /// </summary>
        private void AssignFingerprintDevicesCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootOrganizationFingerprintDevicesTreeNodeViewEvents)(CurrentState as IRootOrganizationFingerprintDevicesTreeNodeViewState)).OnAssignFingerprintDevicesCommand();
            // Marking the event handled tells the command infrastructure this target processed it.
            e.Handled = true;
        }
        private void AssignFingerprintDevicesCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignFingerprintDevicesCommandState;
            e.Handled = true;
        }
        private void CreateStates()
        {
            // The presenter itself serves as FSM, actions and command states for the new state,
            // which is why it is passed three times.
            StateAssigningFingerprintDevices = CreateOrganizationAssignFingerprintDeviceViewState();
        }
        private IRootTreeNodeViewState CreateOrganizationAssignFingerprintDeviceViewState()
        {
            return new RootOrganizationFingerprintDevicesTreeNodeViewAssigningFingerprintDeviceState(this, this, this);
        }
        #endregion

        #region Реализация виртуальных методов
        /// <summary>
        /// Supplies the idle state that adds admin-scope gating of the assign command.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationFingerprintDevicesTreeNodeViewIdleState(this, this, this);
        }
        /// <summary>
        /// Fills NodeData for this folder node from the organization id the view holds. A null
        /// device list counts as zero children. Any exception is kept in LastException and turned
        /// into Error, so callers must check the result.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var routeId = (int) ((IBaseTreeNodeView) View).GetNodeId();
                var organizationFingerprintDevices = racsOrganizationsService.GetFingerprintDevices(routeId);
                NodeData = new TreeNodeData
                           {
                               Caption = SystemObjectNames.FingerprintDevicePlural,
                               ChildNodesCount = organizationFingerprintDevices == null ? 0 : organizationFingerprintDevices.Count,
                               Id = routeId,
                               ImageKey = FINGERPRINT_DEVICE_FOLDER_IMAGE_KEY,
                               ViewType = typeof(IRootOrganizationFingerprintDevicesTreeNodeView)
                           };
                return GetDataFromDatasourceResult.NoError;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }
        /// <summary>
        /// Adding is not offered on this node; devices arrive only through the assign dialog.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Builds NodeData for the single device row whose id is LastAddedRowId, set by
        /// ShowModalAssigningFingerprintDevicesView, and then lets the base add and select it. If
        /// the lookup or mapping throws, the exception is kept in LastException, the base call is
        /// skipped and nothing is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var organizationFingerprintDevice = racsOrganizationsService.GetOrganizationFingerprintDeviceById(LastAddedRowId);
                NodeData = new TreeNodeData
                           {
                               Caption = organizationFingerprintDevice.FingerprintDevice.Name.PrefixWith(organizationFingerprintDevice.ID),
                               ChildNodesCount = 0,
                               Id = organizationFingerprintDevice.ID,
                               ImageKey = FINGERPRINT_DEVICE_FOLDER_IMAGE_KEY,
                               ViewType = typeof(IFingerprintDeviceTreeNodeView),
                               ParentIdentity = organizationFingerprintDevice.OrganizationID
                           };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// This node has no document view, so the request does nothing.
        /// </summary>
        public override void ShowDocumentView()
        {
        }
        /// <summary>
        /// Maps each link row of the organization to a leaf child node. The node Id is the link row
        /// ID, the caption is built from the device name and FingerprintDeviceID, and
        /// ParentIdentity is the organization id. Three rows yield three child nodes, each with
        /// ChildNodesCount 0. Exceptions go to LastException and give Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                int organizationId = (int)((IBaseTreeNodeView)View).GetNodeId();
                List<OrganizationFingerprintDevice> organizationFingerprintDevices = racsOrganizationsService.GetFingerprintDevices(organizationId).ToList();
                ChildNodesData = organizationFingerprintDevices.ConvertAll(
                                    organizationFingerprintDevice => new TreeNodeData
                                                                     {
                                                                         Caption = organizationFingerprintDevice.FingerprintDevice.Name.PrefixWith(organizationFingerprintDevice.FingerprintDeviceID),
                                                                         ChildNodesCount = 0,
                                                                         Id = organizationFingerprintDevice.ID,
                                                                         ImageKey = FINGERPRINT_DEVICE_ASSIGN_IMAGE_KEY,
                                                                         ViewType = typeof(IOrganizationFingerprintDeviceTreeNodeAssignView),
                                                                         ParentIdentity = organizationId
                                                                     }).ToArray();
                return GetDataFromDatasourceResult.NoError;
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

        #region Реализация интерфейса IRootOrganizationFingerprintDevicesTreeNodeViewPresenter
        /// <summary>
        /// Narrows the base view to this node's view type; a base view of another type makes the
        /// getter throw InvalidCastException.
        /// </summary>
        public IRootOrganizationFingerprintDevicesTreeNodeView View
        {
            get
            {
                return (IRootOrganizationFingerprintDevicesTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }
        /// <summary>
        /// Asks the current state to refresh from the datasource first, so the returned NodeData
        /// reflects that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }
        /// <summary>
        /// Reports the organization object code for this node.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short) SystemObjects.Organization; }
        }
        public void OnAssignFingerprintDevicesCommand()
        {
            ((IRootOrganizationFingerprintDevicesTreeNodeViewEvents)(CurrentState as IRootOrganizationFingerprintDevicesTreeNodeViewState)).OnAssignFingerprintDevicesCommand();
        }
        /// <summary>
        /// The node id is used both as the key for the dialog presenter instance and as the Id
        /// parameter. The result comes from AssignDialogResultCallback, so it is current only if
        /// ShowDialog invokes the callback before returning; otherwise the value from an earlier
        /// call or the default is returned. On success the final assigned row id becomes
        /// LastAddedRowId, and an empty AssignedRowIds list makes Last throw.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningFingerprintDevicesView()
        {
            var viewId = (int)((IBaseTreeNodeView)View).GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IOrganizationFingerprintDeviceAssignViewPresenter>(viewId.ToString());
            presenter.ShowDialog(AssignDialogResultCallback,
                                 new AssignViewParameters
                                 {
                                     Id = viewId
                                 }, null);
            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
                LastAddedRowId = presenter.AssignedRowIds.Last();
            }
            return _modalAssignViewResult;
        }
        /// <summary>
        /// Unboxes the dialog result; an object that is not an AssignViewDialogResult throws
        /// InvalidCastException.
        /// </summary>
        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult) result;
        }
        /// <summary>
        /// Combines the standard assigning-error text with the stored LastException and shows it
        /// through the parent tree view.
        /// </summary>
        public void ShowAssigningError()
        {
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }
        #endregion

        #region Реализация свойств интерфейса IRootOrganizationFingerprintDevicesTreeNodeViewPresenter
        /// <summary>
        /// Read by the state query handler and changed by the idle state.
        /// </summary>
        public CommandState AssignFingerprintDevicesCommandState { get; set; }
        public IRootTreeNodeViewState StateAssigningFingerprintDevices { get; private set; }
        #endregion

        #region Поля
        private const string FINGERPRINT_DEVICE_FOLDER_IMAGE_KEY = "fingerprint";
        private const string FINGERPRINT_DEVICE_ASSIGN_IMAGE_KEY = "fingerprint";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AssignDialogResultCallback and read right after ShowDialog returns.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        #endregion

        #region Реализации виртуальных свойств
        /// <summary>
        /// Queries the server on every read; children are sorted by caption only when the
        /// navigation tree sort parameter is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField navigationTreeSortProperty = systemParametersService.GetNavigationTreeSortByField();
                return navigationTreeSortProperty == SortByField.Name;
            }
        }
        #endregion
    }
}
