/*
 * Presents a single virtual terminal output as a leaf node in the navigation tree. Reading node
 * data, deleting, and re-reading after an add all go through the virtual terminal proxy service
 * obtained from the server proxy, keyed by the node id the view reports. Results come back as enum
 * codes, and any exception caught inside a try is kept in LastException rather than rethrown.
 * Editing opens a dialog built by a derived class and learns its outcome through a callback that
 * stores it in a field, which is read right after the dialog call. Several base-class operations
 * are answered with fixed results.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region Presenter
    /// <summary>
    /// Abstract: a derived class supplies the edit view presenter through
    /// CreateVirtualTerminalOutputEditViewPresenter.
    /// </summary>
    public abstract class VirtualTerminalOutputTreeNodeViewPresenter : TreeNodeViewPresenter<IVirtualTerminalOutputTreeNodeView>,
        IVirtualTerminalOutputTreeNodeViewPresenter
    {
        #region Const strings
        /// <summary>
        /// Links the image registered in the constructor to the ImageKey of every node this
        /// presenter builds, so both uses must stay equal.
        /// </summary>
        private const string OUTPUT_IMAGE_KEY = "output";
        #endregion

        #region Private readonly fields
        private readonly TreeNodeImage[] _usedNodeImages;
        #endregion

        #region Private fields
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView; it keeps its last
        /// value from one edit to the next.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        #endregion

        #region Constructors
        protected VirtualTerminalOutputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter and returned unchanged by each call to GetUsedNodeImages.
            _usedNodeImages = new TreeNodeImage[] {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjectTypeIDs.VirtualTerminalOutput),
                    Key = OUTPUT_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// Each command getter resolves the command manager at call time and looks up the command
        /// by its standard id.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(StandardCommandIDs.VirtualTerminalOutputEditModal);
        }

        protected override ICommand GetDeleteCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(StandardCommandIDs.VirtualTerminalOutputModalDelete);
        }
        #endregion

        /// <summary>
        /// Reads the output whose id is the view's node id and turns it into leaf node data; a null
        /// result from the service gives NotFound and leaves NodeData as it was.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IVirtualTerminalProxyService>();
            // Only exceptions thrown inside this try are caught; a failure while resolving the two
            // services above it propagates to the caller.
            try
            {
                int virtualTerminalOutputTreeNodeViewId = (int)View.GetNodeId();
                VirtualTerminalOutput virtualTerminalOutput = virtualTerminalProxyService.GetOutputById(virtualTerminalOutputTreeNodeViewId);
                if (virtualTerminalOutput != null)
                {
                    // The caption joins the device description and the function display name with
                    // " - ", so "Door 3" and "Unlock" give "Door 3 - Unlock". A null Function
                    // throws here and ends as Error. ParentIdentity ties the node to its virtual
                    // terminal.
                    NodeData = new TreeNodeData()
                    {
                        Caption = "{0} - {1}".FormatWith(virtualTerminalOutput.DeviceObjectDisplayDescription, virtualTerminalOutput.Function.DisplayName),
                        ChildNodesCount = 0,
                        Id = virtualTerminalOutput.ID,
                        ImageKey = OUTPUT_IMAGE_KEY,
                        ViewType = typeof(IVirtualTerminalOutputTreeNodeView),
                        ParentIdentity = virtualTerminalOutput.VirtualTerminalID
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.NotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Deletes the output with the view's node id and maps each known failure to its own result
        /// code; the specific catches come before the general one, which takes every other
        /// exception.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IVirtualTerminalProxyService>();
            try
            {
                int virtualTerminalOutputTreeNodeViewId = (int)View.GetNodeId();
                virtualTerminalProxyService.DeleteOutput(virtualTerminalOutputTreeNodeViewId);
                // Set only after DeleteOutput returns normally, so a failed delete leaves the
                // previous id in place.
                LastDeletedRowId = virtualTerminalOutputTreeNodeViewId;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteOptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ServerErrorOccured;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Always reports Error; this presenter does no delete that bypasses concurrency
            // handling.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Reports Success without showing any dialog.
            return AddViewDialogResult.Success;
        }

        /// <summary>
        /// Re-reads the output by LastAddedRowId and builds its node data before the base class
        /// inserts and selects the node. If the read or the caption build throws, the base call is
        /// skipped and only LastException is set.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IVirtualTerminalProxyService>();
            try
            {
                VirtualTerminalOutput vtOutput = virtualTerminalProxyService.GetOutputById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = "{0} - {1}".FormatWith(vtOutput.DeviceObjectDisplayDescription, vtOutput.Function.DisplayName),
                    ChildNodesCount = 0,
                    Id = vtOutput.ID,
                    ImageKey = OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IVirtualTerminalOutputTreeNodeView),
                    ParentIdentity = vtOutput.VirtualTerminalID
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            // A true answer from the view loader maps to Accept and anything else to Cancel.
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualTerminalOutputDeleteConfirmation, StandardMessageBoxTitles.Confirmation) 
                   ? AcceptQueryMessageDialogResult.Accept : AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// Opens the edit dialog for the current node and returns the outcome the callback stored,
        /// which requires ShowDialog to invoke the callback before it returns. On Success, the node
        /// id becomes LastUpdatedRowId.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int virtualTerminalOutputTreeNodeViewId = (int)View.GetNodeId();
            IVirtualTerminalOutputEditViewPresenter virtualTerminalOutputEditViewPresenter = CreateVirtualTerminalOutputEditViewPresenter(virtualTerminalOutputTreeNodeViewId);
            virtualTerminalOutputEditViewPresenter.ShowDialog(
                EditDialogResultCallback,
                new EditViewParameters()
                {
                    Id = virtualTerminalOutputTreeNodeViewId
                });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = virtualTerminalOutputTreeNodeViewId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            // The cast throws if the dialog passes anything other than an EditViewDialogResult.
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        protected abstract IVirtualTerminalOutputEditViewPresenter CreateVirtualTerminalOutputEditViewPresenter(int id);

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // Always Cancel; no concurrency dialog is shown.
            return OptimisticConcurrencyViewDialogResult.Cancel;
        }

        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Reports Success without producing child data, matching the ChildNodesCount of 0 given to
        /// output nodes.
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

        /// <summary>
        /// Hides the base View behind the typed view interface; the getter cast throws if the base
        /// holds a different view type.
        /// </summary>
        public IVirtualTerminalOutputTreeNodeView View
        {
            get => (IVirtualTerminalOutputTreeNodeView) base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            // The current state's refresh from the data source runs first, so any update it makes
            // to NodeData is what gets returned.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }
    }
    #endregion
}
