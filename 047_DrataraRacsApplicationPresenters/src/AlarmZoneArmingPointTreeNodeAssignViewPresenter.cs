/*
 * Presents an access point that is assigned as an arming point of an alarm zone, shown as a leaf
 * node under the zone. Loading reads the node id and the parent id from the view and fetches the
 * access point as a list item. It stores the parent id as the zone id in _parentId.
 * ReadCurrentOperatorNodeAccessLevel and RemoveSelectedRowAssignFromDatasource both rely on
 * _parentId, so the node must be loaded first. Removal fetches the zone, stamps the current
 * operator as its updater, and asks the zone service to drop the arming point.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneArmingPointTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IAlarmZoneArmingPointsAccessPointTreeNodeAssignView>, IAlarmZoneArmingPointTreeNodeAssignViewPresenter, IAlarmZoneArmingPointsAccessPointTreeNodeAssignViewEvents
    {
        /// <summary>
        /// This key and ALARM_ZONE_ASSIGNED_IMAGE_KEY hold the same string, so two image entries
        /// share one key. The node itself uses the access point key.
        /// </summary>
        private const string ALARM_ZONE_IMAGE_KEY = "alarm_zone";
        private const string ALARM_POINT_SHORTCUT_IMAGE_KEY = "access_point";
        private const string ALARM_ZONE_ASSIGNED_IMAGE_KEY = "alarm_zone";

        private readonly TreeNodeImage[] _usedNodeImages;
        private AccessPoint _accessPoint;
        /// <summary>
        /// Parent node id, treated as the alarm zone id for access checks and removal. It stays 0
        /// until GetNodeDataFromDatasource runs.
        /// </summary>
        private int _parentId;

        public AlarmZoneArmingPointTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                      {
                          new TreeNodeImage()
                              {
                                  Image = GetSystemImageService().GetRasterSystemObjectImage((short)DomainObjectType.AlarmZone),
                                  Key = ALARM_ZONE_IMAGE_KEY
                              },
                          new TreeNodeImage()
                              {
                                  Image = GetSystemImageService().GetRasterSystemObjectImage((short)DomainObjectType.AccessPoint),
                                  Key = ALARM_POINT_SHORTCUT_IMAGE_KEY
                              },
                          new TreeNodeImage()
                              {
                                  Image = GetSystemImageService().GetRasterSystemObjectImage((short)DomainObjectType.AlarmZone),
                                  Key = ALARM_ZONE_ASSIGNED_IMAGE_KEY
                              }
                      };
        }

        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)RacsCommands.OpenAccessPoint);
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)RacsCommands.RemoveAssignAlarmZoneArmingPoint);
        }

        /// <summary>
        /// A null list item yields ItemNotFoundInDatasourceError. An exception is kept in
        /// LastException and returned as CommunicationError, leaving NodeData unchanged.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var proxyService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                var id = View.GetNodeId();
                _parentId = View.GetParentNodeId();
                _accessPoint = proxyService.GetListItemById(id);

                if (_accessPoint != null)
                {
                    // The caption is the name prefixed with the ID. ChildNodesCount is 0 for a
                    // leaf, and the image key is the access point key, not a zone key.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessPoint.Name.PrefixWith(_accessPoint.ID),
                        ChildNodesCount = 0,
                        Id = _accessPoint.ID,
                        ImageKey = ALARM_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IAlarmZoneArmingPointsAccessPointTreeNodeAssignView),
                        ParentIdentity = _parentId
                    };

                    return GetDataFromDatasourceResult.NoError;
                }

                return GetDataFromDatasourceResult.ItemNotFoundInDatasourceError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.CommunicationError;
            }
        }

        /// <summary>
        /// With no operator, access is false. With global scope, it is true. Otherwise the zone
        /// service decides whether the operator's organization (ScopeIdentity.Value) has enough
        /// access to zone _parentId. For a non-global operator, ScopeIdentity must therefore have a
        /// value, or .Value throws.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IAlarmZoneProxyService>();
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == (short)SystemScopes.Global)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel =
                    proxyService.HasOrganizationSufficeintAccessLevel(
                        CurrentOperator.ScopeIdentity.Value, _parentId);
        }

        /// <summary>
        /// Intentionally empty: an arming point node has no children.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // Yes only on confirmation; otherwise No.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneArmingPointConfirmation,
                StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// The node id is the access point and _parentId is the zone. Any exception, including one
        /// from fetching the zone, is stored in LastException and returned as CommunicationError.
        /// </summary>
        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var proxyService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                var pointId = View.GetNodeId();
                var zoneId = _parentId;
                var zone = proxyService.GetById(zoneId);
                // Stamped on the fetched zone before the removal call, so the zone passed to
                // RemoveAssignedArmingPoint carries the current operator as updater.
                zone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                proxyService.RemoveAssignedArmingPoint(zone, pointId);

                return RemoveSelectedRowAssignFromDatasourceResult.NoError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.CommunicationError;
            }
        }

        /// <summary>
        /// Reuses or creates the access point master-details presenter keyed by the id string. It
        /// then loads the list item for the caption; failures go to LastException and no view is
        /// shown.
        /// </summary>
        public override void ShowDocumentView()
        {
            var accessPointId = View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var accessPointMasterDetailsPresenter =
                viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(accessPointId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(accessPointId.ToString());
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                var accessPoint = proxyService.GetListItemById(accessPointId);
                accessPointMasterDetailsPresenter.ShowView(ShowMode.Master, 
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.ViewIdentity,
                        Id = accessPointId,
                        Caption = accessPoint.Name
                    });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.NoError;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Typed view; the getter's cast throws InvalidCastException if the base view is another
        /// type.
        /// </summary>
        public new IAlarmZoneArmingPointsAccessPointTreeNodeAssignView View
        {
            get { return (IAlarmZoneArmingPointsAccessPointTreeNodeAssignView) base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Lets the current state update the view from the datasource before returning NodeData.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #region ISystemObject

        /// <summary>
        /// Reports the alarm zone type, the parent's type, rather than the access point's.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)DomainObjectType.AlarmZone; }
        }

        #endregion ISystemObject
    }
}
