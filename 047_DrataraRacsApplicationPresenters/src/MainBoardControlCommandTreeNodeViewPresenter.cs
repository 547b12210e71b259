/*
 * Shows one control command assigned to a main board as a leaf node in the navigation tree. The
 * node id comes from the view and is used to look up the assignment through the main board proxy
 * service. The caption is the command name prefixed with its control command id. Deleting calls
 * RemoveAssignedMainBoardControlCommand on the parent main board. Editing opens a modal edit
 * presenter, and a callback stores its result in a field that is read right after the dialog
 * returns. Each operation reports an enum result, and any caught exception is kept in
 * LastException for the caller.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class MainBoardControlCommandTreeNodeViewPresenter:TreeNodeViewPresenter<IMainBoardControlCommandTreeNodeView>
                                                              ,IMainBoardControlCommandTreeNodeViewPresenter, IMainBoardControlCommandTreeNodeViewEvents
    {
        #region Constants and Fields

        /// <summary>
        /// Image key shared by the image registered in _usedNodeImages and the ImageKey of every
        /// TreeNodeData built here. Both must match or the node shows no image.
        /// </summary>
        private const string CONTROL_COMMAND_KEY = "control_command";
        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages. It holds the
        /// single control command image.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView once ShowDialog
        /// returns. It holds whatever the callback last stored.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        #endregion

        #region Constructors and Destructor

        public MainBoardControlCommandTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The raster image comes from the system image service, keyed by the ControlCommand
            // system object type.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              Image =(Image)
                                                     GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectTypes.ControlCommand, null),
                                              Key = CONTROL_COMMAND_KEY
                                          }
                                  };
        }

        #endregion

        #region Base Class Overrides

        /// <summary>
        /// Both command getters resolve the command manager on each call and look up a command by
        /// its SystemCommands code.
        /// </summary>
        protected override Dratara.Application.Commands.ICommand GetEditCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)SystemCommands.EditMainBoardControlCommand);
        }

        protected override Dratara.Application.Commands.ICommand GetDeleteCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)SystemCommands.DeleteMainBoardControlCommand);
        }

        /// <summary>
        /// Reads the node id from the view and loads the assignment by that id. On a hit it
        /// replaces NodeData and returns Ok. A null lookup returns RowNotFound and leaves NodeData
        /// unchanged. Any exception, including a failed cast, is stored and reported as Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var mainBoardsService = serverProxy.GetService<IMainBoardProxyService>();

            GetDataFromDatasourceResult modalResult;

            try
            {
                var mainBoardControlCommandId = (int) View.GetNodeId();

                var mainBoardControlCommand = mainBoardsService.GetMainBoardControlCommandById(mainBoardControlCommandId);
                if (mainBoardControlCommand != null)
                {

                    // ChildNodesCount 0 marks a leaf. ParentIdentity links the node to its main
                    // board, whose id DeleteNodeDataFromDatasource later reads back as the parent
                    // node id.
                    NodeData = new TreeNodeData
                    {
                        Caption = mainBoardControlCommand.ControlCommand.Name.PrefixWith(mainBoardControlCommand.ControlCommandID),
                        ChildNodesCount = 0,
                        Id = mainBoardControlCommand.ID,
                        ImageKey = CONTROL_COMMAND_KEY,
                        ViewType = typeof(IMainBoardControlCommandTreeNodeView),
                        ParentIdentity = mainBoardControlCommand.MainBoardID
                    };


                    modalResult = GetDataFromDatasourceResult.Ok;
                }
                else
                    modalResult = GetDataFromDatasourceResult.RowNotFound;

            }
            catch (Exception ex)
            {
                LastException = ex;
                modalResult = GetDataFromDatasourceResult.Error;
            }

            return modalResult;
        }

        /// <summary>
        /// The parent node id is the owning main board. The assignment is removed through that
        /// board, not by deleting the row directly. A missing board gives RowNotFound without
        /// calling the service.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var mainBoardsService = serverProxy.GetService<IMainBoardProxyService>();

            DeleteSelectedRowDataFromDatasourceResult modalResult;

            try
            {
                var mainBoardControlCommandId = (int)View.GetNodeId();
                var mainBoardId = (int)View.GetParentNodeId();
                // Fetch the owner entity
                var mainBoard = mainBoardsService.GetById(mainBoardId);
                if (mainBoard != null)
                {
                    // The operator id is stamped on the board before the remove call, so the
                    // removal runs with the current modifier set.
                    mainBoard.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    mainBoardsService.RemoveAssignedMainBoardControlCommand(mainBoard, mainBoardControlCommandId);
                    // LastDeletedRowId is set only after the remove call returns without throwing.
                    LastDeletedRowId = mainBoardControlCommandId;

                    modalResult = DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                else
                {
                    modalResult = DeleteSelectedRowDataFromDatasourceResult.RowNotFound;
                }
            }
            catch (OptimisticConcurrencyException ex)
            {
                // Specific exceptions are caught before the general one, because catch (Exception)
                // would otherwise take them all and the caller could not tell the result kinds
                // apart.
                LastException = ex;
                modalResult = DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                modalResult = DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                modalResult = DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                modalResult = DeleteSelectedRowDataFromDatasourceResult.Error;
            }

            return modalResult;
        }

        /// <summary>
        /// Always returns Error without touching the datasource.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        /// <summary>
        /// Returns Ok without showing any view. Adding is not driven from this leaf node.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Ok;
        }

        /// <summary>
        /// Builds NodeData from the row found under LastAddedRowId, then defers to the base. The
        /// lookup result is not null-checked, so a missing row throws while the caption is built.
        /// That exception is stored in LastException, and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var mainBoardsService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                var mainBoardControlCommand = mainBoardsService.GetMainBoardControlCommandById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = mainBoardControlCommand.ControlCommand.Name.PrefixWith(mainBoardControlCommand.ControlCommandID),
                    ChildNodesCount = 0,
                    Id = mainBoardControlCommand.ID,
                    ImageKey = CONTROL_COMMAND_KEY,
                    ViewType = typeof(IMainBoardControlCommandTreeNodeView),
                    ParentIdentity = mainBoardControlCommand.MainBoardID
                };

               
                // Reached only when the lookup and mapping above succeeded.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// A true confirmation maps to Yes and anything else to No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedMainBoardControlCommandConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// The edit presenter gets the node id twice: as its string run parameter and as Id in
        /// EditViewParameters. The value returned is whatever the callback stored during
        /// ShowDialog.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var nodeId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var editPresenter = viewPresenterManager.CreatePresenterInstance<IMainBoardControlCommandEditViewPresenter>(nodeId.ToString());

            // run modal datamodule presenter with results callback handler
            // and run parameters 
            editPresenter.ShowDialog(EditDialogResultCallback,
                                      new EditViewParameters
                                          {
                                              Id = nodeId
                                          },
                                      null);

            // LastUpdatedRowId is recorded only when the edit dialog ends with Ok.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = nodeId;
            }
            return _modalEditingViewResult;
        }

        /// <summary>
        /// Call back for handling results from MainBoardControlCommandEditViewPresenter.ShowDialog(...)
        /// </summary>
        /// <param name="result"></param>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotImplementedException();
        }


        public override void ShowDocumentView()
        {
          
        }

        /// <summary>
        /// Reports Ok without loading anything. This matches the ChildNodesCount of 0 set for this
        /// node.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }

        }

        #endregion

        #region Class Overrides

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region Implementation of IMainBoardControlCommandTreeNodeViewPresenter

        /// <summary>
        /// Re-types the base view by casting, so the setter accepts only the narrower view
        /// interface type.
        /// </summary>
        public new IMainBoardControlCommandTreeNodeView View
        {
            get
            {
                return (IMainBoardControlCommandTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Refreshes through the current state before handing back NodeData, so callers get the
        /// data just loaded rather than a stale copy.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region Implementation of ISystemObject

        /// <summary>
        /// Reports the MainBoardCommand system object type.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return (short) SystemObjectTypes.MainBoardCommand;
            }
        }

        #endregion
    }

}
