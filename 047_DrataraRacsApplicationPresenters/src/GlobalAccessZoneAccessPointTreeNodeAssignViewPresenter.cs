/*
 * Presents one access point as a leaf shortcut node under an access zone, with commands to open
 * the point and remove its assignment, a check of the operator's access level, and an edit
 * document. GetNodeDataFromDatasource loads the point's list item and keeps both that item and the
 * parent zone id. The access check, the removal confirmation and the removal itself all read those
 * kept values, so node data should be loaded first. Removal fetches the full point and zone and
 * picks entry, exit or internal removal by which of the point's zone links equals the zone's id.
 * Proxy exceptions in the loading, removal and document methods are kept in LastException.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GlobalAccessZoneAccessPointTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IGlobalAccessZoneAccessPointTreeNodeAssignView>, IGlobalAccessZoneAccessPointTreeNodeAssignViewPresenter
    {
        #region Constructors
        public GlobalAccessZoneAccessPointTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The zone keys use the access zone image and the shortcut key uses the access point
            // image; this node uses the shortcut key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) this.GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessZone),
                    Key = ACCESS_ZONE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) this.GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessPoint),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) this.GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessZone),
                    Key = ACCESS_ZONE_ASSIGNED_IMAGE_KEY
                }
            };
        }
        #endregion

        #region Constants
        private const string ACCESS_ZONE_IMAGE_KEY = "AccessZone";
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "AccessPointShortcut";
        private const string ACCESS_ZONE_ASSIGNED_IMAGE_KEY = "AccessZoneAssigned";
        #endregion Constants
        #region Fields
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Holds the list item loaded for the node; the removal confirmation reads its ExitFromID.
        /// </summary>
        private Dratara.Racs.Domain.MainModule.Entities.AccessPoint _accessPoint;
        /// <summary>
        /// Id of the parent access zone, set by GetNodeDataFromDatasource and read by the access
        /// check, the confirmation and the removal.
        /// </summary>
        private int _parentId;
        #endregion Fields
        #region Properties
        public new IGlobalAccessZoneAccessPointTreeNodeAssignView View
        {
            get => (IGlobalAccessZoneAccessPointTreeNodeAssignView)base.View;
            set => base.View = value;
        }
        #endregion Properties
        #region TreeNodeAssignViewPresenter Implementatoin
        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)RacsCommands.OpenAccessPointDocumentView);
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)RacsCommands.RemoveZoneAccessPointAssign);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var entityProxyService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                var accessPointID = (int)View.GetNodeId();
                _parentId = (int)View.GetParentNodeId();
                // Loads the list item form of the point, while removal below fetches it again with
                // GetById.
                _accessPoint = entityProxyService.GetListItemById(accessPointID);
                if (_accessPoint != null)
                {
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessPoint.Name.PrefixWith(_accessPoint.ID),
                        ChildNodesCount = 0,
                        Id = _accessPoint.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IGlobalAccessZoneAccessPointTreeNodeAssignView),
                        ParentIdentity = _parentId,
                    };
                    return GetDataFromDatasourceResult.Succeeded;
                }

                return GetDataFromDatasourceResult.EntityNotFound;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.DatasourceAccessFailed;
            }
        }

        /// <summary>
        /// Decides read-write access in this order: no operator gives false, a global-scope
        /// operator gives true, and any other operator is checked by the zone proxy against
        /// _parentId. ScopeIdentity is read with .Value, so a non-global operator needs a scope
        /// identity; this method has no try block, so proxy errors reach the caller.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var entityProxyService = serverProxy.GetService<IAccessZoneProxyService>();
            if (CurrentOperator == null)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
                return;
            }
            if (CurrentOperator.Scope == (byte)RacsEnums.OperatorScopes.Global)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
                return;
            }

            HasCurrentOperatorNodeReadWriteAccessLevel = entityProxyService.
                HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, _parentId);
        }
        public override void AddChildNodeAndSelectIt()
        {
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // Entry wording is the default, and it switches to exit wording only when the kept
            // point exits from the parent zone. A null _accessPoint makes the comparison false, so
            // an unloaded point and an internal point both keep the entry wording.
            var removeMessage = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneEntryPointConfirmation;
            if (_accessPoint?.ExitFromID == _parentId)
                removeMessage = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneExitPointConfirmation;
            if (viewLoader.QueryConfirmation(removeMessage, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accepted;
            return AcceptQueryMessageDialogResult.Rejected;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var entityProxyService = serverProxy.GetService<IAccessZoneProxyService>();
            var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                var accessPointID = (int)View.GetNodeId();
                var parentID = _parentId;
                // The full point and zone are fetched again rather than reusing the kept list
                // item, since the zone proxy removal calls take the zone entity.
                var accessPoint = accessPointProxyService.GetById(accessPointID);
                var accessZone = entityProxyService.GetById(parentID);
                // Stamps the current operator as the updater of the zone before it is passed to a
                // removal call.
                accessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                // Links are checked in the order entry, exit, internal, and the first match wins;
                // for example EntryToID 5 with zone ID 5 calls RemoveAssignedEntryPoint. When no
                // link matches, nothing is removed but Succeeded is still returned.
                if (accessPoint.EntryToID.HasValue && accessPoint.EntryToID.Value == accessZone.ID)
                    entityProxyService.RemoveAssignedEntryPoint(accessZone, accessPointID);
                else if (accessPoint.ExitFromID.HasValue && accessPoint.ExitFromID.Value == accessZone.ID)
                    entityProxyService.RemoveAssignedExitPoint(accessZone, accessPointID);
                else if (accessPoint.InternalForID.HasValue && accessPoint.InternalForID.Value == accessZone.ID)
                    entityProxyService.RemoveAssignedInternalPoint(accessZone, accessPointID);
                return RemoveSelectedRowAssignFromDatasourceResult.Succeeded;
            }
            catch (Exception e)
            {
                LastException = e;
                return RemoveSelectedRowAssignFromDatasourceResult.DatasourceAccessFailed;
            }
        }

        public override void ShowDocumentView()
        {
            var accessPointID = (int)View.GetNodeId();
            var viewLoader = Services.GetService<IViewPresenterManager>();
            // Reuses an open document presenter keyed by the point id string, and creates one only
            // when none exists.
            var accessPointDocumentViewPresenter = viewLoader.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(accessPointID.ToString()) ??
                                                   viewLoader.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(accessPointID.ToString());
            var serverProxy = Services.GetService<IServerProxy>();
            var entityProxyService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                // The list item is fetched only for the document caption; any exception from the
                // fetch or from ShowView is kept in LastException.
                var accessPoint = entityProxyService.GetListItemById(accessPointID);

                accessPointDocumentViewPresenter.ShowView(ShowMode.ConnectWithParent,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.EditExisting,
                        Id = accessPointID,
                        Caption = accessPoint.Name
                    }, null);
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion TreeNodeAssignViewPresenter Implementatoin
        #region View Interface
        /// <summary>
        /// Asks the current state to update from the datasource and then returns whatever NodeData
        /// holds.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion
        /// <summary>
        /// Reports the access zone code as this presenter's system object code, even though the
        /// node shows an access point.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessZone;
    }
}
