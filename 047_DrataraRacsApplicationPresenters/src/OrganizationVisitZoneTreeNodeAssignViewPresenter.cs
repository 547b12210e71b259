/*
 * Shows a record that ties a visit zone to an organization as a single tree node and can delete
 * that tie. Images for the organization and the visit zone are created once in the constructor.
 * GetNodeDataFromDatasource fetches the record through IRacsOrganizationsService.GetVisitZoneById
 * and fills NodeData, which GetNodeData returns after the current state refreshes from the
 * datasource. Deletion runs through a yes/no confirmation and then
 * RemoveSelectedRowAssignFromDatasource. Errors inside the read or delete are held in
 * LastException and reported as Exception.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Services.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Назначение зоны прибытия оператора
    /// с организацией (объектом)
    /// </summary>
    public class OrganizationVisitZoneTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IOrganizationVisitZoneTreeNodeAssignView>, IOrganizationVisitZoneTreeNodeAssignViewPresenter, IOrganizationVisitZoneTreeNodeAssignViewEvents
    {
        #region Construction

        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="services"></param>
        /// <param name="viewRunParameters"></param>
        public OrganizationVisitZoneTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Kept for the presenter's lifetime; the visit zone key here must equal the ImageKey
            // set on NodeData.
            _usedNodeImages = new[]
                {
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organization),
                            Key = ORGANIZATION_IMAGE_KEY
                        },
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().GetRasterSystemObjectImage(VISIT_ZONE_OBJECT_CODE),
                            Key = VISIT_ZONE_IMAGE_KEY
                        }
                };
        }

        #endregion

        #region Com

        #region Private

        #region Event handlers

        #endregion

        #endregion

        #region Protected

        protected override Dratara.Application.Commands.ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            // Each call looks up the command manager again and fetches the command by
            // OPEN_COMMAND_CODE.
            return commandManager.GetCommand(OPEN_COMMAND_CODE);
        }

        protected override Dratara.Application.Commands.ICommand GetRemoveAssignCommand()
        {
            //Ищем команду удаления назначения "Зона прибытия оператора с организацией (объектом)" по Id
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            // Only the numeric code differs from GetOpenCommand.
            return commandManager.GetCommand(REMOVE_ASSIGN_COMMAND_CODE);
        }

        #endregion

        #endregion

        #region ItemPresenter

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Outside the try, so errors while resolving the proxy or service propagate directly.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            IRacsOrganizationsService service = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                int nodeId = (int)View.GetNodeId();

                // Looks the record up by the node id taken from the view; a null result means
                // ItemNotFound.
                OrganizationVisitZone item = service.GetVisitZoneById(nodeId);
                if (item != null)
                {
                    // Id and ParentIdentity come from the record and the caption from its visit
                    // zone; record 4 tying zone 21 to organization 2 yields Id 4, ParentIdentity
                    // 2, and a caption from the zone name and 21 via PrefixWith.
                    NodeData = new TreeNodeData
                        {
                            Caption = item.VisitZone.Name.PrefixWith(item.VisitZoneID),
                            ChildNodesCount = 0,
                            Id = item.ID,
                            ImageKey = VISIT_ZONE_IMAGE_KEY,
                            ViewType = typeof(IOrganizationVisitZoneTreeNodeAssignView),
                            ParentIdentity = item.OrganizationID
                        };

                    return GetDataFromDatasourceResult.Ok;
                }
                // NodeData is not cleared here, so the data from an earlier successful read stays
                // in place.
                return GetDataFromDatasourceResult.ItemNotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        public override void AddChildNodeAndSelectIt()
        {
        }

        #endregion

        #region ListPresenter

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            // True from the confirmation query becomes Yes; anything else becomes No.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationVisitZoneConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            IRacsOrganizationsService service = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                int nodeId = (int)View.GetNodeId();
                int parendNodeId = (int)View.GetParentNodeId();

                // Parent node id first, node id second; parent 2 and node 4 give (2, 4). Any
                // exception from the casts or the call is stored and reported as Exception.
                service.RemoveAssignedVisitZone(parendNodeId, nodeId);

                return RemoveSelectedRowAssignFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.Exception;
            }
        }

        #endregion

        #region SystemObject

        public override short SystemObjectCode
        {
            // Organization code, not VISIT_ZONE_OBJECT_CODE.
            get { return SystemObjectCodes.Organization; }
        }

        #endregion

        #region OrganizationTreeNodeAssignViewPresenter

        public override void ShowDocumentView()
        {
            //Отмена
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            throw new NotImplementedException();
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IOrganizationVisitZoneTreeNodeAssignViewPresenter

        public IOrganizationVisitZoneTreeNodeAssignView View
        {
            // Explicit cast of the base view; a base view of another type throws
            // InvalidCastException.
            get { return (IOrganizationVisitZoneTreeNodeAssignView) base.View; }
            set { base.View = value; }
        }

        #endregion

        #region IBaseTreeNodeViewPresenter

        /// <summary>
        /// Возвращает датанные узла представления
        /// </summary>
        /// <returns></returns>
        public TreeNodeData GetNodeData()
        {
            //Исполняем команду на обновление данных представления
            CurrentState.UpdateViewFromDatasource();
            // Holds the last data stored by a successful GetNodeDataFromDatasource.
            return NodeData;
        }

        #endregion

        /// <summary>
        /// The key strings must match the keys in the image array; the codes are passed as they are
        /// to the image service and command manager.
        /// </summary>
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string VISIT_ZONE_IMAGE_KEY = "visit_zone";
        private const short OPEN_COMMAND_CODE = 12;
        private const short VISIT_ZONE_OBJECT_CODE = 2138;
        private const short REMOVE_ASSIGN_COMMAND_CODE = 2295;
        private readonly TreeNodeImage[] _usedNodeImages;
    }
}
