using System;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Domain.MainModule;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Defines a presenter for the AccessZone's input tree node view.
    /// This presenter is responsible for interacting with the AccessZone's input tree node view and 
    /// managing the communication between the view and the model (AccessZone input data). 
    /// </summary>
    public class AccessZoneInputTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessZoneInputTreeNodeView>, IAccessZoneInputTreeNodeViewPresenter, IAccessZoneInputTreeNodeViewEvents
    {
        #region Constants

        // Gets the image key of the input node.
        protected const string INPUT_IMAGE_KEY = "input";

        // The system object code of the input image.
        private const short INPUT_IMAGE_OBJECT_CODE = 1049;

        // The code of the edit command.
        private const short EDIT_COMMAND_CODE = 1039;

        // The code of the delete command.
        private const short DELETE_COMMAND_CODE = 1059;

        // The system object code of this presenter.
        private const short SYSTEM_OBJECT_CODE = 1030;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AccessZoneInputTreeNodeViewPresenter class.
        /// </summary>
        /// <param name="services">A reference to the service provider.</param>
        /// <param name="viewRunParameters">A string containing the view run parameters.</param>
        public AccessZoneInputTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The image is loaded once per presenter instance and shared by every call to
            // GetUsedNodeImages.
            _usedNodeImages = new TreeNodeImage[]{
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(INPUT_IMAGE_OBJECT_CODE),
                    Key = INPUT_IMAGE_KEY
                }};
        }


        #endregion

        #region Implementation

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Obtains the represented node's edit command.
        /// </summary>
        /// <returns></returns>
        protected override ICommand GetEditCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // Code 1039 is also the assign command code on the group node, so the same command
            // serves both node types.
            return commandManager.GetCommand(EDIT_COMMAND_CODE);
        }

        /// <summary>
        /// Obtains the represented node's delete command.
        /// </summary>
        /// <returns></returns>
        protected override ICommand GetDeleteCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(DELETE_COMMAND_CODE);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                // Obtains represented AccessZone input id.
                int accessZoneInputId = (int)View.GetNodeId();

                // Reads the represented AccessZone input.
                AccessZoneInput input = service.GetAccessZoneInputById(accessZoneInputId);

                // Updates the view.
                if (input != null)
                {
                    // NodeData is only replaced when the assignment exists; when it is missing the
                    // old data is kept and NoDataFound is returned.
                    NodeData = new TreeNodeData
                    {
                        Caption = GetNodeCaption(input),
                        ChildNodesCount = 0,
                        Id = (int)input.ID,
                        ImageKey = INPUT_IMAGE_KEY,
                        ViewType = typeof(IAccessZoneInputTreeNodeView),
                        ParentIdentity = input.AccessZoneID,
                        Entity = input.Input
                    };
                        return GetDataFromDatasourceResult.Success;
                }
                else
                    return GetDataFromDatasourceResult.NoDataFound;                
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.FailureDueToException;
            }
        }

        protected virtual string GetNodeCaption(AccessZoneInput accessZoneInput)
        {
            // This is built the same way as the child captions on the group node, so a node looks
            // the same whether it was loaded with its parent or on its own.
            return accessZoneInput.Input.Name.PrefixWith(accessZoneInput.InputID);
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAccessZoneProxyService>();
            try
            {
                // Obtains the node identifier from the view.
                int focusedRowIdForDeleting = (int)View.GetNodeId();

                // Obtains the parent node identifier from the view.
                int accessZoneId = (int)View.GetParentNodeId();

                // Obtains the represented accessZone.
                AccessZone accessZone = service.GetById(accessZoneId);

                // Checks if the accessZone has been loaded
                if (accessZone != null)
                {
                    // UpdatedBy is set before the removal so that the change to the zone is
                    // recorded against the current operator.
                    accessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    // Removes the assigned input from the accessZone.
                    RemoveAssignedAccessZoneInput(service, accessZone, focusedRowIdForDeleting);
                    
                    // LastDeletedRowId is set only after the removal returns without throwing.
                    LastDeletedRowId = focusedRowIdForDeleting;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceResult.NoDataFound;
            }

            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.FailureDueToOptimisticConcurrency;
            }

            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.FailureDueToDomainViolation;
            }

            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.FailureDueToUnlinkRelatedObjects;
            }

            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.FailureDueToException;
            }

        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // There is no way to delete this node without concurrency handling, so callers are
            // always told that no such service method exists.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NoTargetProxyServiceMethodFound;
        }

        /// <summary>
        /// Removes an assigned input from an accessZone.
        /// </summary>
        /// <param name="accessZoneProxyService"></param>
        /// <param name="accessZone"></param>
        /// <param name="focusedRowId"></param>
        protected virtual void RemoveAssignedAccessZoneInput(IAccessZoneProxyService accessZoneProxyService, AccessZone accessZone, int focusedRowId)
        {
            accessZoneProxyService.RemoveAssignedAccessZoneInput(accessZone, focusedRowId);
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // This node has no add dialog, so the add step reports success at once and adding is
            // left to the group node.
            return AddViewDialogResult.ConfirmSuccess;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                // Reads the added input.
                AccessZoneInput addedAccessZoneInput = service.GetAccessZoneInputById(LastAddedRowId);

                // Updates the view.
                NodeData = new TreeNodeData
                {
                    Caption = GetNodeCaption(addedAccessZoneInput),
                    ChildNodesCount = 0,
                    Id = addedAccessZoneInput.ID,
                    ImageKey = INPUT_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneInputTreeNodeView),
                    ParentIdentity = addedAccessZoneInput.AccessZoneID,
                    Entity = addedAccessZoneInput.Input
                };

                // Adds the node and selected it.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // The removal runs only on Accepted, and closing the message box counts as Refused.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessZoneInputConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accepted;
            return AcceptQueryMessageDialogResult.Refused;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            // Obtains the represented accessZoneInput identifier.
            var rowId = (int)View.GetNodeId();

            // Creates the input editing view presenter to edit it..
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The row id is passed both as the run parameter and in EditViewParameters.
            var accessZoneInputEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessZoneInputEditViewPresenter>(rowId.ToString());

            // Shows the editing dialog.
            accessZoneInputEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = rowId}, null);

            // ShowDialog must call EditDialogResultCallback before it returns; otherwise the
            // result of an earlier edit is returned, because the field is never reset.
            if (_modalEditingViewResult == EditViewDialogResult.ConfirmSuccess)
            {
                LastUpdatedRowId = rowId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        private EditViewDialogResult _modalEditingViewResult;

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                // An input node has no children, so loading them always succeeds with nothing to
                // add.
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.FailureDueToException;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Gets or sets the view of this presenter.
        /// </summary>
        public new IAccessZoneInputTreeNodeView View
        {
            get
            {
                return (IAccessZoneInputTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Updates the node data from the datasource and returns it.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get
            {
                return SYSTEM_OBJECT_CODE;
            }
        }

        #endregion
    }
}
