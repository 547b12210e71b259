/*
 * Presents a single virtual terminal input as a leaf node in a navigation tree. It loads, edits
 * and deletes the input through the virtual terminal proxy service obtained from the server proxy,
 * using the node id that the view reports. Each datasource method records any caught exception in
 * LastException and returns a result code instead of throwing. Node captions join the input's
 * device object description and function name, and the icon is registered once under the key the
 * node data refers to. Subclasses supply the edit dialog presenter; edit results come back through
 * a callback that stores them in a field.
 */
using System;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public abstract class VirtualTerminalInputTreeNodeViewPresenter : TreeNodeViewPresenter<IVirtualTerminalInputTreeNodeView>, IVirtualTerminalInputTreeNodeViewPresenter
    {
        #region Private Members

        /// <summary>
        /// Image key shared by the image list built in the constructor and the ImageKey of every
        /// node this presenter builds, so the view can match node to icon.
        /// </summary>
        private const string INPUT_IMAGE_KEY = "input";
        private const short VIRTUAL_TERMINAL_INPUT_CLASS_ID = 1049;
        private const short EDIT_VIRTUAL_TERMINAL_INPUT_COMMAND_ID = 1125;
        private const short DELETE_VIRTUAL_TERMINAL_INPUT_COMMAND_ID = 1126;
        private readonly TreeNodeImage[] _usedNodeImages;
        private EditViewDialogResult _modalEditingViewResult;

        #endregion

        #region Constructors

        protected VirtualTerminalInputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The icon is fetched once per presenter from the system image service by class id;
            // GetUsedNodeImages hands back this same array each time.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(VIRTUAL_TERMINAL_INPUT_CLASS_ID),
                    Key = INPUT_IMAGE_KEY
                },
            };
        }

        #endregion

        #region Implement Abstract Methods

        /// <summary>
        /// Subclasses build the edit dialog presenter for the input with the given id;
        /// ShowModalEditingView passes the id taken from the view.
        /// </summary>
        protected abstract IVirtualTerminalInputEditViewPresenter
            CreateVirtualTerminalInputEditViewPresenter(int id);

        /// <summary>
        /// Resolves the shared edit command from the command manager by its numeric id each time it
        /// is asked for.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(EDIT_VIRTUAL_TERMINAL_INPUT_COMMAND_ID);
        }

        protected override ICommand GetDeleteCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(DELETE_VIRTUAL_TERMINAL_INPUT_COMMAND_ID);
        }

        #endregion

        #region Public Override Methods

        /// <summary>
        /// Reloads this node's data from the server by the view's node id and reports whether the
        /// input still exists.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var virtualTerminalProxyService =
                proxy.GetService<IVirtualTerminalProxyService>();
            try
            {
                var virtualTerminalInputId = (int)View.GetNodeId();
                var virtualTerminalInput = virtualTerminalProxyService.GetInputById(virtualTerminalInputId);
                // A null result means the input is gone, so NodeData is left untouched and
                // NotExists is returned.
                if (virtualTerminalInput != null)
                {
                    // Example: description "Door 1" with function "Open" gives the caption "Door 1
                    // - Open"; ChildNodesCount is zero because an input is always a leaf, and
                    // ParentIdentity links it to its virtual terminal.
                    NodeData = new TreeNodeData
                    {
                        Caption = "{0} - {1}".FormatWith(
                            virtualTerminalInput.DeviceObjectDisplayDescription,
                            virtualTerminalInput.Function.DisplayName),
                        ChildNodesCount = 0,
                        Id = virtualTerminalInput.ID,
                        ImageKey = INPUT_IMAGE_KEY,
                        ViewType = typeof(IVirtualTerminalInputTreeNodeView),
                        ParentIdentity = virtualTerminalInput.VirtualTerminalID
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.NotExists;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Deletes the input on the server and maps each known exception type to its own result
        /// code.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var virtualTerminalProxyService =
                proxy.GetService<IVirtualTerminalProxyService>();

            try
            {
                var virtualTerminalInputId = (int)View.GetNodeId();
                virtualTerminalProxyService.DeleteInput(virtualTerminalInputId);
                // Reached only when DeleteInput returned without throwing, so LastDeletedRowId
                // names an input that was actually deleted.
                LastDeletedRowId = virtualTerminalInputId;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failure;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Deleting without concurrency handling is not offered for this node type.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnSupported;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // An input node has no add dialog of its own, so adding is reported as accepted
            // without showing anything.
            return AddViewDialogResult.Ok;
        }

        /// <summary>
        /// Builds NodeData for the row whose id is in LastAddedRowId and then lets the base class
        /// insert and select it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var proxy = Services.GetService<IServerProxy>();
            var virtualTerminalProxyService =
                proxy.GetService<IVirtualTerminalProxyService>();
            try
            {
                // If no input exists for LastAddedRowId, dereferencing the null result throws, the
                // exception lands in LastException and the base method is skipped.
                var virtualTerminalInput = virtualTerminalProxyService.GetInputById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = "{0} - {1}".FormatWith(
                        virtualTerminalInput.DeviceObjectDisplayDescription,
                        virtualTerminalInput.Function.DisplayName),
                    ChildNodesCount = 0,
                    Id = virtualTerminalInput.ID,
                    ImageKey = INPUT_IMAGE_KEY,
                    ViewType = typeof(IVirtualTerminalInputTreeNodeView),
                    ParentIdentity = virtualTerminalInput.VirtualTerminalID
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Asks the user to confirm deletion; declining maps to Cancel rather than No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            if (viewLoader.QueryConfirmation(
                DeleteObjectConfirmMessagesLocalization.VirtualTerminalInputDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;

            return AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// Opens the edit dialog for the input shown by the view and returns the result delivered
        /// to EditDialogResultCallback.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var virtualTerminalInputId = (int)View.GetNodeId();
            var presenter = CreateVirtualTerminalInputEditViewPresenter(virtualTerminalInputId);
            presenter.ShowDialog(EditDialogResultCallback,
                new EditViewParameters
                {
                    Id = virtualTerminalInputId
                });

            // The result is read from the field after ShowDialog returns, so it reflects this
            // dialog only if the callback ran during ShowDialog; otherwise the previous value
            // remains.
            if (_modalEditingViewResult == EditViewDialogResult.Ok) {
                LastUpdatedRowId = virtualTerminalInputId;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// Receives the dialog result as an object and casts it, so anything other than an
        /// EditViewDialogResult throws InvalidCastException here.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // No concurrency dialog is shown for this node; the conflict is always answered with
            // Cancel.
            return OptimisticConcurrencyViewDialogResult.Cancel;
        }
        public override void ShowDocumentView()
        {
        }

        #endregion

        #region Public Abstract Methods

        /// <summary>
        /// An input has no children, so nothing is loaded and Success is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure; 
            }
        }


        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Implement Interface

        /// <summary>
        /// Hides the base View with a typed version; the getter casts the base value and the setter
        /// stores through the base property.
        /// </summary>
        public new IVirtualTerminalInputTreeNodeView View
        {
            get => (IVirtualTerminalInputTreeNodeView) base.View;
            set => base.View = value;
        }

        /// <summary>
        /// Asks the current state to refresh the view from the datasource and returns NodeData as
        /// it stands after that.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion
    }
}
