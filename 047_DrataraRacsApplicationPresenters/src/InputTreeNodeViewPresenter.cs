using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using System;
using System.Drawing;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Tree-node presenter for one input point. The node is a leaf whose parent is its access
    /// controller, and it has no add dialog of its own.
    /// </summary>
    public class InputTreeNodeViewPresenter
      : TreeNodeViewPresenter<IInputTreeNodeView>, IInputTreeNodeViewPresenter, IInputTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// This key ties the image built in the constructor to the ImageKey set on every node's
        /// data, so both must stay the same string.
        /// </summary>
        private const string INPUT_IMAGE_KEY = "input";

        #endregion

        #region Fields

        /// <summary>
        /// Built once per presenter and handed out as the same array each time GetUsedNodeImages is
        /// called.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set only by EditDialogResultCallback. ShowModalEditingView reads it right after
        /// ShowDialog returns, so it holds the last dialog's result.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        #endregion

        #region Constructors

        public InputTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
          : base(services, viewRunParameters)
        {
            // Construct the used node images
            _usedNodeImages = new TreeNodeImage[]
            {
        new TreeNodeImage 
        { 
          // Uses the same system object code that SystemObjectCode returns, so the icon and the
          // object code stay paired.
          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1049), Key = INPUT_IMAGE_KEY 
        },
            };
        }
        #endregion
        #region Data

        /// <summary>
        /// Retrieves the requested node's data from the datasource.
        /// </summary>
        /// <returns>
        /// Success when the requested node's data are retrieved from
        /// the datasource, NotFound or ErrorOccurred otherwise.
        /// </returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService serviceProxy = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // The node id is the input's key. The cast assumes the view's id fits in an int.
                int inputId = (int)View.GetNodeId();

                Racs.Domain.MainModule.Entities.Input input = serviceProxy.GetInputById(inputId);

                // A missing input gives NotFound rather than an exception, so the caller can drop
                // a stale node.
                if (input != null)
                {
                    // Populate node's data
                    NodeData = new TreeNodeData
                    {
                        Caption = input.Name.PrefixWith(input.ID),
                        ChildNodesCount = 0,
                        Id = input.ID,
                        ImageKey = INPUT_IMAGE_KEY,
                        ViewType = typeof(IInputTreeNodeView),
                        ParentIdentity = input.AccessControllerID ?? 0,
                        Entity = input,
                        UseBackColor = !input.DeviceObjectID.HasValue,
                        BackColor = RacsSystemColors.GetFor(MiscColors.Pending)
                    };

                    // UseBackColor is true only when the input has no DeviceObjectID, so
                    // unassigned inputs are drawn with the pending colour. A parent of 0 stands
                    // for an input with no access controller.
                    return GetDataFromDatasourceResult.Success;
                }
                else
                    return GetDataFromDatasourceResult.NotFound;
            }
            catch (Exception exception)
            {
                // Any failure is kept for the caller and reported only through the result value.
                LastException = exception;
                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }

        /// <summary>
        /// Deletes the requested node's data from the datasource.
        /// </summary>
        /// <returns>
        /// Success when the requested node's data are deleted from
        /// the datasource, otherwise the kind of failure.
        /// </returns>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService serviceProxy = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // The input is deleted through its parent controller, so both the node id and the
                // parent node id are needed.
                int inputId = (int)View.GetNodeId();
                int accessControllerId = (int)View.GetParentNodeId();

                // If the parent controller is gone, the result is NotFound and nothing is deleted.
                Dratara.Racs.Domain.MainModule.Entities.AccessController entity = serviceProxy.GetById(accessControllerId);
                if (entity != null)
                {
                    // Stamps the current operator on the controller before the delete, so the
                    // change is recorded against that operator.
                    entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    serviceProxy.DeleteInput(entity, DeleteWithAutoUnlink, inputId);

                    // Set only after DeleteInput returns without throwing, so a failed delete
                    // leaves the previous id in place.
                    LastDeletedRowId = inputId;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceResult.NotFound;
            }
            catch (OptimisticConcurrencyException einconcurrency)
            {
                LastException = einconcurrency;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyErrorOccured;
            }
            catch (DatabaseDeleteTransactionException eintegrity)
            {
                LastException = eintegrity;
                return DeleteSelectedRowDataFromDatasourceResult.TransactionErrorOccured;
            }
            catch (UnlinkRelatedObjectsException eintegrity)
            {
                LastException = eintegrity;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkErrorOccured;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.ErrorOccurred;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // This path never deletes and always reports ErrorOccurred.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ErrorOccurred;
        }

        #endregion

        #region ViewPresenter Methods

        /// <summary>
        /// Shows the adding view of the tree node view as a dialog window
        /// and waits for the user to do his work. When the user finishes with
        /// the dialog window and closes it, this method returns.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // Inputs are not added from their own node, so the add dialog is never shown.
            return AddViewDialogResult.NotPerformed;
        }

        /// <summary>
        /// Adds a new child node to the tree node, re-sorts its child nodes and select it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService serviceProxy = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // Relies on LastAddedRowId being set before this is called. If the input is not
                // found, the null entity throws below and the exception is only recorded.
                Racs.Domain.MainModule.Entities.Input entity = serviceProxy.GetInputById(LastAddedRowId);

                // Populate node's data
                NodeData = new TreeNodeData
                {
                    Caption = entity.Name.PrefixWith(entity.ID),
                    ChildNodesCount = 0,
                    Id = entity.ID,
                    ImageKey = INPUT_IMAGE_KEY,
                    ViewType = typeof(IInputTreeNodeView),
                    ParentIdentity = entity.AccessControllerID ?? 0,
                    Entity = entity,
                    UseBackColor = !entity.DeviceObjectID.HasValue,
                    BackColor = RacsSystemColors.GetFor(MiscColors.Pending)
                };

                // Called only after NodeData is filled, including the unassigned colouring,
                // because the base uses it to insert and select the node.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Shows the deleting message to the user and is waiting for user's response
        /// (to accept deleting this node or not). Returns the user's choice.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Positive only when the user confirms. Any other answer counts as Negative.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.InputDeleteConfirmation,
                                             StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Positive;
            return AcceptQueryMessageDialogResult.Negative;
        }

        /// <summary>
        /// Shows the editing view of the tree node view as a dialog window
        /// and waits for the user to do his work. When the user finishes with
        /// the dialog window and closes it, this method returns.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            // A new edit presenter is created for every call, keyed by the node id.
            int nodeId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IInputEditViewPresenter editViewPresenter =
              viewPresenterManager.CreatePresenterInstance<IInputEditViewPresenter>(nodeId.ToString());

            (editViewPresenter as IDialogPresenter)
              .ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeId }, null);

            // This relies on ShowDialog calling EditDialogResultCallback before it returns.
            // Otherwise the value here is the previous call's result.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                // Record the last updated row's identifier to can retrieve the data after when needed
                this.LastUpdatedRowId = nodeId;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// Callback (from the dialog presenter) to get the dialog's result.
        /// </summary>
        /// <param name="result">The result object.</param>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Shows the document view of the tree node, using its own view presenter instance.
        /// </summary>
        public override void ShowDocumentView()
        {
            int nodeId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An open details presenter for this node is reused, and one is created only when none
            // exists.
            IInputMasterDetailsViewPresenter masterDetailsViewPresenter =
              viewPresenterManager.GetPresenterInstance<IInputMasterDetailsViewPresenter>(nodeId.ToString()) ??
              viewPresenterManager.CreatePresenterInstance<IInputMasterDetailsViewPresenter>(nodeId.ToString());

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService serviceProxy = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // The caption comes from a fresh read. If that read fails, the details view is not
                // shown and the exception is recorded.
                Racs.Domain.MainModule.Entities.Input entity = serviceProxy.GetInputById(nodeId);

                (masterDetailsViewPresenter as IViewPresenter)
                  .ShowView(ShowMode.Default,
                  new MasterDetailsViewParameters
                  {
                      ParametersType = MasterDetailsViewParametersType.ByCaptionItems,
                      Id = nodeId,
                      Caption = entity.Name
                  },
                  null);
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        #endregion

        #region ITreeNodeViewPresenter Members

        /// <summary>
        /// Retrieves the requested node's child nodes data from the datasource.
        /// </summary>
        /// <returns>
        /// Success when the requested node's child nodes data are retrieved from
        /// the datasource, ErrorOccurred otherwise.
        /// </returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                // An input node has no children, so there is never anything to load.
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }

        /// <summary>
        /// Gets the view's used node images.
        /// </summary>
        /// <returns>An array of TreeNodeImage objects.</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IInputTreeNodeViewPresenter Members

        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        public new IInputTreeNodeView View
        {
            get
            {
                // The cast holds because the base is typed on IInputTreeNodeView.
                return (IInputTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Gets node's data from presenter. This method is used (called) by its
        /// client-side view object as the property's getter action.
        /// </summary>
        /// <returns>An instance of class TreeNodeData containing all the required data.</returns>
        public TreeNodeData GetNodeData()
        {
            // First update the node's data by this presenter itself
            // Do this here before the client view get the data.
            CurrentState.UpdateViewFromDatasource();

            // The reload runs first, so the view always gets freshly loaded data rather than a
            // cached NodeData.
            return NodeData;
        }
        #endregion

        #region IViewPresenter Members

        /// <summary>
        /// Gets the view's system object code.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                // Must match the code used for the node image in the constructor.
                return 1049;
            }
        }

        #endregion
    }
}
