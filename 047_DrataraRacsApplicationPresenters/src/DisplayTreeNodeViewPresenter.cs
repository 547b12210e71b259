/*
 * Presents a display belonging to an access controller as a tree node. Displays are read and
 * deleted through the access controller proxy service obtained from the server proxy. From them
 * the presenter builds TreeNodeData for the node plus one grouping child for its display lines,
 * and it opens modal edit and master-details views through the view presenter manager. Data
 * operations catch exceptions, store them in LastException and return a result code for the tree
 * node state machine. The presenter also implements its own actions and command-states interfaces
 * for that machine.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region Imports ...

    using System;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Domain.Core;
    using Domain.MainModule.Entities;
    using Dratara.Infrastructure.Utils.Extensions;
    using Services.Colors;
    using Racs.Application.Views.TreeView;
    using Services.Data;
    using Presenters.StandardView;
    using Presenters.StandardView.Common;
    using Dratara.Application.Presenters.Core;
    using Dratara.Infrastructure.Data.Concurrency;
    using Dratara.Infrastructure.Data.Transaction;
    using Domain.MainModule.Localization;
    using System.Collections.Generic;
    using System.Linq;
using Dratara.Racs.Application.Presenters.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    #endregion

    public class DisplayTreeNodeViewPresenter : TreeNodeViewPresenter<IDisplayTreeNodeView>,
        IDisplayTreeNodeViewPresenter, IDisplayTreeNodeViewPresenterActions,
        IDisplayTreeNodeViewPresenterCommandStates, Dratara.Racs.Application.Views.TreeView.IDisplayTreeNodeViewEvents
    {
        /// <summary>
        /// Keys that tie each node's ImageKey to an entry of _usedNodeImages.
        /// </summary>
        private const string DISPLAY_IMAGE_KEY = "display";
        private const string DISPLAY_LINE_IMAGE_KEY = "display_line";
        /// <summary>
        /// Built once in the constructor and returned unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by the edit dialog callback. ShowModalEditingView reads it right after
        /// ShowDialog, so it relies on the callback having run by then; otherwise the previous
        /// result is returned.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        public DisplayTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters) =>
            _usedNodeImages = new TreeNodeImage[] {
                new() {
                    // Both images come from system object code 1091, the same value as
                    // SystemObjectCode; the second call passes an extra byte argument of 0.
                    Image = GetSystemImageService().GetRasterSystemObjectImage(
                        1091),
                    Key = DISPLAY_IMAGE_KEY
                },
                new() {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(
                        1091,
                        (byte)0),
                    Key = DISPLAY_LINE_IMAGE_KEY
                }
            };

        /// <summary>
        /// A display is deleted through its parent access controller. The controller is loaded by
        /// the parent node id and stamped with the current operator as updater, then passed to
        /// DeleteDisplay with the auto-unlink flag and the display id. If no controller is found,
        /// the method returns not-found without deleting anything.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessControllerProxyService = serverProxy
                .GetService<IAccessControllerProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                var parentNodeId = (int)View.GetParentNodeId();
                var ac = accessControllerProxyService.GetById(parentNodeId);

                if (ac == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.SelectedRowDataNotFoundInDatasource;
                }

                ac.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                accessControllerProxyService
                    .DeleteDisplay(
                        ac,
                        DeleteWithAutoUnlink,
                        nodeId);

                // Recorded only after DeleteDisplay returns without throwing.
                LastDeletedRowId = nodeId;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ocex)
            {
                // Each known exception type maps to its own result code; the general Exception
                // catch, placed last, turns anything else into Error.
                LastException = ocex;
                return DeleteSelectedRowDataFromDatasourceResult.DataChangedInDatasource;
            }
            catch (DatabaseDeleteTransactionException ddex)
            {
                LastException = ddex;
                return DeleteSelectedRowDataFromDatasourceResult.DataIsInUse;
            }
            catch (UnlinkRelatedObjectsException uex)
            {
                LastException = uex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Always reports Error without touching the datasource.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency() =>
            DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;

        /// <summary>
        /// No dialog is shown; Ok is returned directly, so the add flow goes on to
        /// AddChildNodeAndSelectIt.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView() =>
            AddViewDialogResult.Ok;

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessControllerProxyService = serverProxy
                .GetService<IAccessControllerProxyService>();

            try
            {
                // A null display makes the property reads below throw inside the try, so the
                // exception lands in LastException and no node is added.
                var display = accessControllerProxyService
                    .GetDisplayById(LastAddedRowId);

                // Child count starts at 0 here, whereas GetNodeDataFromDatasource reports 1 for
                // the display-lines grouping node; the caption is the name prefixed with the ID.
                NodeData = new TreeNodeData
                {
                    Caption = display.Name.PrefixWith(display.ID),
                    ChildNodesCount = 0,
                    Id = display.ID,
                    ImageKey = DISPLAY_IMAGE_KEY,
                    ViewType = typeof(IDisplayTreeNodeView),
                    ParentIdentity = display.AccessControllerID.GetValueOrDefault(),
                    Entity = display
                };

                // The base call adds the node from NodeData, so NodeData has to be assigned first.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // A true answer from QueryConfirmation maps to Ok and false maps to Cancel.
            return viewLoader
                .QueryConfirmation(
                    DeleteObjectConfirmMessagesLocalization.DisplayDeleteConfirmation,
                    StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Ok
                : AcceptQueryMessageDialogResult.Cancel;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            // The node id serves as the presenter key (as a string) and as the edit parameter;
            // LastUpdatedRowId is set only when the dialog returns Ok.
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services
                .GetService<IViewPresenterManager>();
            var displayEditViewPresenter = viewPresenterManager
                .CreatePresenterInstance<IDisplayEditViewPresenter>(
                    nodeId.ToString());

            displayEditViewPresenter.ShowDialog(
                new DialogResultCallback(
                    EditDialogResultCallback),
                new EditViewParameters { Id = nodeId });

            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = nodeId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result) =>
            _modalEditingViewResult = (EditViewDialogResult)result;

        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services
                .GetService<IViewPresenterManager>();
            // An existing master-details presenter for this node id is reused if found, otherwise
            // a new one is created, so repeated opens share one presenter per display.
            var displayViewPresenter = viewPresenterManager
                .GetPresenterInstance<IDisplayMasterDetailsViewPresenter>(
                    nodeId.ToString())
            ?? viewPresenterManager
                .CreatePresenterInstance<IDisplayMasterDetailsViewPresenter>(
                    nodeId.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var accessControllerProxyService = serverProxy
                .GetService<IAccessControllerProxyService>();

            try
            {
                // The display is loaded only for its name, which becomes the caption. If loading
                // fails, the exception is stored and the view is not shown.
                var display = accessControllerProxyService
                    .GetDisplayById(nodeId);

                displayViewPresenter.ShowView(new ShowMode(),
                    new MasterDetailsViewParameters()
                    {
                        Id = nodeId,
                        Caption = display.Name,
                        ParametersType = MasterDetailsViewParametersType.Id
                    });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var nodeId = (int)View.GetNodeId();
            try
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var accessControllerProxyService = serverProxy
                    .GetService<IAccessControllerProxyService>();
                // A null result is treated as an empty list, giving a child count of 0.
                var displayLines = accessControllerProxyService
                    .GetDisplayLines(nodeId)
                ?? new List<DisplayLine>();

                // There is always exactly one child: a grouping node with the display's own Id and
                // a count of its lines. For example, 3 lines give one child with ChildNodesCount
                // 3.
                ChildNodesData = new[]{
                    new TreeNodeData
                    {
                        Caption = SystemObjectNames.DisplayLinePlural,
                        ChildNodesCount = displayLines.Count(),
                        Id = nodeId,
                        ImageKey = DISPLAY_LINE_IMAGE_KEY,
                        ViewType = typeof(IRootDisplayLineTreeNodeView),
                        ParentIdentity = 0
                    }
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages() => _usedNodeImages;

        /// <summary>
        /// Hides the base View with the typed view; the cast throws if the assigned view does not
        /// implement IDisplayTreeNodeView.
        /// </summary>
        public new IDisplayTreeNodeView View
        {
            get => (IDisplayTreeNodeView)base.View;
            set => base.View = value;
        }

        /// <summary>
        /// The current state performs the refresh before NodeData is returned to the caller.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerProxyService = serverProxy.GetService<IAccessControllerProxyService>();
            try
            {
                int id = (int)View.GetNodeId();

                Display displaycontroller = accessControllerProxyService.GetDisplayById(id);

                // A missing display returns DataNotFound and leaves NodeData unchanged.
                if (displaycontroller != null)
                {
                    NodeData = new TreeNodeData
                    {
                        Caption = displaycontroller.Name.PrefixWith(displaycontroller.ID),
                        ChildNodesCount = 1,
                        Id = displaycontroller.ID,
                        ImageKey = DISPLAY_IMAGE_KEY,
                        ViewType = typeof(IDisplayTreeNodeView),
                        ParentIdentity = displaycontroller.AccessControllerID.GetValueOrDefault(),
                        Entity = displaycontroller,
                        UseBackColor = !displaycontroller.DeviceObjectID.HasValue,
                        BackColor = RacsSystemColors.GetFor(MiscColors.BackDisconnected)
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.DataNotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        /// <summary>
        /// The same code is used to fetch both node images in the constructor.
        /// </summary>
        public override short SystemObjectCode => 1091;
    }

}
