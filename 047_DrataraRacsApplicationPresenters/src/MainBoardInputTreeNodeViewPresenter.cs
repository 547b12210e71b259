/*
 * Backs one tree node for a single input assigned to a main board, reading it through the
 * main-board proxy service that the server proxy supplies. Node data comes from a MainBoardInput
 * looked up by the view's node id: the parent identity is the board's id and the attached entity
 * is the input itself. Deleting removes the input's assignment from its parent board, stamps the
 * board with the current operator, and maps each known exception type to its own result. Editing
 * opens a modal edit presenter whose result arrives through a callback that sets a field, which is
 * read right after the dialog call.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.Core.StandardView.StandardView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Communication;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.DocumentView;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.SystemMonitoreModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.MainModule;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
    public class MainBoardInputTreeNodeViewPresenter : 
        TreeNodeViewPresenter<IMainBoardInputTreeNodeView>, 
        IMainBoardInputTreeNodeViewPresenter, IMainBoardInputTreeNodeViewEvents 
    {
        #region Constants

        /// <summary>
        /// Links node data to the image registered in _usedNodeImages, so it must match the Key set
        /// in the constructor.
        /// </summary>
        protected const string INPUT_IMAGE_KEY = "input";

        #endregion

        #region Fields

        /// <summary>
        /// Built once in the constructor and returned as the same array by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView once the dialog
        /// call returns.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        #endregion

        #region Constructor

        public MainBoardInputTreeNodeViewPresenter(IServiceProvider services,
                                                   string viewRunParameters)
            : base(services, viewRunParameters) {
            // Registers a single raster image under INPUT_IMAGE_KEY, so every node this presenter
            // builds shows that image.
            _usedNodeImages = new []{
                new TreeNodeImage{
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(1049),
                    Key = INPUT_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Commands and Actions

        #region Override methods

        /// <summary>
        /// Looks the command up in the command manager by its numeric code on every call instead of
        /// keeping a reference.
        /// </summary>
        protected override ICommand GetEditCommand() {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1125);
        }

        protected override ICommand GetDeleteCommand() {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1059);
        }

        #endregion

        #endregion

        #region ITreeNodeViewPresenter Members

        /// <summary>
        /// The view's node id must hold an int, or the cast throws and the exception is stored in
        /// LastException. A null lookup gives EntityNotFound and leaves NodeData unchanged.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
            var serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

            try {
                int focusedRowId = (int)View.GetNodeId();
                
                MainBoardInput mainBoardInput = 
                    mainBoardProxyService.GetMainBoardInputById(focusedRowId);
                if (mainBoardInput != null) {
                    // An input node is always a leaf, so ChildNodesCount is 0, and ParentIdentity
                    // ties it to its board node.
                    NodeData = new TreeNodeData {
                                                    Caption = GetNodeCaption(mainBoardInput),
                                                    ChildNodesCount = 0,
                                                    Id = mainBoardInput.ID, 
                                                    ImageKey = INPUT_IMAGE_KEY,
                                                    ViewType = typeof(IMainBoardInputTreeNodeView),
                                                    ParentIdentity = mainBoardInput.MainBoardID,
                                                    Entity = mainBoardInput.Input,
                                                };
                    return GetDataFromDatasourceResult.Ok;
                }
                return GetDataFromDatasourceResult.EntityNotFound;
            }
            catch (Exception exception) {
                LastException = exception;
                return GetDataFromDatasourceResult.ExceptionRaised;
            }
        }

        /// <summary>
        /// Puts the InputID in front of the input name with the PrefixWith extension; derived
        /// presenters may override the format.
        /// </summary>
        protected virtual string GetNodeCaption(MainBoardInput mainBoardInput) {
            return mainBoardInput.Input.Name.PrefixWith(mainBoardInput.InputID);
        }

        /// <summary>
        /// Needs both the node id (the input row) and the parent node id (the board) from the view.
        /// The board is loaded first so that its UpdatedBy holds the current operator before the
        /// input is removed from it.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource() {
            var serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();
            
            try {
                int focusedRowId = (int) View.GetNodeId();
                int mainBoardId  = (int) View.GetParentNodeId();
                MainBoard mainBoard = mainBoardProxyService.GetById(mainBoardId);
                if (mainBoard != null) {
                    mainBoard.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    RemoveAssignedMainBoardInput(mainBoardProxyService, mainBoard, focusedRowId);
                    // Set only after the removal returns without throwing, so a failed removal
                    // leaves LastDeletedRowId as it was.
                    LastDeletedRowId = focusedRowId;
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                return DeleteSelectedRowDataFromDatasourceResult.EntityToDeleteNotFound;
            }
            catch (OptimisticConcurrencyException exception) {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyDetected;
            }
            catch (DatabaseDeleteTransactionException exception) {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseReferentialIntegrityViolation;
            }
            catch (UnlinkRelatedObjectsException exception) {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.CannotUnlinkRelatedObjects;
            }
            catch (Exception exception) {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.ExceptionRaised;
            }
        }

        /// <summary>
        /// The default passes the board and the input row id straight to the proxy service; a
        /// subclass may override this step.
        /// </summary>
        protected virtual void RemoveAssignedMainBoardInput(IMainBoardProxyService mainBoardProxyService, MainBoard mainBoard, int focusedRowId) {
            mainBoardProxyService.RemoveAssignedMainBoardInput(mainBoard, focusedRowId);
        }

        /// <summary>
        /// Returns ExceptionRaised without contacting the data source or setting LastException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency() {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ExceptionRaised;
        }

        /// <summary>
        /// Reports Ok without showing a dialog or setting LastAddedRowId.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView() {
            return AddViewDialogResult.Ok;
        }

        /// <summary>
        /// Uses LastAddedRowId, which must be set before this call, and builds node data the same
        /// way as GetNodeDataFromDatasource; the base class then inserts and selects the node. If
        /// building the data throws, the exception goes to LastException and the base call is
        /// skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt() {
            var serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

            try {
                MainBoardInput mainBoardInput =
                    mainBoardProxyService.GetMainBoardInputById(LastAddedRowId);

                NodeData = new TreeNodeData {
                                                Caption = GetNodeCaption(mainBoardInput),
                                                ChildNodesCount = 0,
                                                Id = mainBoardInput.ID, 
                                                ImageKey = INPUT_IMAGE_KEY,
                                                ViewType = typeof(IMainBoardInputTreeNodeView),
                                                ParentIdentity = mainBoardInput.MainBoardID,
                                                Entity = mainBoardInput.Input,
                                            };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception) {
                LastException = exception;
            }
        }

        /// <summary>
        /// Turns the confirmation dialog's boolean answer into Ok or Cancel, using localized
        /// message and title strings.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage() {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedMainBoardInputConfirmation, StandardMessageBoxTitles.Confirmation))
            	return AcceptQueryMessageDialogResult.Ok;
            else 
            	return AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// The node id is passed both as the edit presenter's run parameter string and as the Id in
        /// EditViewParameters.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView() {
            var focusedRowId = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            IMainBoardInputEditViewPresenter presenter = presenterManager.CreatePresenterInstance<IMainBoardInputEditViewPresenter>(focusedRowId.ToString());
            presenter.ShowDialog(
                                    EditDialogResultCallback,
                                    new EditViewParameters {
                                        Id = focusedRowId
                                    });
            // The field is read right after ShowDialog returns, so this relies on the callback
            // having already run. LastUpdatedRowId is set only for an Ok result.
            if (_modalEditingViewResult == EditViewDialogResult.Ok) {
            	LastUpdatedRowId = focusedRowId;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(Object result) {
            // Unboxes the callback argument; a value of any other type throws
            // InvalidCastException.
            _modalEditingViewResult = (EditViewDialogResult) result;  
        }

        public override void ShowDocumentView() {
        }

        /// <summary>
        /// Input nodes have no children, so this reports Ok without loading anything.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() {

            try {
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception) {
                LastException = exception;
                return GetDataFromDatasourceResult.ExceptionRaised;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages() {
            return _usedNodeImages;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Hides the base View with a typed one. Both accessors go through base.View, so the
        /// getter's cast throws if a view of another type was assigned.
        /// </summary>
        public new IMainBoardInputTreeNodeView View {
            get { return (IMainBoardInputTreeNodeView) base.View;}
            set { base.View = value; }
        }

        #endregion

        #region IMainBoardInputTreeNodeViewPresenter Members

        /// <summary>
        /// Has the current state refresh the view from the data source first, then returns whatever
        /// NodeData holds after that.
        /// </summary>
        public TreeNodeData GetNodeData() {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        /// <summary>
        /// Fixed system object code; the outputs presenter returns the same value.
        /// </summary>
        public override short SystemObjectCode {
            get { return 1084; }
        }
    }
}
