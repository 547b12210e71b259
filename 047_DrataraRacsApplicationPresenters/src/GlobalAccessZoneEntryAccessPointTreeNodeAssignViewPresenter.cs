/*
 * Shows one tree node for an access point assigned as an entry point of a global access zone.
 * GetNodeDataFromDatasource reads the node and parent IDs from the view, loads the access point
 * through the access point proxy service and builds NodeData. It also caches the parent zone ID in
 * _parentId, which RemoveSelectedRowAssignFromDatasource later uses as the zone to detach the
 * point from. ShowDocumentView opens the access point's master-details view. Service errors are
 * caught and kept in LastException, and each data method reports the outcome as a result value
 * instead of throwing.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Commands.CommandManager;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GlobalAccessZoneEntryAccessPointTreeNodeAssignViewPresenter :
        TreeNodeAssignViewPresenter<IGlobalAccessZoneEntryAccessPointTreeNodeAssignView>,
        IGlobalAccessZoneEntryAccessPointTreeNodeAssignViewPresenter, IGlobalAccessZoneEntryAccessPointTreeNodeAssignViewEvents
    {
        #region Fields

        /// <summary>
        /// The same key is registered in _usedNodeImages and set as NodeData.ImageKey, which is how
        /// the node is paired with its icon.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";

        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Holds the access point from the last lookup, or null when that lookup found no record.
        /// </summary>
        private AccessPoint _accessPoint;
        /// <summary>
        /// Stays 0 until GetNodeDataFromDatasource has run, so
        /// RemoveSelectedRowAssignFromDatasource relies on that call having happened first.
        /// </summary>
        private int _parentId;

        #endregion

        public GlobalAccessZoneEntryAccessPointTreeNodeAssignViewPresenter(IServiceProvider services,
            string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // The icon is looked up by the SimpleAccessPoint system object code.
                    Image = (System.Drawing.Image) GetSystemImageService()
                        .GetRasterSystemObjectImage((short) SystemObjectCodes.SimpleAccessPoint),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                }
            };
        }

        #region TreeNodeViewPresenter Members

        /// <summary>
        /// Resolves the open action by its numeric ID from GlobalAccessZoneCommands through the
        /// shared command manager.
        /// </summary>
        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)GlobalAccessZoneCommands.OpenEntryAccessPoint);
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager =Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)GlobalAccessZoneCommands.RemoveEntryAccessPointAssign);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                var nodeObjectId = ((int) View.GetNodeId());
                // The parent ID is cached before the lookup, so it is kept even when the access
                // point turns out not to exist.
                _parentId = ((int)View.GetParentNodeId());

                _accessPoint = accessPointService.GetListItemById(nodeObjectId);
                // A null lookup leaves NodeData unchanged and reports RecordNotExist instead of
                // failing.
                if (_accessPoint != null)
                {
                    // ChildNodesCount is fixed at 0 because an assigned access point is a leaf.
                    // The caption is built by PrefixWith from the name and ID, and ParentIdentity
                    // comes from the view's parent node.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessPoint.Name.PrefixWith(_accessPoint.ID),
                        ChildNodesCount = 0,
                        Id = _accessPoint.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IGlobalAccessZoneEntryAccessPointTreeNodeAssignView),
                        ParentIdentity = _parentId,
                    };
                    return GetDataFromDatasourceResult.Succeeded;
                }

                return GetDataFromDatasourceResult.RecordNotExist;
            }
            catch (System.Exception ex)
            {
                // The exception is stored for the caller rather than rethrown, and Failed is
                // returned in its place.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Left empty because this leaf node never gets children.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoad = Services.GetService<IViewLoader>();
            var confirmationText =
                RemoveAssignedObjectConfirmMessagesLocalization
                    .RemoveAssignedZoneEntryPointConfirmation;
            // Only a confirmed dialog gives Yes; any other answer maps to No.
            if (viewLoad.QueryConfirmation(confirmationText, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IGlobalAccessZoneProxyService>();
            try
            {
                // The node ID is the access point, and the zone is the parent ID cached by
                // GetNodeDataFromDatasource.
                var accessPointId = ((int)View.GetNodeId());
                var globalAccessZoneid = _parentId;
                var globalAccessZone = service.GetById(globalAccessZoneid);
                globalAccessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                // A one-element array removes just this point, and the EntryAccessPoint type
                // limits the removal to the entry-point assignment.
                service.RemoveAssignToPoint(globalAccessZoneid, new []{accessPointId},
                    GlobalAccessZonePointType.EntryAccessPoint);

                return RemoveSelectedRowAssignFromDatasourceResult.Succeeded;
            }
            catch (System.Exception e)
            {
                LastException = e;
                return RemoveSelectedRowAssignFromDatasourceResult.Failed;
            }
        }

        public override void ShowDocumentView()
        {
            var objectId = ((int)View.GetNodeId());
            var presenterManager =
                Services.GetService<IViewPresenterManager>();
            // Reuses the presenter registered under the ID string and creates one only when none
            // is returned.
            var gotAccessPointMasterDetailsViewPresenter =
                presenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(
                    objectId.ToString()) ??
                presenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(objectId.ToString());
            var serverProxy =
                Services.GetService<IServerProxy>();
            var accessPointService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                // If no record is found, reading accessPoint.Name throws, and that exception ends
                // up in the catch below like any service error.
                var accessPoint = accessPointService.GetListItemById(objectId);
                gotAccessPointMasterDetailsViewPresenter.ShowView(ShowMode.Default,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.ShowDataById,
                        Id = objectId,
                        Caption = accessPoint.Name
                    });
            }
            catch (System.Exception ex)
            {
                // Nothing is rethrown, so a failure leaves the document view unopened and is
                // visible only through LastException.
                LastException = ex;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public IGlobalAccessZoneEntryAccessPointTreeNodeAssignView View
        {
            get { return (IGlobalAccessZoneEntryAccessPointTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source, then returns NodeData as it
        /// stands after that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        /// <summary>
        /// Reports the global access zone's object code, not the access point's.
        /// </summary>
        public override short SystemObjectCode => (short) CommonSystemObjectCodes.GlobalAccessZone;

        #endregion
    }
}
