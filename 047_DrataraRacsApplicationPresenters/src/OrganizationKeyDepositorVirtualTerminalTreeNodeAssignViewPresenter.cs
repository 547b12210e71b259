/*
 * Turns a record that links a key depositor virtual terminal to an organization into one tree
 * node, and deletes that link when the user confirms. The two node images are created once in the
 * constructor and reused. Reading goes from the view's node id to
 * IRacsOrganizationsService.GetKeyDepositoryById and into NodeData, which GetNodeData returns
 * after the current state's refresh. Deletion asks for confirmation, then sends the parent node id
 * and node id to the service. Exceptions raised inside the read or delete are recorded in
 * LastException and reported through the result enum.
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
    /// Назначение устройства депозитора ключей
    /// з організацією (об'єктом)
    /// </summary>
    public class OrganizationKeyDepositorVirtualTerminalTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignView>, IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignViewPresenter, IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignViewEvents
    {
        #region Construction

        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="services"></param>
        /// <param name="viewRunParameters"></param>
        public OrganizationKeyDepositorVirtualTerminalTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The same array object is returned by every GetUsedNodeImages call;
            // KEY_DEPOSITOR_SHORTCUT_IMAGE_KEY here must match the ImageKey given to NodeData.
            _usedNodeImages = new[]
                {
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organization),
                            Key = ORGANIZATION_IMAGE_KEY
                        },
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().GetRasterSystemObjectImage(KEY_DEPOSITOR_VIRTUAL_TERMINAL_OBJECT_CODE),
                            Key = KEY_DEPOSITOR_SHORTCUT_IMAGE_KEY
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
            // The open command code has the same value as in the other two presenters here; only
            // the remove codes differ.
            return commandManager.GetCommand(OPEN_COMMAND_CODE);
        }

        protected override Dratara.Application.Commands.ICommand GetRemoveAssignCommand()
        {
            //Ищем команду удаления назначения "Устройство депозитора ключей с организацией (объектом)" по Id
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            // Returns whatever the command manager holds for REMOVE_ASSIGN_COMMAND_CODE; the
            // lookup is repeated on every call.
            return commandManager.GetCommand(REMOVE_ASSIGN_COMMAND_CODE);
        }

        #endregion

        #endregion

        #region ItemPresenter

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Resolved outside the try, so a missing proxy or service is not turned into an
            // Exception result.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            IRacsOrganizationsService service = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The id read from the view selects the link record, not the terminal itself.
                int nodeId = (int)View.GetNodeId();

                OrganizationKeyDepositorVirtualTerminal organizationKeyDepositorVirtualTerminal = service.GetKeyDepositoryById(nodeId);
                if (organizationKeyDepositorVirtualTerminal != null)
                {
                    // Identity and parent come from the link record, the caption from the linked
                    // terminal; record 12 tying terminal 5 to organization 9 gives Id 12,
                    // ParentIdentity 9, and a caption built by PrefixWith from the terminal name
                    // and 5.
                    NodeData = new TreeNodeData
                        {
                            Caption = organizationKeyDepositorVirtualTerminal.KeyDepositorVirtualTerminal.Name.PrefixWith(organizationKeyDepositorVirtualTerminal.KeyDepositorVirtualTerminalID),
                            ChildNodesCount = 0,
                            Id = organizationKeyDepositorVirtualTerminal.ID,
                            ImageKey = KEY_DEPOSITOR_SHORTCUT_IMAGE_KEY,
                            ViewType = typeof(IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignView),
                            ParentIdentity = organizationKeyDepositorVirtualTerminal.OrganizationID
                        };

                    return GetDataFromDatasourceResult.Ok;
                }
                // NodeData keeps its previous value on this path, which GetNodeData will then
                // return.
                return GetDataFromDatasourceResult.ItemNotFound;
            }
            catch (Exception ex)
            {
                // The exception is stored so callers can inspect it after receiving the Exception
                // result.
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
            // Maps the boolean answer of the confirmation query to Yes for true and No for false.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationKeyDepositorVirtualTerminalConfirmation, StandardMessageBoxTitles.Confirmation))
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

                // Argument order is parent node id, then node id; with parent 9 and node 12 the
                // service receives (9, 12).
                service.RemoveAssignedKeyDepositorVirtualTerminal(parendNodeId, nodeId);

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
            // The organization code from SystemObjectCodes, while the node image uses the
            // depositor terminal code.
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

        #region IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignViewPresenter

        public IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignView View
        {
            // Casts the base view to the typed interface each time; a view of another type throws
            // InvalidCastException.
            get { return (IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignView)base.View; }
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
            // Returns NodeData after the refresh; it changes only when GetNodeDataFromDatasource
            // reaches its Ok path.
            return NodeData;
        }

        #endregion

        /// <summary>
        /// Each key string identifies one image in the array built by the constructor.
        /// </summary>
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string KEY_DEPOSITOR_SHORTCUT_IMAGE_KEY = "key_depositor";
        private const short OPEN_COMMAND_CODE = 12;
        private const short KEY_DEPOSITOR_VIRTUAL_TERMINAL_OBJECT_CODE = 2128;
        private const short REMOVE_ASSIGN_COMMAND_CODE = 2288;
        private readonly TreeNodeImage[] _usedNodeImages;
    }
}
