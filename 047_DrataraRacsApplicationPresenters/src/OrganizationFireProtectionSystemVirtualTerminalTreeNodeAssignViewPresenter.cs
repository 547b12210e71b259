/*
 * Builds tree node data for one record that links a fire protection system virtual terminal to an
 * organization, and removes that link on request. The constructor prepares two node images once.
 * GetNodeDataFromDatasource reads the record by the view's node id through
 * IRacsOrganizationsService and stores it in NodeData, which GetNodeData returns after the current
 * state refreshes from the datasource. Removal is a yes/no confirmation followed by
 * RemoveSelectedRowAssignFromDatasource, which passes the parent and node ids to the service.
 * Service failures in lookup or removal are kept in LastException and returned as Exception
 * results rather than thrown.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Application.Services.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Назначение приёмно-оконечного устройства противопожарной системы
    /// з організацією (об'єктом)
    /// </summary>
    public class OrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView>, IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignViewPresenter, IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignViewEvents
    {
        #region Construction

        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="services"></param>
        /// <param name="viewRunParameters"></param>
        public OrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter and handed out unchanged by GetUsedNodeImages; the second
            // entry's key must equal the ImageKey set in GetNodeDataFromDatasource, or the node
            // will not find its image.
            _usedNodeImages = new[]
                {
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organization),
                            Key = ORGANIZATION_IMAGE_KEY
                        },
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().GetRasterSystemObjectImage(FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_OBJECT_CODE),
                            Key = FIRE_PROTECTION_SYSTEM_SHORTCUT_IMAGE_KEY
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

        /// <summary>
        /// Resolves the command manager on each call and returns the command registered under
        /// OPEN_COMMAND_CODE.
        /// </summary>
        protected override Dratara.Application.Commands.ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(OPEN_COMMAND_CODE);
        }

        protected override Dratara.Application.Commands.ICommand GetRemoveAssignCommand()
        {
            //Ищем команду удаления назначения "Th приёмно-оконечного устройства противопожарной системы с организацией объектом" по Id
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(REMOVE_ASSIGN_COMMAND_CODE);
        }

        #endregion

        #endregion

        #region ItemPresenter

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy and service are resolved before the try block, so a failure while
            // obtaining them reaches the caller instead of becoming an Exception result.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            IRacsOrganizationsService service = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The cast and the lookup sit inside the try, so anything they throw is stored in
                // LastException and reported as GetDataFromDatasourceResult.Exception.
                int nodeId = (int) View.GetNodeId();

                OrganizationFireProtectionSystemVirtualTerminal organizationFireProtectionSystemVirtualTerminal = service.GetOrganizationFireProtectionSystemVirtualTerminalById(nodeId);
                if (organizationFireProtectionSystemVirtualTerminal != null)
                {
                    // Id is the link record's own ID and ParentIdentity its OrganizationID, while
                    // the caption uses the terminal's name and terminal ID; for record 7 linking
                    // terminal 40 to organization 3, Id is 7, ParentIdentity is 3 and the name is
                    // passed to PrefixWith with 40.
                    NodeData = new TreeNodeData
                        {
                            Caption = organizationFireProtectionSystemVirtualTerminal.FireProtectionSystemVirtualTerminal.Name.PrefixWith(organizationFireProtectionSystemVirtualTerminal.FireProtectionSystemVirtualTerminalID),
                            ChildNodesCount = 0,
                            Id = organizationFireProtectionSystemVirtualTerminal.ID,
                            ImageKey = FIRE_PROTECTION_SYSTEM_SHORTCUT_IMAGE_KEY,
                            ViewType = typeof(IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView),
                            ParentIdentity = organizationFireProtectionSystemVirtualTerminal.OrganizationID
                        };

                    return GetDataFromDatasourceResult.Ok;
                }
                // NodeData is left untouched here, so it keeps whatever an earlier successful read
                // stored.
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
            // Yes only when the confirmation query returns true; every other answer maps to No.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationFireProtectionSystemVirtualTerminalConfirmation, StandardMessageBoxTitles.Confirmation))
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

                // The parent node id goes first and the node id second, so parent 3 and node 7
                // give the call (3, 7); success means only that no exception was thrown.
                service.RemoveAssignedFireProtectionSystemVirtualTerminal(parendNodeId, nodeId);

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
            // Reports the organization code, not the terminal object code used for the node image.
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

        #region IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignViewPresenter

        public IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView View
        {
            // Explicit cast, so a base view of another type throws InvalidCastException; the
            // setter writes straight to the base property.
            get { return (IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView)base.View; }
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
            // NodeData is replaced only on the Ok path of GetNodeDataFromDatasource, so after an
            // ItemNotFound or Exception refresh the earlier value is returned.
            return NodeData;
        }

        #endregion

        /// <summary>
        /// The image keys must match the Key values given in the constructor; the numeric codes are
        /// passed as they are to the image service and the command manager.
        /// </summary>
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string FIRE_PROTECTION_SYSTEM_SHORTCUT_IMAGE_KEY = "fire_protection_system_terminal";
        private const short OPEN_COMMAND_CODE = 12;
        private const short FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_OBJECT_CODE = 2156;
        private const short REMOVE_ASSIGN_COMMAND_CODE = 2292;
        private readonly TreeNodeImage[] _usedNodeImages;
    }
}
