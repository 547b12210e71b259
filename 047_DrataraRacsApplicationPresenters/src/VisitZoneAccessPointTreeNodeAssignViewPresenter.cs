/*
 * Shows one tree node for an access point assigned to a visit zone. GetNodeDataFromDatasource
 * reads the node and parent IDs from the view, loads the access point through the access point
 * proxy service, builds NodeData and caches the visit zone ID in _parentId. Two later steps read
 * that cached ID: ReadCurrentOperatorNodeAccessLevel, which decides whether the operator may edit
 * the node, and RemoveSelectedRowAssignFromDatasource, which loads the visit zone and detaches the
 * point. ShowDocumentView opens the access point's master-details view. Errors are caught into
 * LastException and reported as result values rather than thrown.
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
    public class VisitZoneAccessPointTreeNodeAssignViewPresenter :
        TreeNodeAssignViewPresenter<IVisitZoneAccessPointTreeNodeAssignView>,
        IVisitZoneAccessPointTreeNodeAssignViewPresenter, IVisitZoneAccessPointTreeNodeAssignViewEvents
    {
        #region Fields

        private const string ACCESS_ZONE_IMAGE_KEY = "access_zone";
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";
        private const string ACCESS_ZONE_ASSIGNED_IMAGE_KEY = "access_zone";

        /// <summary>
        /// Filled once in the constructor and returned as the same array by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Holds the access point from the last lookup, or null when no record was found.
        /// </summary>
        private AccessPoint _accessPoint;
        /// <summary>
        /// Stays 0 until GetNodeDataFromDatasource runs. Access checks and removal both read it, so
        /// they rely on that call happening first.
        /// </summary>
        private int _parentId;

        #endregion

        public VisitZoneAccessPointTreeNodeAssignViewPresenter(IServiceProvider services,
            string viewRunParameters) : base(services, viewRunParameters)
        {
            // Three icons are registered, each drawn from a system object code, while NodeData
            // itself uses only the access point key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService()
                        .GetRasterSystemObjectImage((short) SystemObjectCodes.AccessZone),
                    Key = ACCESS_ZONE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService()
                        .GetRasterSystemObjectImage((short) SystemObjectCodes.SimpleAccessPoint),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService()
                        .GetRasterSystemObjectImage((short) SystemObjectCodes.AccessZone),
                    Key = ACCESS_ZONE_ASSIGNED_IMAGE_KEY
                }
            };
        }

        #region TreeNodeViewPresenter Members

        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // The open action comes from SecurityControlCommands, while the remove action below
            // comes from VisitZoneCommands.
            return commandManager.GetCommand((short) SecurityControlCommands.OpenAccessPoint); ;
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short) VisitZoneCommands.RemoveAccessPointAssign);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                var nodeObjectId = ((int) View.GetNodeId());
                // Cached before the lookup, so the visit zone ID is kept even when the access
                // point is missing.
                _parentId = ((int)View.GetParentNodeId());

                _accessPoint = accessPointService.GetListItemById(nodeObjectId);
                // A null lookup leaves NodeData unchanged and reports RecordNotExist.
                if (_accessPoint != null)
                {
                    // The node is a leaf with ChildNodesCount 0. The caption is built by
                    // PrefixWith from the name and ID, and ParentIdentity is the cached visit zone
                    // ID.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessPoint.Name.PrefixWith(_accessPoint.ID),
                        ChildNodesCount = 0,
                        Id = _accessPoint.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IVisitZoneAccessPointTreeNodeAssignView),
                        ParentIdentity = _parentId,
                    };
                    return GetDataFromDatasourceResult.Succeeded;
                }

                return GetDataFromDatasourceResult.RecordNotExist;
            }
            catch (System.Exception ex)
            {
                // The exception is kept for the caller, and Failed is returned instead of
                // throwing.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Sets HasCurrentOperatorNodeReadWriteAccessLevel in three cases. With no operator it is
        /// false, and with Scope 0 it is true. Any other scope asks the service; for example, an
        /// operator with ScopeIdentity 7 on a node whose parent is 15 calls
        /// HasOrganizationSufficientAccessLevel(7, 15). Nothing here catches service errors.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var visitZoneService = serverProxy.GetService<IVisitZoneProxyService>();
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == 0)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel =
                    visitZoneService.HasOrganizationSufficientAccessLevel((int) CurrentOperator.ScopeIdentity, _parentId);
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
                    .RemoveAssignedAccessPointConfirmation;
            // Only a confirmed dialog gives Yes; any other answer maps to No.
            if (viewLoad.QueryConfirmation(confirmationText, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IVisitZoneProxyService>();
            try
            {
                var accessPointId = ((int)View.GetNodeId());

                // The visit zone is loaded by the cached parent ID, and the current operator is
                // stamped as its updater. The whole object, not just its ID, is then passed to
                // RemoveAssignedPoint. A null operator or zone throws here and ends as Failed.
                var visitZone = service.GetById(_parentId);
                visitZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                service.RemoveAssignedPoint(visitZone, accessPointId);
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
                // If no record is found, reading accessPoint.Name throws, and that exception is
                // caught below like a service error.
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
                // Nothing is rethrown, so a failure leaves the view unopened and is visible only
                // through LastException.
                LastException = ex;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public IVisitZoneAccessPointTreeNodeAssignView View
        {
            get { return (IVisitZoneAccessPointTreeNodeAssignView)base.View; }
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
        /// Reports the visit zone's object code, not the access point's.
        /// </summary>
        public override short SystemObjectCode => (short) CommonSystemObjectCodes.VisitZone;

        #endregion
    }
}
