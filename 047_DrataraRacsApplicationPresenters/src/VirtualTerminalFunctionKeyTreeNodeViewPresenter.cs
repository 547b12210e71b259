/*
 * Presents one function key of a virtual terminal as a leaf node in a navigation tree. The node id
 * comes from the view, and the key is fetched through the virtual terminal proxy service taken
 * from the server proxy. Its caption, image key and parent terminal id are then stored in NodeData
 * for the base tree node presenter. Editing runs a modal edit presenter that subclasses supply,
 * and deleting goes through the proxy service. Outcomes are reported as result enums, with any
 * caught exception kept in LastException, while adding, concurrency and document views get fixed
 * answers here.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.VirtualTerminalFunctionKeys;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.UnitOfWork.Core;
using System;
using System.Drawing;
using Dratara.Application.Presenters.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public abstract class VirtualTerminalFunctionKeyTreeNodeViewPresenter : TreeNodeViewPresenter<IVirtualTerminalFunctionKeyTreeNodeView>, IVirtualTerminalFunctionKeyTreeNodeViewPresenter
    {
        /// <summary>
        /// Links the node's ImageKey to the single entry in _usedNodeImages; the folder presenter
        /// uses the same string, so folder and items share one image.
        /// </summary>
        private const string FUNCTION_KEY_IMAGE_KEY = "function_key";

        private const short NODE_IMAGE_SYSTEM_OBJECT_TYPE = 1076;

        private const short EDIT_FUNCTION_KEY_COMMAND_TYPE = 1131;

        private const short DELETE_FUNCTION_KEY_COMMAND_TYPE = 1132;

        /// <summary>
        /// Built once in the constructor and handed out as the same array by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by EditDialogResultCallback while the edit dialog runs and read by
        /// ShowModalEditingView once ShowDialog returns.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        protected VirtualTerminalFunctionKeyTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {  
            _usedNodeImages = new TreeNodeImage[]
                {
                    new TreeNodeImage
                        {
                            // The second argument is a null byte?, and the service result is cast
                            // to System.Drawing.Image, so a different returned type throws
                            // InvalidCastException in the constructor.
                            Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(NODE_IMAGE_SYSTEM_OBJECT_TYPE, default(byte?)), Key = FUNCTION_KEY_IMAGE_KEY
                        }
                };
        }

        /// <summary>
        /// The command is looked up from the command manager by its type number on each call rather
        /// than cached.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            return commandManager.GetCommand(EDIT_FUNCTION_KEY_COMMAND_TYPE);
        }

        protected override ICommand GetDeleteCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            return commandManager.GetCommand(DELETE_FUNCTION_KEY_COMMAND_TYPE);
        }

        #region IVirtualTerminalFunctionKeyTreeNodeViewPresenter (Base methods)

        /// <summary>
        /// The view's node id is cast to int, so a null or non-int id throws and ends as
        /// UnknownError. A missing key gives NoMatchingRecords and leaves NodeData unchanged, and
        /// any exception while loading or building the caption is kept in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService proxyService = serverProxy.GetService<IVirtualTerminalProxyService>();

            try
            {
                int id = (int)View.GetNodeId();
                VirtualTerminalFunctionKey functionKey = proxyService.GetFunctionKeyById(id);

                if (functionKey != null)
                {
                    // The caption joins the key code and function display names, so key code "F5"
                    // with function "Print" gives "F5 - Print". ParentIdentity ties the node to
                    // its terminal, and ChildNodesCount of zero makes it a leaf.
                    NodeData = new TreeNodeData
                        {
                            Caption = "{0} - {1}".FormatWith(functionKey.KeyCodeDisplayName, functionKey.Function.DisplayName), 
                            ChildNodesCount = 0, Id = functionKey.ID, ImageKey = FUNCTION_KEY_IMAGE_KEY,
                            ViewType = typeof(IVirtualTerminalFunctionKeyTreeNodeView),
                            ParentIdentity = functionKey.VirtualTerminalID
                        };

                    return GetDataFromDatasourceResult.Success;
                }
                else
                {
                    return GetDataFromDatasourceResult.NoMatchingRecords;
                }
            }
            catch (Exception exception)
            {
                LastException = exception;

                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        /// <summary>
        /// Deletes the row with the view's node id and sets LastDeletedRowId only when the call
        /// returns normally. Each known exception type maps to its own result, and the general
        /// Exception catch has to stay last, because C# rejects a specific catch placed after a
        /// general one.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService proxyService = serverProxy.GetService<IVirtualTerminalProxyService>();

            try
            {
                int id = (int)View.GetNodeId();
                proxyService.DeleteFunctionKey(id);

                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException concurrencyException)
            {
                LastException = concurrencyException;

                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException deleteTransactionException)
            {
                LastException = deleteTransactionException;

                return DeleteSelectedRowDataFromDatasourceResult.ReferencedExceptionError;
            }
            catch (UnlinkRelatedObjectsException unlinkException)
            {
                LastException = unlinkException;

                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return DeleteSelectedRowDataFromDatasourceResult.UnknownError;
            }
        }

        /// <summary>
        /// Always reports UnknownError without attempting any deletion.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnknownError;
        }

        /// <summary>
        /// Reports success without opening any dialog, since this node declares no children.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Success;
        }

        /// <summary>
        /// Reloads NodeData from the row named by LastAddedRowId and only then lets the base add
        /// and select it. If no key is found, nothing is added, and exceptions are stored in
        /// LastException rather than rethrown.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService proxyService = serverProxy.GetService<IVirtualTerminalProxyService>();

            try
            {
                VirtualTerminalFunctionKey functionKey = proxyService.GetFunctionKeyById(LastAddedRowId);

                if (functionKey != null)
                {
                    NodeData = new TreeNodeData
                        {
                            Caption = "{0} - {1}".FormatWith(functionKey.KeyCodeDisplayName, functionKey.Function.DisplayName), ChildNodesCount = 0,
                            Id = functionKey.ID, ImageKey = FUNCTION_KEY_IMAGE_KEY,
                            ViewType = typeof(IVirtualTerminalFunctionKeyTreeNodeView),
                            ParentIdentity = functionKey.VirtualTerminalID
                        };

                    base.AddChildNodeAndSelectIt();
                }
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Only a confirmed query gives Yes; any other answer from the view loader gives No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualTerminalFunctionKeyDeleteConfirmation, 
                                             StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
                
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// The edit presenter is created for the node's id and shown modally. The result is read
        /// from the field the callback wrote, so it reflects whatever the callback last stored.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();
            IVirtualTerminalFunctionKeyEditViewPresenter virtualTerminalFunctionKeyViewPresenter = CreateVirtualTerminalFunctionKeyEditViewPresenter(id);
            virtualTerminalFunctionKeyViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id }, null);

            // Only a successful edit records LastUpdatedRowId, which tells the base which row to
            // refresh.
            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// The boxed result is unboxed to EditViewDialogResult, so any other value type throws
        /// InvalidCastException here.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Always discards, with no concurrency view shown.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Discard;
        }

        /// <summary>
        /// This node has no document view, so the call does nothing.
        /// </summary>
        public override void ShowDocumentView()
        {
            return;
        }

        /// <summary>
        /// Reports Success without loading anything, which matches the ChildNodesCount of zero set
        /// for this node.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        /// <summary>
        /// Subclasses supply the concrete edit presenter for the given function key id.
        /// </summary>
        protected abstract IVirtualTerminalFunctionKeyEditViewPresenter CreateVirtualTerminalFunctionKeyEditViewPresenter(int id);

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IVirtualTerminalFunctionKeyTreeNodeViewPresenter members

        /// <summary>
        /// Hides the base View with the typed view; the getter casts, so a base view of another
        /// type throws InvalidCastException.
        /// </summary>
        public IVirtualTerminalFunctionKeyTreeNodeView View
        {
            get { return (IVirtualTerminalFunctionKeyTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Returns NodeData as it stands after CurrentState.UpdateViewFromDatasource has run.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }
        #endregion
    }
}
