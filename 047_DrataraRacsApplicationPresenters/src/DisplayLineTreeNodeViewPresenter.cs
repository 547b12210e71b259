/*
 * Presents a single display line as a leaf node in a tree view. It loads the line by the node's id
 * through the access-controller proxy service, turns it into a TreeNodeData with a fixed image key
 * and no children, and can open a modal edit dialog for it. GetNodeDataFromDatasource is the only
 * place that fills _displayLine, and IsSelectedEditableNode depends on that field, so editability
 * follows the most recent load. Adding, deleting, concurrency resolution and document views are
 * refused, either by throwing NotSupportedException, by returning a failure code or by doing
 * nothing. Exceptions from service calls are stored in LastException and reported as result codes
 * instead of propagating.
 */
using System;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Core.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DisplayLineTreeNodeViewPresenter : TreeNodeViewPresenter<IDisplayLineTreeNodeView>,
        IDisplayLineTreeNodeViewPresenter, IDisplayLineTreeNodeViewEvents
    {
        /// <summary>
        /// The same key names the registered image in _usedNodeImages and is the ImageKey of every
        /// node this presenter builds, so the two uses must stay identical.
        /// </summary>
        private const string DISPLAY_LINE_IMAGE_KEY = "display_line";
        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages; it holds
        /// exactly one image under DISPLAY_LINE_IMAGE_KEY.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by EditDialogResultCallback and read by ShowModalEditingView after the
        /// dialog returns; it keeps its previous value between calls.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Last line loaded by GetNodeDataFromDatasource: it is null after a RowNotFound load and
        /// unchanged if the lookup throws.
        /// </summary>
        private DisplayLine _displayLine;

        public DisplayLineTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image is looked up by the display line system object code, the same code
            // SystemObjectCode returns, and cast to System.Drawing.Image, which throws
            // InvalidCastException if the service returns another type.
            _usedNodeImages = new[] { new TreeNodeImage { Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.DisplayLine, 0), Key = DISPLAY_LINE_IMAGE_KEY } };
        }

        #region ITreeNodeViewPresenter interface members
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var accessControllersService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                var Id = View.GetNodeId();

                // Assigning the field even when the lookup yields null is what makes
                // IsSelectedEditableNode turn false for a line that no longer exists.
                _displayLine = accessControllersService.GetDisplayLineById(Id);

                if (_displayLine != null)
                {
                    // With no children declared there is nothing to expand under this node;
                    // ParentIdentity carries the id of the display that owns the line.
                    NodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.DisplayLine.PrefixWith(_displayLine.ID),
                        ChildNodesCount = 0,
                        Id = _displayLine.ID,
                        ImageKey = DISPLAY_LINE_IMAGE_KEY,
                        ViewType = typeof(IDisplayLineTreeNodeView),
                        ParentIdentity = _displayLine.DisplayID
                    };

                    return GetDataFromDatasourceResult.Success;
                }
                else
                {
                    return GetDataFromDatasourceResult.RowNotFound;
                }
            }
            catch (Exception exception)
            {
                // The exception is kept for the caller to inspect, while NodeData and _displayLine
                // keep whatever they held before.
                LastException = exception;
                return GetDataFromDatasourceResult.FailedOperation;
            }
        }

        public override bool IsSelectedEditableNode()
        {
            // Until a load has returned a line there is nothing to edit, so the base check is
            // skipped.
            if (_displayLine == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            return false; //it is not possible to delete a display line because each display line is always connected with porvided display
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // IsSelectedDeletableNode returns false, so callers that check it first never reach
            // this; a direct call throws.
            throw new NotSupportedException();
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            //it is not possible to delete a display line because each display line is always connected with porvided display
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.FailedOperation;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllersService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // LastAddedRowId is used as-is; if no line exists for it, reading ID throws, the
                // exception is stored and the base method is never called, so no node is added.
                DisplayLine displayLine = accessControllersService.GetDisplayLineById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = $"{SystemObjectNames.DisplayLine} {displayLine.ID.ToString()}",
                    ChildNodesCount = 0,
                    Id = displayLine.ID,
                    ImageKey = DISPLAY_LINE_IMAGE_KEY,
                    ViewType = typeof(IDisplayLineTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            throw new NotSupportedException();
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            int Id = View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IDisplayLineEditViewPresenter presenter =
                viewPresenterManager.CreatePresenterInstance<IDisplayLineEditViewPresenter>(Id.ToString());


            // The callback stores the dialog result in _modalEditingViewResult, and the check
            // below reads that field right after ShowDialog returns, so it sees this dialog's
            // result only if the callback ran during the call.
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = Id });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                // Only a successful edit updates LastUpdatedRowId; any other result leaves it as
                // it was.
                LastUpdatedRowId = Id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }


        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotSupportedException();
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Reports success without setting any child data, matching the ChildNodesCount of 0
            // given when the node is loaded.
            return GetDataFromDatasourceResult.Success;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion ITreeNodeViewPresenter interface members

        #region IDisplayLineTreeNodeViewPresenter interface members
        public new IDisplayLineTreeNodeView View
        {
            get
            {
                // This View hides the base property with the typed interface; the cast throws if
                // base.View holds a view of another type, and the setter writes through, so both
                // properties share one view.
                return (IDisplayLineTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }



        public TreeNodeData GetNodeData()
        {
            // The refresh runs through the current state first, and NodeData is then returned as
            // that refresh left it.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion IDisplayLineTreeNodeViewPresenter interface members




        #region ICommandTarget interface members

        public override short SystemObjectCode => (short)SystemObjectCodes.DisplayLine;

        #endregion ICommandTarget interface members
    }
}
