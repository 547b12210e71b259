/*
 * Shows one port master group as a tree node. It loads the group by the view's node id through a
 * server proxy service, turns it into node data (caption, id, image key, view type), and decides
 * whether the node may be edited or deleted. Adding and editing open modal presenters whose
 * callbacks store the dialog result in fields that the calling method reads right after ShowDialog
 * returns. If a callback has not run by then, the field still holds its earlier value. Two delete
 * variants differ in the last flag passed to the proxy's Delete and in how finely their failures
 * map to result codes. Most data operations catch exceptions, keep them in LastException and
 * report a result value instead of throwing.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.StandardView.Core.GridView;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Indexed;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.BizRules;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PortMasterGroupTreeNodeViewPresenter : TreeNodeViewPresenter<IPortMasterGroupTreeNodeView>,
                                                         IPortMasterGroupTreeNodeViewPresenter, IPortMasterGroupTreeNodeViewEvents
    {
        /// <summary>
        /// The same key labels the image in _usedNodeImages and every TreeNodeData built here,
        /// which ties the node to its image.
        /// </summary>
        private const string PORT_MASTER_GROUP_IMAGE_KEY = "port_master_group";

        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView. It is never reset
        /// between calls, so it keeps the last stored result, or the enum's default before any
        /// dialog has reported.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView. Like the adding
        /// result, it is never reset and keeps its last value between calls.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Built once in the constructor and returned as-is by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by each GetNodeDataFromDatasource call, including to null when the row is missing.
        /// The editable and deletable checks refuse the node while it is null.
        /// </summary>
        private PortMasterGroup _portMasterGroup;

        public PortMasterGroupTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Holds a single entry: a system raster image fetched by numeric code, cast to Image
            // and keyed with PORT_MASTER_GROUP_IMAGE_KEY.
            _usedNodeImages = (new[] {
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1089),
                    Key = PORT_MASTER_GROUP_IMAGE_KEY
                }
            });
        }

        /// <summary>
        /// Returns RowNotFound when GetById yields null, Success after NodeData is filled, and Fail
        /// with LastException set on any exception, including one from resolving the node id.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPortMasterGroupProxyService portMasterGroupService = serverProxy.GetService<IPortMasterGroupProxyService>();

            try
            {
                int id = View.GetNodeId();

                _portMasterGroup = portMasterGroupService.GetById(id);

                if (_portMasterGroup == null)
                {
                    return GetDataFromDatasourceResult.RowNotFound;
                }

                // The caption is the name with the id prefixed through PrefixWith. ChildNodesCount
                // is fixed at 0, in line with GetChildNodesDataFromDatasource loading nothing.
                NodeData = new TreeNodeData
                           {
                               Caption = _portMasterGroup.Name.PrefixWith(_portMasterGroup.ID),
                               ChildNodesCount = 0,
                               Id = _portMasterGroup.ID,
                               ImageKey = PORT_MASTER_GROUP_IMAGE_KEY,
                               ViewType = typeof(IPortMasterGroupTreeNodeView)
                           };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// A node with no loaded group is never editable; otherwise the base rules decide.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_portMasterGroup == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// All three conditions must hold: a group is loaded, CurrentOperator is set, and that
        /// operator has read-write access to the node.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_portMasterGroup == null)
                return false;

            if (CurrentOperator == null)
                return false;

            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Re-reads the group by node id instead of using _portMasterGroup, so the delete works on
        /// the row as currently stored.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPortMasterGroupProxyService portMasterGroupService = serverProxy.GetService<IPortMasterGroupProxyService>();

            try
            {
                int idOfSelectedNode = View.GetNodeId();
                PortMasterGroup portMasterGroup = portMasterGroupService.GetById(idOfSelectedNode);

                if (portMasterGroup == null)
                    return DeleteSelectedRowDataFromDatasourceResult.RowNotFound;

                // The operator id goes into ModificationInfo before Delete. If CurrentOperator is
                // null, the resulting exception is caught by the last catch and reported as Fail.
                portMasterGroup.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // Passes false as the last argument, while the variant without concurrency
                // handling passes true. LastDeletedRowId is set only after Delete returns without
                // throwing.
                portMasterGroupService.Delete(portMasterGroup, DeleteWithAutoUnlink, false);
                LastDeletedRowId = idOfSelectedNode;

                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException optimisticConcurrencyException)
            {
                LastException = optimisticConcurrencyException;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException deleteTransactionException)
            {
                LastException = deleteTransactionException;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteFailDueDeletingChildObjectsException;
            }
            catch (UnlinkRelatedObjectsException unlinkRelatedObjectsException)
            {
                LastException = unlinkRelatedObjectsException;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteFailDueUnlinkException;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteNodeDataFromDatasource but passes true to Delete and
        /// reports every exception as Fail.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPortMasterGroupProxyService portMasterGroupService = serverProxy.GetService<IPortMasterGroupProxyService>();

            try
            {
                int idOfSelectedNode = View.GetNodeId();
                PortMasterGroup portMasterGroup = portMasterGroupService.GetById(idOfSelectedNode);

                if (portMasterGroup == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowNotFound;

                portMasterGroup.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                portMasterGroupService.Delete(portMasterGroup, DeleteWithAutoUnlink, true);
                LastDeletedRowId = idOfSelectedNode;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Fail;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Creates a new add presenter with a null parameter and shows it modally. On Success the
        /// new row id is read from the presenter through IAddViewPresenter and kept in
        /// LastAddedRowId for AddChildNodeAndSelectIt. Exceptions here are not caught.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IPortMasterGroupAddViewPresenter portMasterGroupAddViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IPortMasterGroupAddViewPresenter>(null);

            portMasterGroupAddViewPresenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = ((IAddViewPresenter) portMasterGroupAddViewPresenter).AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(Object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds NodeData for the row in LastAddedRowId, in the same shape as
        /// GetNodeDataFromDatasource, before the base adds and selects the child. If GetById
        /// returns null, the Name access throws into the catch and the base method is never called.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPortMasterGroupProxyService portMasterGroupService = serverProxy.GetService<IPortMasterGroupProxyService>();

            try
            {
                PortMasterGroup portMasterGroup = portMasterGroupService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = portMasterGroup.Name.PrefixWith(portMasterGroup.ID),
                    ChildNodesCount = 0,
                    Id = portMasterGroup.ID,
                    ImageKey = PORT_MASTER_GROUP_IMAGE_KEY,
                    ViewType = typeof(IPortMasterGroupTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// A confirmed query maps to Success; any other answer maps to Fail.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.PortMasterGroupDeleteConfirmation,
                   StandardMessageBoxTitles.Confirmation)
                       ? AcceptQueryMessageDialogResult.Success
                       : AcceptQueryMessageDialogResult.Fail;
        }

        /// <summary>
        /// The node id is used both as the presenter's instance parameter string and inside
        /// EditViewParameters. LastUpdatedRowId changes only when the dialog reports Success.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IPortMasterGroupEditViewPresenter portMasterGroupEditViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IPortMasterGroupEditViewPresenter>(id.ToString());

            portMasterGroupEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(Object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Looks for an existing master-details presenter under the id string and creates one only
        /// when none is found, so reopening the same group reuses that instance. Resolving the id
        /// and the presenter happens outside the try, so failures there propagate; only the load
        /// and ShowView are caught. The caption is the bare name, without the id prefix shown on
        /// the tree node.
        /// </summary>
        public override void ShowDocumentView()
        {
            int id = View.GetNodeId();

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPortMasterGroupProxyService portMasterGroupService = serverProxy.GetService<IPortMasterGroupProxyService>();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IPortMasterGroupMasterDetailsViewPresenter presenter =
                viewPresenterManager.GetPresenterInstance<IPortMasterGroupMasterDetailsViewPresenter>(id.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IPortMasterGroupMasterDetailsViewPresenter>(id.ToString());

            try
            {
                PortMasterGroup portMasterGroup = portMasterGroupService.GetById(id);

                MasterDetailsViewParameters masterDetailsViewParameters =
                    new MasterDetailsViewParameters
                    {
                        ParametersType =
                            MasterDetailsViewParametersType.OpenByConfiguration,
                        Id = id,
                        Caption = portMasterGroup.Name
                    };

                presenter.ShowView(ShowMode.View, masterDetailsViewParameters);
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// The node has no children, so this reports Success without any query.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        /// <summary>
        /// Hides the base View with a typed cast. The setter stores into base.View, so both
        /// properties always refer to the same object.
        /// </summary>
        public new IPortMasterGroupTreeNodeView View
        {
            get
            {
                return (IPortMasterGroupTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Asks CurrentState to update from the datasource, then returns NodeData as last assigned
        /// by the methods that build it.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get
            {
                return 2149;
            }
        }

        /// <summary>
        /// Queried from the system parameters service each time the property is read, with nothing
        /// cached. Returns true only when the navigation tree sort field is Name and false for any
        /// other field.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParameterService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = systemParameterService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Name;
            }
        }
    }
}
