/*
 * Shows one main-board output as a leaf node in a tree view. It loads the output through the
 * main-board proxy service into NodeData and reports success, not-found or error as result codes,
 * keeping any caught exception in LastException. Deleting unlinks the output from its parent main
 * board by calling RemoveAssignedMainBoardOutput on that board. Editing opens a modal edit
 * presenter, and a callback stores the dialog result in a field that is read once ShowDialog
 * returns. Adding shows no dialog: ShowModalAddingView reports Saved at once, and
 * AddChildNodeAndSelectIt then loads the record named by LastAddedRowId.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class MainBoardOutputTreeNodeViewPresenter
        : TreeNodeViewPresenter<IMainBoardOutputTreeNodeView>,
            IMainBoardOutputTreeNodeViewPresenter, IMainBoardOutputTreeNodeViewEvents
    {
        /// <summary>
        /// One constant feeds both the registered image key and every NodeData.ImageKey set here,
        /// so the node and its icon always match.
        /// </summary>
        protected const string OUTPUT_IMAGE_KEY = "output";

        #region Fields

        /// <summary>
        /// Written by EditDialogResultCallback and read in ShowModalEditingView right after the
        /// dialog closes, so it holds the outcome of the most recent edit dialog.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages, so every
        /// call returns the same array instance.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        #endregion Fields

        #region Constructor

        public MainBoardOutputTreeNodeViewPresenter(
            Dratara.Application.Services.Core.IServiceProvider services,
            string viewRunParameters
        )
            : base(services, viewRunParameters)
        {
            // Only one image is registered, because every node this presenter builds uses
            // OUTPUT_IMAGE_KEY.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService()
                        .GetRasterSystemObjectImage(1050),
                    Key = OUTPUT_IMAGE_KEY
                },
            };
        }

        #endregion Constructor

        #region Protected Methods

        protected override ICommand GetEditCommand()
        {
            // The command manager is resolved on each call and is not cached.
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1128);
        }

        protected override ICommand GetDeleteCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1060);
        }

        #endregion Protected Methods

        #region TreeNodeViewPresenter Members

        #region Get node data operations

        /// <summary>
        /// The node id comes from the view, and the output is looked up by that id. NodeData is
        /// replaced only when a record is found, so on NodeNotFound or Error the previous NodeData
        /// stays as it was.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService
                = serverProxy.GetService<IMainBoardProxyService>();
            try
            {
                // The cast sits inside the try, so a failing id lookup or cast still ends as Error
                // with LastException set.
                int id = (int)View.GetNodeId();
                MainBoardOutput mainBoardOutput = mainBoardProxyService.GetMainBoardOutputById(id);
                if (mainBoardOutput != null)
                {
                    // ChildNodesCount is 0 and ParentIdentity is the owning main board's id.
                    // Entity is set to the linked Output, not to the MainBoardOutput link record.
                    NodeData = new TreeNodeData
                    {
                        Caption = GetNodeCaption(mainBoardOutput),
                        ChildNodesCount = 0,
                        Id = mainBoardOutput.ID,
                        ImageKey = OUTPUT_IMAGE_KEY,
                        ViewType = typeof(IMainBoardOutputTreeNodeView),
                        ParentIdentity = mainBoardOutput.MainBoardID,
                        Entity = mainBoardOutput.Output
                    };

                    return GetDataFromDatasourceResult.Success;
                }
                else
                {
                    return GetDataFromDatasourceResult.NodeNotFound;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected virtual string GetNodeCaption(MainBoardOutput mainBoardOutput)
        {
            // The caption holds both the output's Name and OutputID, joined by the PrefixWith
            // extension. A null Output throws here, and callers inside a try turn that into an
            // error result.
            return mainBoardOutput.Output.Name.PrefixWith(mainBoardOutput.OutputID);
        }

        #endregion Get node data operations

        #region Delete node data operations

        /// <summary>
        /// Both ids are read from the view, and the parent main board is loaded first. UpdatedBy is
        /// stamped with the current operator before the removal call, so the unlink carries who
        /// made it. Each exception type known here maps to its own result code.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService
                = serverProxy.GetService<IMainBoardProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                int parentId = (int)View.GetParentNodeId();

                var mainBoard = mainBoardProxyService.GetById(parentId);
                if (mainBoard != null)
                {
                    mainBoard.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    mainBoardProxyService.RemoveAssignedMainBoardOutput(mainBoard, id);

                    // LastDeletedRowId is set only on success. A failed or not-found delete leaves
                    // it unchanged.
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                {
                    // NodeNotFound here means the parent main board could not be loaded, not the
                    // output itself.
                    return DeleteSelectedRowDataFromDatasourceResult.NodeNotFound;
                }
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OtherException;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotSupported;
        }

        #endregion Delete node data operations

        #region Add node data operations

        /// <summary>
        /// No dialog is shown, and Saved is returned at once. The record to show is taken from
        /// LastAddedRowId, which this method does not set.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Saved;
        }

        /// <summary>
        /// Builds the same NodeData shape as GetNodeDataFromDatasource but has no null check. A
        /// missing record throws inside GetNodeCaption, so the base call is skipped and only
        /// LastException records the failure.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService
                = serverProxy.GetService<IMainBoardProxyService>();
            try
            {
                MainBoardOutput mainBoardOutput
                    = mainBoardProxyService.GetMainBoardOutputById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = GetNodeCaption(mainBoardOutput),
                    ChildNodesCount = 0,
                    Id = mainBoardOutput.ID,
                    ImageKey = OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IMainBoardOutputTreeNodeView),
                    ParentIdentity = mainBoardOutput.MainBoardID,
                    Entity = mainBoardOutput.Output
                };

                // Runs only after NodeData describes the newly added record.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        #endregion Add node data operations

        #region Modals operations

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Yes is returned only when the user confirms the removal prompt, and every other
            // answer maps to No.
            if (viewLoader.QueryConfirmation(
                RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedMainBoardOutputConfirmation,
                StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.Yes;
            }
            else
            {
                return AcceptQueryMessageDialogResult.No;
            }
        }

        #region Edit Modal

        /// <summary>
        /// The outcome is read from _modalEditingViewResult after ShowDialog returns, so the
        /// callback must have run by then.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();

            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            // The edit presenter gets the node id as a string run parameter, and the using block
            // disposes it once the dialog finishes.
            using (
                var dialogPresenter =
                    presenterManager.CreatePresenterInstance<IMainBoardOutputEditViewPresenter>(id.ToString())
                )
            {
                dialogPresenter
                    .ShowDialog(
                        EditDialogResultCallback,
                        new EditViewParameters() { Id = id },
                        null
                    );
            }

            // LastUpdatedRowId changes only when the dialog reports Saved.
            if (_modalEditingViewResult == EditViewDialogResult.Saved)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(Object result)
        {
            // Unboxing throws InvalidCastException if result is not an EditViewDialogResult.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        #endregion Edit Modal

        #endregion Modals operations

        /// <summary>
        /// Does nothing for this node type.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        #region Filling child nodes

        /// <summary>
        /// Reports Success without loading anything, in line with ChildNodesCount being 0.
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
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion Filling child nodes

        #endregion TreeNodeViewPresenter Members

        #region IMainBoardOutputTreeNodeViewEvents Members

        /// <summary>
        /// Hides the base View with the typed view interface. The setter writes through to
        /// base.View, so both properties share one reference.
        /// </summary>
        public new IMainBoardOutputTreeNodeView View
        {
            get => (IMainBoardOutputTreeNodeView)base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            // The current state refreshes NodeData from the data source before it is returned, so
            // callers get current data.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion IMainBoardOutputTreeNodeViewEvents Members

        #region Overrides of ISystemObject

        /// <summary>
        /// A fixed system object code is returned for this presenter type.
        /// </summary>
        public override Int16 SystemObjectCode { get { return 1084; } }

        #endregion
    }
}
