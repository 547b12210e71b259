/*
 * Presents one control command assigned to an access door as a leaf node in the access-rights
 * tree. Node data is loaded through IAccessDoorProxyService by the view's node id, with the owning
 * door id stored as ParentIdentity. A freshly added command is fetched and turned into node data
 * the same way before it is shown. Deletion does not delete the command record: it loads the
 * parent door, stamps the current operator on it and asks the service to unassign the command,
 * mapping each known exception type to its own result code. Editing opens a modal edit presenter
 * whose result comes back through a callback into a field, and that field is read once the dialog
 * returns.
 */
using System;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Представляет узел отображения 'Команда двери' в виде дерева для прав доступа.
    /// </summary>
    public class AccessDoorControlCommandTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessDoorControlCommandTreeNodeView>,
        IAccessDoorControlCommandTreeNodeViewPresenter, ITreeNodeViewPresenter, IBaseTreeNodeViewPresenter, IAccessDoorControlCommandTreeNodeViewEvents
    {
        #region Fields
        /// <summary>
        /// Ties node data to the single image registered in _usedNodeImages, so every TreeNodeData
        /// built here uses this key to find its picture.
        /// </summary>
        private const string CONTROL_COMMAND_IMAGE_KEY = "control_command";

        /// <summary>
        /// Built once in the constructor, and the same array is returned on every GetUsedNodeImages
        /// call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written only by EditDialogResultCallback and read by ShowModalEditingView after
        /// ShowDialog; it is never reset, so it keeps the value from the previous edit.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        #endregion

        #region Constructors
        public AccessDoorControlCommandTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The picture comes from the system image service for the AccessDoorControlCommand
            // object code and is registered under CONTROL_COMMAND_IMAGE_KEY.
            _usedNodeImages = new[] { new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessDoorControlCommand), Key = CONTROL_COMMAND_IMAGE_KEY } };
        }
        #endregion

        #region Methods
        /// <summary>
        /// Возвращает команду редактирования данных представления.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            // Edit and delete on this node are the shared executive-option commands fetched from
            // the command manager by id, not commands specific to this node.
            return commandManager.GetCommand(SystemCommands.EditExecutiveOptionCommandId);
        }

        /// <summary>
        /// Возвращает команду удаления данных представления.
        /// </summary>
        protected override ICommand GetDeleteCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            return commandManager.GetCommand(SystemCommands.DeleteExecutiveOptionCommandId);
        }
        #endregion
        
        #region ITreeNodeViewPresenter Members
        /// <summary>
        ///  Производит обновление данных (инициализацию) отображаемого данными представлением элемента дерева
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                // Here the view's node id is the AccessDoorControlCommand id, not the door id; the
                // door id comes back from the entity as AccessDoorID.
                int nodeId = View.GetNodeId();
                AccessDoorControlCommand controlCommand = accessDoorService.GetAccessDoorControlCommandById(nodeId);

                // A missing record leaves NodeData untouched and reports NoDataFound rather than
                // Error.
                if (controlCommand != null)
                {
                    // The caption joins the command name with its ControlCommandID through
                    // PrefixWith, and ChildNodesCount is zero because this node is a leaf.
                    NodeData = new TreeNodeData()
                    {
                        Caption = controlCommand.ControlCommand.Name.PrefixWith(controlCommand.ControlCommandID),
                        ChildNodesCount = 0,
                        Id = controlCommand.ID,
                        ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                        ViewType = typeof(IAccessDoorControlCommandTreeNodeView),
                        ParentIdentity = controlCommand.AccessDoorID
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.NoDataFound;
            }
            catch (Exception ex)
            {
                // Failures inside the try are kept in LastException and reported as Error instead
                // of propagating; the proxy lookups above the try are not covered.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Производит удаление выделенных строк из источника данных
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                // The node id is the assignment to remove and the parent node id is the owning
                // door, which is loaded because the service call takes the door entity.
                int controlCommandId = View.GetNodeId();
                int parentNodeId = View.GetParentNodeId();
                AccessDoor accessDoor = accessDoorService.GetById(parentNodeId);

                if (accessDoor != null)
                {
                    // The door passed to the service carries the current operator's ID as
                    // UpdatedBy.
                    accessDoor.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    accessDoorService.RemoveAssignedAccessDoorControlCommand(accessDoor, controlCommandId);

                    // Set only on success; the failure paths leave the previous LastDeletedRowId
                    // in place.
                    LastDeletedRowId = controlCommandId;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                // If the door no longer exists, nothing is removed and ParentNotFound is returned.
                return DeleteSelectedRowDataFromDatasourceResult.ParentNotFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                // The specific exception types map to ConcurrencyError, RowIsReferenced and
                // RelatedObjectsNotDeleted. The general Exception clause must stay last, or C#
                // rejects the later clauses as unreachable.
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.RowIsReferenced;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.RelatedObjectsNotDeleted;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Производит удаление выделенных строк из источника данных без обработки OptimisticConcurrencyLocalizationException
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Returns Success without reading or changing any data.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
        }

        /// <summary>
        /// Отображает диалоговое окно добавления данных.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // No dialog is shown; the result is always NewRecordAdded.
            return AddViewDialogResult.NewRecordAdded;
        }

        /// <summary>
        /// Отображает новый узел после добавления в источник данных
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                // LastAddedRowId must already hold the new assignment's id. If the lookup yields
                // null, the member access below throws, the catch keeps the exception, and the
                // base AddChildNodeAndSelectIt call is skipped.
                AccessDoorControlCommand controlCommand = accessDoorService.GetAccessDoorControlCommandById(LastAddedRowId);

                // Built the same way as in GetNodeDataFromDatasource, so the added node matches
                // one loaded later.
                NodeData = new TreeNodeData()
                {
                    Caption = controlCommand.ControlCommand.Name.PrefixWith(controlCommand.ControlCommandID),
                    ChildNodesCount = 0,
                    Id = controlCommand.ID,
                    ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorControlCommandTreeNodeView),
                    ParentIdentity = controlCommand.AccessDoorID
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Отображает диалоговое окно-запрос на подтверждение удаления данных.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Returns DeleteConfirmed only when the user accepts the localized unassign prompt;
            // any other answer cancels.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessDoorControlCommandConfirmation, StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.DeleteConfirmed;
            }

            return AcceptQueryMessageDialogResult.DeleteCancelled;
        }

        /// <summary>
        /// Отображает диалоговое окно редактирования данных.
        /// </summary>
        /// <returns>Результат запрос на обновление данных</returns>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int editedRowId = View.GetNodeId();

            IViewPresenterManager vpManager = Services.GetService<IViewPresenterManager>();
            // The edited id is passed both as the presenter's run parameter string and inside
            // EditViewParameters.
            IAccessDoorControlCommandEditViewPresenter editViewPresenter = vpManager.CreatePresenterInstance<IAccessDoorControlCommandEditViewPresenter>(editedRowId.ToString());

            editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = editedRowId }, null);

            // The field is read right after ShowDialog, so this relies on the callback having run
            // before ShowDialog returned. LastUpdatedRowId is set only for EditingCompleted.
            if (_modalEditingViewResult == EditViewDialogResult.EditingCompleted)
            {
                LastUpdatedRowId = editedRowId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            // The cast throws if the dialog reports anything other than an EditViewDialogResult.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Открывает окно с содержанием узла
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Производит получение данных дочерних динамических узлов из источника данных
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                // A leaf node has no dynamic children, so this reports Success without loading
                // anything.
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Возвращает список изображений, используемых в узлах отображения
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IAccessDoorControlCommandTreeNodeViewPresenter Members
        /// <summary>
        /// Возвращает/задает отображение связанное с данным презентером.
        /// </summary>
        public new IAccessDoorControlCommandTreeNodeView View
        {
            // Hides the base View with the typed interface; the cast throws InvalidCastException
            // if base.View holds a view of another type.
            get { return (IAccessDoorControlCommandTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Возвращает данные отображаемого узла
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning NodeData, so a caller receives
            // what that refresh built.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }
        #endregion

        #region ISystemObject Members
        public override short SystemObjectCode
        {
            // Reports the plural AccessDoorControlCommands code, the same code the commands-list
            // node reports for controllers that are not DigitalSecurity.
            get { return SystemObjectCodes.AccessDoorControlCommands; }
        }
        #endregion
    }
}
