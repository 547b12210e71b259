using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core.MessageService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{

    /// <summary>
    /// Presenter for Access Point TreeNode View.
    /// </summary>
    public class PerimeterZoneAccessPointTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IPerimeterZoneAccessPointTreeNodeAssignView>,
                                                              IPerimeterZoneAccessPointTreeNodeAssignViewPresenter, IPerimeterZoneAccessPointTreeNodeAssignViewEvents
    {
        /// <summary>
        /// Image key for Access Zone Node Image.
        /// </summary>
        private const string ACCESS_ZONE_IMAGE_KEY = "access_zone";


        /// <summary>
        /// Image key for Access Point Shortcut Node Image.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";


        /// <summary>
        /// Image key for Access Zone Node Image.
        /// </summary>
        private const string ACCESS_ZONE_ASSIGNED_IMAGE_KEY = "access_zone";


        /// <summary>
        /// Node used images.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;


        /// <summary>
        /// Current Access Point Master Details View element loaded by Access Zone.
        /// </summary>
        private AccessPoint _accessPoint;


        /// <summary>
        /// Parent node identitifer of current presenter.
        /// </summary>
        private int _parentId;

        /// <summary>
        /// Initializes new instance of <see cref="PerimeterZoneAccessPointTreeNodeAssignViewPresenter"/> class.
        /// </summary>
        /// <param name="services"></param>
        /// <param name="viewRunParameters"></param>
        public PerimeterZoneAccessPointTreeNodeAssignViewPresenter(IServiceProvider services, 
                                                                   string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The presenter offers the tree three images. The access-zone image is registered
            // under two constants that share the same key text, so both entries carry an identical
            // key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObject.AccessZone),
                    Key = ACCESS_ZONE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObject.AccessPoint),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObject.AccessZone),
                    Key = ACCESS_ZONE_ASSIGNED_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// Provides for derived classes to override command for opening current document.
        /// </summary>
        /// <returns>
        /// Command for opening current view document.
        /// </returns>
        protected override ICommand GetOpenCommand()
        {
            // The command manager is resolved on each call rather than cached, so the command
            // comes from whatever manager the service provider currently holds.
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            // Opening this node opens the access point, not the zone it is assigned to.
            return commandManager.GetCommand((int)SystemCommand.AccessPointOpen);
        }

        /// <summary>
        /// Provides for derived classes to override command for removing assignment with current document.
        /// </summary>
        /// <returns>
        /// Command for removing assignment with current view document.
        /// </returns>
        protected override ICommand GetRemoveAssignCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            // The remove command is the zone-level remove-assign command, so removal is driven
            // through the parent zone's assignment.
            return commandManager.GetCommand((int)SystemCommand.AccessZoneRemoveAssign);
        }

        /// <summary>
        /// Gets node data from datasource.
        /// </summary>
        /// <returns>Node data.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The service handle is named for zones, but it is the access point proxy that
            // supplies this node's data.
            var serverProxy = Services.GetService<IServerProxy>();
            var zoneProxy = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                var id = (int)View.GetNodeId();
                // The parent id is cached here. Both the confirmation message and the removal read
                // it later, so this method must run before either, or both will see zero.
                _parentId = (int)View.GetParentNodeId();
                // The access point is kept in a field so the confirmation dialog can tell which
                // kind of assignment is being removed without another server call.
                _accessPoint = zoneProxy.GetListItemById(id);


                // A missing access point is reported as not loaded rather than as an error, and
                // the node data stays unchanged.
                if (_accessPoint != null)
                {
                    // The node is always a leaf with no children, which matches the empty
                    // AddChildNodeAndSelectIt. Its identity pairs the access point ID with the
                    // parent zone ID, so the same point can appear under several zones.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessPoint.Name.PrefixWith(_accessPoint.ID),
                        ChildNodesCount = 0,
                        Id = _accessPoint.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IPerimeterZoneAccessPointTreeNodeAssignView),
                        ParentIdentity = _parentId
                    };
                    return GetDataFromDatasourceResult.Success;
                }
                else
                {
                    return GetDataFromDatasourceResult.CanceledOrObjustNotLoaded;
                }
            }
            catch (Exception exception)
            {
                // Failures are not rethrown. The exception is kept in LastException and the caller
                // only sees the Error result.
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }
        /// <summary>
        /// Provides a statement for carrying out the adding of a new child node and placing it in selected state.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        { }

        /// <summary>
        /// Shows the modal accept removing assign message.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if accept removing assign dialog has been  accpeted; otherwise <c>false</c>.
        /// </returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // The entry-point wording is the default. It is used whenever the point is not the
            // parent zone's exit, including when no access point was loaded.
            var msg = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneEntryPointConfirmation;

            // The null-conditional makes a missing access point compare as not equal, so the
            // entry-point message is kept in that case.
            if (_accessPoint?.ExitFromPerimeterZoneID == _parentId)
                msg = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneExitPointConfirmation;

            // Only an explicit yes maps to Accept; closing or declining the dialog maps to Cancel.
            return viewLoader.QueryConfirmation(msg,
                                                StandardMessageBoxTitles.Confirmation)
                              ? AcceptQueryMessageDialogResult.Accept
                              : AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// Removes selected row assign from datasource.
        /// </summary>
        /// <returns>
        /// Rmoving remove row assign from datasource result.
        /// </returns>
        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var perimeterZoneProxy = serverProxy.GetService<IPerimeterZoneProxyService>();
            var accessPointService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                // Both entities are fetched fresh by full id, not taken from the cached list item,
                // so the checks below use current server state.
                var accessPointId = (int)View.GetNodeId();
                // The zone id comes from the value cached when the node data was loaded.
                var perimeterZoneId = _parentId;
                var accessPoint = accessPointService.GetById(accessPointId);
                var perimeterZone = perimeterZoneProxy.GetById(perimeterZoneId);

                // The operator is stamped on the zone before the remove call, so the update
                // records who made it. With no current operator this throws and the method returns
                // Error.
                perimeterZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;


                // The roles are tested in a fixed order: entry, then exit, then internal. Only the
                // first matching role is removed, even if the point holds more than one role for
                // this zone.
                if (accessPoint.EntryToPerimeterZoneID.HasValue
                    && accessPoint.EntryToPerimeterZoneID.Value == perimeterZone.ID)
                {
                    perimeterZoneProxy.RemoveAssignedEntryPoint(perimeterZone, accessPointId);
                }
                else if (accessPoint.ExitFromPerimeterZoneID.HasValue
                         && accessPoint.ExitFromPerimeterZoneID.Value == perimeterZone.ID)

                {
                    perimeterZoneProxy.RemoveAssignedExitPoint(perimeterZone, accessPointId);
                }

                else if (accessPoint.InternalForPerimeterZoneID.HasValue
                         && accessPoint.InternalForPerimeterZoneID.Value == perimeterZone.ID)
                {
                    perimeterZoneProxy.RemoveAssignedInternalPoint(perimeterZone, accessPointId);
                }


                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }


        /// <summary>
        /// Shows the document view.
        /// </summary>
        public override void ShowDocumentView()
        {
            // The presenter is looked up by the access point id as a string, so a detail view
            // already open for this point is reused instead of a second one being created.
            var id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var documentPresenter = viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(id.ToString())
                                    ?? viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(id.ToString());

            // Presenter lookup and creation happen outside the try block, so failures there reach
            // the caller. Only loading and showing the view are caught.
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointProxy = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                // If no list item is found, reading its Name throws. That exception is stored and
                // no view opens.
                var accessPoint = accessPointProxy.GetListItemById(id);

                // The view opens read-only, in Reader mode, as an independent window captioned
                // with the access point name.
                documentPresenter.ShowView(ShowMode.IndependentView,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.Reader,
                        Id = id,
                        Caption = accessPoint.Name
                    });

            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Gets node used images.
        /// </summary>
        /// <returns>Node images.</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // The same array instance is returned on every call.
            return _usedNodeImages;
        }


        /// <summary>
        /// Gets or sets the View.
        /// </summary>
        /// <value>
        /// The View.
        /// </value>
        public new IPerimeterZoneAccessPointTreeNodeAssignView View
        {
            // The cast assumes the base view was set through this property or with this interface
            // type. Any other view type throws here.
            get { return (IPerimeterZoneAccessPointTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Gets the node data.
        /// </summary>
        /// <returns></returns>
        public TreeNodeData GetNodeData()
        {
            // The state is refreshed from the data source first, so the returned data reflects the
            // latest load.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }


        /// <summary>
        /// Gets system object code for each realization of ISystemObject.
        /// </summary>
        public override short SystemObjectCode { get { return 1092; } }
    }
}
