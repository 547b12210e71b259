/*
 * Presents a tree node that shows an access point assigned under an access zone. The node id is
 * the access point and the parent node id is the zone. GetNodeDataFromDatasource caches the access
 * point and the zone id, and the access-level check, the removal confirmation and
 * ShowDocumentView's siblings rely on that cache, so loading should happen first. Removal looks up
 * fresh entities and detaches the point as an entry, exit or internal point, depending on which
 * link points at the zone. Opening the document shows the access point's master-details view
 * modally, reusing a presenter already registered under the same id.
 */
using System;
using System.Drawing;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneAccessPointTreeNodeAssignViewPresenter :

        TreeNodeAssignViewPresenter<IAccessZoneAccessPointTreeNodeAssignView>,
        IAccessZoneAccessPointTreeNodeAssignViewPresenter, IAccessZoneAccessPointTreeNodeAssignViewEvents


    {
        private const string ACCESS_ZONE_IMAGE_KEY = "access_zone";
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";
        private const string ACCESS_ZONE_ASSIGNED_IMAGE_KEY = "access_zone";

        /// <summary>
        /// Built once in the constructor and returned as-is by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Cached list item from the last successful node load; null before loading or after a
        /// not-found result.
        /// </summary>
        private AccessPoint _accessPoint;
        /// <summary>
        /// Zone id taken from the parent node; it stays 0 until a node load has run.
        /// </summary>
        private int _parentId;


        public AccessZoneAccessPointTreeNodeAssignViewPresenter(IServiceProvider services, String viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1030), Key = ACCESS_ZONE_IMAGE_KEY},
                new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1031), Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY},
                new TreeNodeImage{Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1030), Key = ACCESS_ZONE_ASSIGNED_IMAGE_KEY}
            };
        }



        /// <summary>
        /// The open command is looked up from the command manager by its code on every call.
        /// </summary>
        protected override Dratara.Application.Commands.ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(1087);
        }
        /// <summary>
        /// Like GetOpenCommand, the remove-assignment command is resolved fresh on each call.
        /// </summary>
        protected override Dratara.Application.Commands.ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(1051);
        }



        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var accessPointProxyService = proxy.GetService<IAccessPointProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                // Set before the lookup, so the zone id is cached even when the point is not
                // found.
                _parentId = (int)View.GetParentNodeId();
                _accessPoint = accessPointProxyService.GetListItemById(nodeId);
                // A null lookup result is reported as NotFound instead of an error.
                if (_accessPoint != null)
                {
                    // The node is a leaf: ChildNodesCount is 0 and ParentIdentity links it to the
                    // zone node.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessPoint.Name.PrefixWith(_accessPoint.ID),
                        ChildNodesCount = 0,
                        Id = _accessPoint.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof (IAccessZoneAccessPointTreeNodeAssignView),
                        ParentIdentity = _parentId
                    };
                    return GetDataFromDatasourceResult.Successful;
                }
                return GetDataFromDatasourceResult.NotFound;
            }
            catch (Exception ex)
            {
                // Failures, including a failing id cast or proxy call, are stored in LastException
                // and reported as Error instead of being rethrown.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var proxy = Services.GetService<IServerProxy>();
            var accessZoneProxyService = proxy.GetService<IAccessZoneProxyService>();

            // With no operator, write access is denied; Scope 0 grants it without calling the
            // server because of the || short-circuit; otherwise the server checks the operator's
            // scope organization against the cached zone id.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = CurrentOperator.Scope == 0 ||
                                                             accessZoneProxyService.HasOrganizationSufficeintAccessLevel(
                                                                 CurrentOperator.ScopeIdentity.Value, _parentId);
        }
        /// <summary>
        /// Left empty because an access point node never gets child nodes.
        /// </summary>
        public override void AddChildNodeAndSelectIt() { }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // The entry-point text is the default; only a cached point whose ExitFromID equals the
            // zone switches to the exit text, so a null cache also keeps the entry text.
            var confirmMessage = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneEntryPointConfirmation;

            if (_accessPoint != null && _accessPoint.ExitFromID == _parentId)
                confirmMessage = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneExitPointConfirmation;

            // A true answer from QueryConfirmation maps to Accept, and anything else maps to
            // Cancel.
            if (viewLoader.QueryConfirmation(confirmMessage, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accept;

            return AcceptQueryMessageDialogResult.Cancel;
        }
        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var accessZoneProxyService = proxy.GetService<IAccessZoneProxyService>();
            var accessPointProxyService = proxy.GetService<IAccessPointProxyService>();

            try
            {
                var apId = (int)View.GetNodeId();
                var zoneId = _parentId;

                // Full entities are fetched here instead of using the cached list item, because
                // the removal calls take the zone entity.
                var accessPoint = accessPointProxyService.GetById(apId);
                var accessZone = accessZoneProxyService.GetById(zoneId);
                // The operator is stamped on the zone before any removal call sends it to the
                // server.
                accessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // The links are checked in the order entry, exit, internal, and the first match
                // decides; if none matches, no removal call is made and the result is still
                // Successful.
                if (accessPoint.EntryToID.HasValue && accessPoint.EntryToID.Value == accessZone.ID)
                    accessZoneProxyService.RemoveAssignedEntryPoint(accessZone, apId);

                else if (accessPoint.ExitFromID.HasValue && accessPoint.ExitFromID.Value == accessZone.ID)
                    accessZoneProxyService.RemoveAssignedExitPoint(accessZone, apId);

                else if (accessPoint.InternalForID.HasValue && accessPoint.InternalForID.Value == accessZone.ID)
                    accessZoneProxyService.RemoveAssignedInternalPoint(accessZone, apId);

                return RemoveSelectedRowAssignFromDatasourceResult.Successful;
            }
            catch (Exception ex)
            {
                // Errors from fetching or removing are kept in LastException and reported as an
                // Error result.
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }
        public override void ShowDocumentView()
        {
            var documentId = (int)View.GetNodeId();

            // Presenters are keyed by the access point id as a string, so opening the same point
            // twice reuses one instance; this lookup and creation happen outside the try.
            var presenterId = documentId;
            var managerService = Services.GetService<IViewPresenterManager>();
            var presenter = managerService.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(presenterId.ToString()) ??
                            managerService.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(presenterId.ToString());

            var proxy = Services.GetService<IServerProxy>();
            var accessPointProxyService = proxy.GetService<IAccessPointProxyService>();
            try
            {
                // The list item supplies only the caption; if fetching it or showing the view
                // throws, the exception goes into LastException and no view appears.
                var obj = accessPointProxyService.GetListItemById(documentId);
                presenter.ShowView(ShowMode.ShowModally, new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.ById,
                    Id = documentId,
                    Caption = obj.Name
                }, null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() { throw new NotImplementedException(); }
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }




        public IAccessZoneAccessPointTreeNodeAssignView View
        {
            // Re-types the base view to the assign-view interface; the setter passes the value
            // straight through.
            get { return (IAccessZoneAccessPointTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }
        public TreeNodeData GetNodeData()
        {
            // The current state reloads from the datasource first, so the returned NodeData
            // reflects that refresh.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        public override short SystemObjectCode => 1030;

    }
}
