/*
 * Presents a tree node for a virtual controller object: it builds the node's data locally, deletes
 * the underlying object through a server proxy service, and exports waiting registered events to
 * XML files in a folder the user picks. The constructor disables the export command, binds that
 * command to its handlers, creates the exporting state and then the single node image, in that
 * order. Executing the command forwards to the current state, which can call back into
 * ExportWaitingEvents and the Show and Log methods. Failures reach those methods through the
 * shared LastException. The adding, editing and concurrency dialog overrides show nothing and just
 * report success.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Enums;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Реалізує представник узла дерева об'єкту системи віртуального контролера.
    /// </summary>
    public class ZsrkVirtualControllerTreeNodeViewPresenter : TreeNodeViewPresenter<IZsrkVirtualControllerTreeNodeView>, IZsrkVirtualControllerTreeNodeViewPresenter, IZsrkVirtualControllerTreeNodeViewEvents
    {
        #region Константи

        /// <summary>
        /// Used both for the image registered in _usedNodeImages and for the ImageKey set in
        /// GetNodeDataFromDatasource, so the node and its image list always share one key.
        /// </summary>
        protected const string VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY = "virtual_controller";

        #endregion

        #region Закриті поля даних

        /// <summary>
        /// Зберігає використовувані зображення узла дерева.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

        #endregion

        #region Конструктори

        /// <summary>
        /// Класс залежностей:
        /// ZsrkVirtualControllerTreeNodeViewIdleState
        /// ZsrkVirtualControllerTreeNodeViewExportingWaitingEventsState
        /// </summary>
        public ZsrkVirtualControllerTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Sets the export command to Disabled before the bindings exist, so the first state
            // query answers Disabled rather than the property type's default value.
            InitCommandStates();
            BindCommands();
            // Only the exporting state is made here; the idle state comes from the
            // CreateTreeNodeViewIdleState override.
            CreateStates();

            // The image is taken once, at construction, and GetUsedNodeImages hands out this same
            // array on every call.
            _usedNodeImages = new Dratara.Application.Views.TreeView.Core.TreeNodeImage[]
            {
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                    {
                        Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.VirtualController),
                        Key = VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY
                    }
            };
        }

        #endregion

        #region Закриті методи

        private void InitCommandStates()
        {
            ExportWaitingEventsCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // The command is looked up by its numeric id and bound both as a target, with execute
            // and state-query handlers, and as a source.
            var command = commandManager.GetCommand((short)CommandId.ZsrkVirtualControllerExportWaitingEvents);
            CommandTargetBindings.AddBinding(command, ExportWaitingEventsCommandExecuteHandler, ExportWaitingEventsCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(command);
        }

        /// <summary>
        /// Forwards to the current state only when it implements
        /// IZsrkVirtualControllerTreeNodeViewState; with any other state nothing runs.
        /// </summary>
        private void ExportWaitingEventsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((CurrentState as IZsrkVirtualControllerTreeNodeViewState))?.OnExportWaitingEventsCommand();

            // Marked handled even when no state acted, so the command is not passed on further.
            e.Handled = true;
        }

        private void ExportWaitingEventsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored property instead of computing a state, so the command follows
            // whatever value was last assigned to ExportWaitingEventsCommandState.
            e.CommandState = ExportWaitingEventsCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateExportingWaitingEvents = CreateTreeNodeViewExportingWaitingEventsState();
        }

        #region Створення станів представника

        private ITreeNodeViewState CreateTreeNodeViewExportingWaitingEventsState()
        {
            // The same presenter instance is passed for every constructor argument of the state.
            return new ZsrkVirtualControllerTreeNodeViewExportingWaitingEventsState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new ZsrkVirtualControllerTreeNodeViewIdleState(this, this, this);
        }

        #endregion

        #region Реалізація абстрактних методів класу TreeNodeViewPresenter

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // Builds the node without a server call: the caption comes from localized names,
                // there are no children, and the id is read from the view, e.g. node id 5 gives Id
                // 5 and ImageKey "virtual_controller".
                var nodeId = (int)View.GetNodeId();

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.ZsrkVirtualController,
                    ChildNodesCount = 0,
                    Id = nodeId,
                    ImageKey = VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY,
                    ViewType = typeof(IZsrkVirtualControllerTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Any exception, for instance from reading the node id, is kept in LastException
                // and reported as Exception instead of being thrown.
                LastException = ex;

                return GetDataFromDatasourceResult.Exception;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Success;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // A true answer from the confirmation maps to Yes; any other answer maps to No.
            return viewLoader.QueryConfirmation(
                DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Yes
                : AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            return EditViewDialogResult.Success;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Ok;
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // Exceptions from obtaining these services are not caught by the try below.
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerService = serverProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();
            try
            {
                // Opened inside the try so the finally closes the wait dialog on every path,
                // including the early return when the object is gone.
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var id = (int)View.GetNodeId();
                // The object is reloaded from the server by id; if it no longer exists, nothing is
                // deleted and RelatedObjectAlreadyDeleted is returned.
                var virtualControllerForDelete = virtualControllerService.GetById(id);
                if (virtualControllerForDelete == null)
                    return DeleteSelectedRowDataFromDatasourceResult.RelatedObjectAlreadyDeleted;

                // The current operator is stamped on the object before Delete, so the deletion
                // carries who made it.
                virtualControllerForDelete.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                // The last argument false means the delete keeps concurrency handling, which can
                // surface as OptimisticConcurrencyException below.
                virtualControllerService.Delete(virtualControllerForDelete, DeleteWithAutoUnlink, false);

                // Recorded only after Delete returned without throwing.
                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;

                // Помилка під час транзакції видалення об'єкту.
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;

                // Помилка під час спроби від'єднання зв'язаних об'єктів.
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.GeneralException;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource, but the delete skips concurrency handling
        /// and every exception collapses into GeneralException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerService = serverProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();
            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var id = (int)View.GetNodeId();
                var virtualControllerForDelete = virtualControllerService.GetById(id);
                if (virtualControllerForDelete == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RelatedObjectAlreadyDeleted;

                virtualControllerForDelete.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                virtualControllerService.Delete(virtualControllerForDelete, DeleteWithAutoUnlink,
                    deleteWithoutHandlingConcurrency: true);

                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.GeneralException;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// No document view is opened for this node.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // No child data is loaded, matching the ChildNodesCount of 0 set for the node.
            return GetDataFromDatasourceResult.Success;
        }

        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #endregion

        #region Реалізація інтерфейсу IZsrkVirtualControllerTreeNodeViewPresenter

        public new IZsrkVirtualControllerTreeNodeView View
        {
            // Hides the base View with a typed one; the direct cast throws InvalidCastException if
            // the base view is of another type.
            get { return (IZsrkVirtualControllerTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public override short SystemObjectCode
        {
            get { return (short)SystemObjectCodes.ZsrkVirtualController; }
        }

        /// <summary>
        /// Same forwarding as the command execute handler, for calls coming through the events
        /// interface.
        /// </summary>
        public void OnExportWaitingEventsCommand()
        {
            (CurrentState as IZsrkVirtualControllerTreeNodeViewState)?.OnExportWaitingEventsCommand();
        }

        /// <summary>
        /// Assigned once, in CreateStates, during construction.
        /// </summary>
        public ITreeNodeViewState StateExportingWaitingEvents { get; private set; }

        public OperationResult ExportWaitingEvents()
        {
            try
            {
                // The folder dialog is reached only when the parent tree view is an
                // IAccessConfigurationTreeView; otherwise the conditional access leaves path null.
                var path = ((View as IBaseTreeNodeView).ParentTreeView as IAccessConfigurationTreeView)?.ShowOpenFolderDialog();
                // A path that IsNullOrEmpty reports as empty returns NoSelected before any server
                // call.
                if (path.IsNullOrEmpty())
                    return OperationResult.NoSelected;

                TryExportWaitingEventsToFiles(path);

                return OperationResult.Success;
            }
            catch (Exception ex)
            {
                // Every failure, including the no-events case thrown by
                // TryExportWaitingEventsToFiles, is kept in LastException for the error display
                // and log methods.
                LastException = ex;
                return OperationResult.Error;
            }
        }

        private void TryExportWaitingEventsToFiles(string path)
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualTerminalService = serverProxy.GetService<IZsrkVirtualTerminalProxyService>();

            // Only events whose status is Waiting are requested from the virtual terminal service.
            var events = virtualTerminalService.GetRegisteredEventsByStatus((byte)ZsrkRegisteredEventStatus.Waiting);

            var zsrkEvents = new ZsrkEventElementMapper().Map(events);
            // An empty result is turned into an ArgumentException carrying a localized message, so
            // the user sees why nothing was exported.
            if (zsrkEvents.Empty())
                throw new ArgumentException(VirtualControllerCommonElementsLocalization.MessageExportingWaitingEventsNotExistsError);

            // Files are written only when there is at least one mapped event.
            new ZsrkExportEventsToFiles(zsrkEvents, path).SaveToXmlFiles();
        }

        public void ShowExportingWaitingEventsSuccess()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            viewLoader.ShowInfo(VirtualControllerCommonElementsLocalization.MessageExportingWaitingEventsSuccess,
                StandardMessageBoxTitles.Information);
        }

        public void ShowExportingWaitingEventsError()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // Relies on LastException having been set by a failed export.
            viewLoader.ShowError(LastException.Message.Wrap(".", 80), StandardMessageBoxTitles.Error);
        }

        public void LogExportingWaitingEventsError()
        {
            // Also reads LastException, so it belongs after a failed ExportWaitingEvents, like the
            // error display.
            Logger.Error("Error while exporting waiting events. Error message: {0}".FormatWith(LastException.Message));
        }

        /// <summary>
        /// Read by the state-query handler; apart from InitCommandStates, only this setter changes
        /// it.
        /// </summary>
        public CommandState ExportWaitingEventsCommandState { get; set; }

        #endregion
    }
}
