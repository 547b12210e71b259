/*
 * Presents one elevator lift as a leaf node of a navigation tree. It loads the lift by the view's
 * node id through the server proxy's elevator lift service and turns the result into the node's
 * caption, image key and id. Outcomes come back as result codes, and exceptions are stored in
 * LastException. The loaded lift is cached in a field, and the editable and deletable checks
 * answer false until a load has found it. The add dialog always reports cancel, and child loading
 * reports success without loading anything, which fits the zero child count given to the node.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.EventLog;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ElevatorLiftTreeNodeViewPresenter : TreeNodeViewPresenter<IElevatorLiftTreeNodeView>, IElevatorLiftTreeNodeViewPresenter, IElevatorLiftTreeNodeViewEvents
    {
        /// <summary>
        /// The elevator lifts image key.
        /// </summary>
        private const string ELEVATOR_LIFTS_IMAGE_KEY = "elevator_lift";

        /// <summary>
        /// The use node images
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// The modal adding view result
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// The modal editing view result
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// The modal updating view result
        /// </summary>
        private UpdateViewDialogResult _modalUpdatingViewResult;

        /// <summary>
        /// The elevator lift
        /// </summary>
        private ElevatorLift _elevatorLift;

        public ITreeNodeViewState StateUpdating { get; }

        #region Constructors

        /// <summary>
        /// Builds the image table once, so GetUsedNodeImages returns this same array on every call.
        /// </summary>
        public ElevatorLiftTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            //initialize used node images
            _usedNodeImages = new TreeNodeImage[]
                                  {
									  new TreeNodeImage
                                          {
                                              // Asks for the raster image by the same code that
                                              // SystemObjectCode returns. It is registered under
                                              // ELEVATOR_LIFTS_IMAGE_KEY so that node data using
                                              // that key resolves to this image.
                                              Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2153),
                                              Key = ELEVATOR_LIFTS_IMAGE_KEY
                                          },
                                  };
        }

        #region BaseTreeNodeViewPresenter implementation

        /// <summary>
        /// Gets the selected row data from datasource.
        /// </summary>
        /// <returns></returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy and service are resolved before the try block. A failure there therefore
            // reaches the caller instead of becoming UnsuccessfulByException.
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IElevatorLiftProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                // A null result overwrites any lift loaded earlier, so both IsSelectedEditableNode
                // and IsSelectedDeletableNode then return false.
                _elevatorLift = service.GetById(nodeId);
                if (_elevatorLift == null)
                    return GetDataFromDatasourceResult.NotExistInDataSource;

                // Caption is built by PrefixWith from the lift's name and ID. ChildNodesCount 0
                // marks the node as a leaf, which matches GetChildNodesDataFromDatasource loading
                // nothing.
                NodeData = new TreeNodeData
                {
                    Caption = _elevatorLift.Name.PrefixWith(_elevatorLift.ID),
                    ChildNodesCount = 0,
                    Id = _elevatorLift.ID,
                    ImageKey = ELEVATOR_LIFTS_IMAGE_KEY,
                    ForeColor = Color.Gray,
                    ViewType = typeof(IElevatorLiftTreeNodeView)
                };

                return GetDataFromDatasourceResult.Successful;
            }
            catch (Exception exception)
            {
                // Nothing is rethrown. The caller sees only the result code and reads the details
                // from LastException.
                LastException = exception;
                return GetDataFromDatasourceResult.UnsuccessfulByException;
            }
        }

        public override bool IsSelectedEditableNode()
        {
            // Editable only when a lift was loaded and the base rules also allow it. After a
            // failed load the null check short-circuits, and the base check is never called.
            return _elevatorLift != null && base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            if (_elevatorLift == null)
                return false;
            // Unlike the edit check, this one ignores the base rule. It needs a loaded lift, a
            // current operator and read-write access to the node.
            return CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Deletes the selected row data from datasource.
        /// </summary>
        /// <returns></returns>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IElevatorLiftProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                // The lift is fetched again by id rather than taken from _elevatorLift, so the
                // delete acts on the lift as the server holds it now.
                var entity = service.GetById(nodeId);
                if (entity == null)
                    return DeleteSelectedRowDataFromDatasourceResult.NotExistInDataSource;
                // The current operator's ID is written to UpdatedBy before the entity goes to the
                // service.
                entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                // This call passes false as its third argument and the no-concurrency variant
                // passes true. That is the only difference between the service calls the two
                // methods make.
                service.Delete(entity, DeleteWithAutoUnlink, false);

                // LastDeletedRowId is set only after Delete returns. A failed delete leaves the
                // previous value in place.
                LastDeletedRowId = nodeId;
                return DeleteSelectedRowDataFromDatasourceResult.Successful;
            }
            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnsuccessfulByOptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnsuccessfulByDatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnsuccessfulByCanNotUnlinkRelatedObjectsException;
            }
            catch (Exception exception)
            {
                // Any other exception gets the general code. The specific catches above must come
                // first, because C# rejects a catch that an earlier, broader catch already covers.
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnsuccessfulByException;
            }
        }

        /// <summary>
        /// Deletes the selected row data from datasource without handling concurrency.
        /// </summary>
        /// <returns></returns>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IElevatorLiftProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                var entity = service.GetById(nodeId);
                if (entity == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotExistInDataSource;
                entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                service.Delete(entity, DeleteWithAutoUnlink, true);

                LastDeletedRowId = nodeId;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Successful;
            }
            catch (Exception exception)
            {
                // Unlike DeleteNodeDataFromDatasource, every exception type here maps to the
                // single UnsuccessfulByException code.
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnsuccessfulByException
                                    ;
            }
        }

        /// <summary>
        /// Gets the use node images.
        /// </summary>
        /// <returns></returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the shared array itself, not a copy, so changes a caller makes show up in
            // later calls.
            return _usedNodeImages;
        }


        /// <summary>
        /// Shows the modal adding view.
        /// </summary>
        /// <returns></returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Canceled;
        }

        /// <summary>
        /// Adds the child node and select it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IElevatorLiftProxyService>();

            try
            {
                // The lift to show is chosen by LastAddedRowId. If the lookup or the node data
                // construction throws, the base call is skipped and the error goes only to
                // LastException.
                var entity = service.GetById(LastAddedRowId);
                
                // The node data is set before base.AddChildNodeAndSelectIt is called. Unlike
                // GetNodeDataFromDatasource, it sets no ForeColor or ViewType.
                NodeData = new TreeNodeData
                {
                    Caption = entity.Name.PrefixWith(entity.ID),
                    ChildNodesCount = 0,
                    Id = entity.ID,
                    ImageKey = ELEVATOR_LIFTS_IMAGE_KEY
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Shows the modal accept deleting message.
        /// </summary>
        /// <returns></returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // QueryConfirmation yields a bool, which maps to Yes or No. No other result is
            // produced.
            return viewLoader.QueryConfirmation("delete elevator lift", StandardMessageBoxTitles.Confirmation)
                       ? AcceptQueryMessageDialogResult.Yes
                       : AcceptQueryMessageDialogResult.No;
        }


        /// <summary>
        /// Shows the modal editing view.
        /// </summary>
        /// <returns></returns>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The node id, as a string, also keys the new edit presenter instance.
            var viewPresenter = viewPresenterManager.CreatePresenterInstance<IElevatorLiftEditViewPresenter>(id.ToString());
            // _modalEditingViewResult is read right after ShowDialog returns. The result is only
            // current if EditDialogResultCallback ran before that return; otherwise the value from
            // an earlier edit, or the default, is returned.
            viewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters {Id = id});
            if (_modalEditingViewResult == EditViewDialogResult.Successful)
            {
                // LastUpdatedRowId is recorded only on success, so a canceled or failed edit
                // leaves it unchanged.
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }
        private void EditDialogResultCallback(object result)
        {
            // The callback argument must be a boxed EditViewDialogResult, or the unboxing cast
            // throws.
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        /// <summary>
        /// Shows the document view. -- associate view
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();            
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IElevatorLiftProxyService>();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A master-details presenter already registered under the id string is reused. A new
            // one is created only when the lookup yields null, so repeated calls for one lift
            // share one presenter.
            var presenter = viewPresenterManager.GetPresenterInstance<IElevatorLiftMasterDetailsViewPresenter>(id.ToString())
							?? viewPresenterManager.CreatePresenterInstance<IElevatorLiftMasterDetailsViewPresenter>(id.ToString());
            try
            {
                // The lift is loaded only for its name, which becomes the view caption. The
                // presenter lookup above sits outside the try, so its exceptions are not caught
                // into LastException.
                var entity = service.GetById(id);

                var arguments = new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.RelativeMasterEntityId,
                    Id = id,
                    Caption = entity.Name,
                };
                presenter.ShowView(ShowMode.Normal, arguments);
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Gets the child datas from datasource.
        /// </summary>
        /// <returns></returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Reports success without querying anything, consistent with the node's zero child
            // count.
            return GetDataFromDatasourceResult.Successful;
        }

        #endregion

        #region Implementation of IElevatorLiftTreeNodeViewPresenter


        /// <summary>
        /// Hides the base View behind the elevator-lift view type. The getter casts, so base.View
        /// must hold an IElevatorLiftTreeNodeView or reading it throws.
        /// </summary>
        public new IElevatorLiftTreeNodeView View
        {
            get
            {
                return (IElevatorLiftTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }
        public TreeNodeData GetNodeData()
        {
            // The current state is asked to update from the data source before NodeData is
            // returned.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #endregion

        public override short SystemObjectCode
        {
            get { return 2153; }
        }

        protected override bool SortChildsByCaption
        {
            get
            {
                // The system parameter is read on every access with no caching. The property is
                // true only when the configured sort field is Caption.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
                return navigationTreeSortByField == SortByField.Caption;
            }
        }
    }
}
