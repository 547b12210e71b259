/*
 * Presents one feeder as a leaf node in a tree view. It loads the feeder through the POS terminal
 * proxy service and maps it to tree node data with the "feeder" image and a caption prefixed with
 * the feeder ID. Adding and editing open modal presenters whose callbacks write the dialog result
 * into fields; those fields are read as soon as ShowDialog returns, so if a callback has not run
 * by then, the field still holds its earlier value. Deleting maps each known exception type to its
 * own result code and stores the exception in LastException. The feeder cached by the last load
 * decides whether the node counts as editable or deletable.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;

using Dratara.Application.Presenters.StandardView.Core;

using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.EventLog;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Core;
using Dratara.Racs.Domain.MainModule.Common.Query;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Drawing;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
    public class FeederTreeNodeViewPresenter : TreeNodeViewPresenter<IFeederTreeNodeView>, IFeederTreeNodeViewPresenter, IFeederTreeNodeViewEvents
    {
        /// <summary>
        /// Ties NodeData.ImageKey to the image registered in _usedNodeImages. Both must use the
        /// same key for the node to get its icon.
        /// </summary>
        private const string FEEDER_IMAGE_KEY = "feeder";
        /// <summary>
        /// Built once in the constructor and returned unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        #region Fields Area

        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView. The value
        /// persists between calls, so a dialog that never invokes the callback leaves the previous
        /// result here.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written only by EditDialogResultCallback and read by ShowModalEditingView. Like the add
        /// result, it persists across calls.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Set by GetNodeDataFromDatasource, and null when the lookup found nothing. If
        /// GetFeederById throws, the field keeps its previous value. A null value makes the
        /// editable and deletable checks return false.
        /// </summary>
        private Feeder _feeder;

        #endregion

        #region Constructors Area

        public FeederTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Looks up the raster image by the Feeder system object code (the same code
            // SystemObjectCode returns) and casts it to Image.
            _usedNodeImages = new TreeNodeImage[] {
                new TreeNodeImage() { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.Feeder), Key = FEEDER_IMAGE_KEY }};
        }

        #endregion

        /// <summary>
        /// Reads the node id from the view and fetches the feeder. On a hit it builds NodeData with
        /// the owning POS terminal as parent and returns Successfull. A null feeder gives
        /// NodeDataNotExistsInDatasource, and any exception gives
        /// FailedToRetrieveDataFromDatasource.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IPosTerminalProxyService PosTerminalDataSource = serverProxy.GetService<IPosTerminalProxyService>();

           
            try
            {
                int id = (int)View.GetNodeId();
                _feeder = PosTerminalDataSource.GetFeederById(id);

                if (_feeder != null)
                {
                    // ChildNodesCount is 0 because this node never loads children; see
                    // GetChildNodesDataFromDatasource.
                    NodeData = new TreeNodeData()
                    {
                        Caption = _feeder.Name.PrefixWith(_feeder.ID),
                        ChildNodesCount = 0,
                        Id = _feeder.ID,
                        ImageKey = FEEDER_IMAGE_KEY,
                        ViewType = typeof(IFeederTreeNodeView),
                        ParentIdentity = _feeder.PosTerminalID,
                    };

                    return GetDataFromDatasourceResult.Successfull;
                }
                else
                {
                    return GetDataFromDatasourceResult.NodeDataNotExistsInDatasource;
                }
            }
            catch (Exception e)
            {
                // Every failure, including the id cast or the service call, is only recorded here.
                // The caller sees just the result code.
                LastException = e;
                return GetDataFromDatasourceResult.FailedToRetrieveDataFromDatasource;
            }
        }

        public override bool IsSelectedEditableNode()
        {
            // Editing is allowed only after a load has found the feeder; only then is the base
            // rule consulted.
            if (_feeder == null) return false;
            return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            // Deleting follows the same rule: no loaded feeder means the node is not deletable.
            if (_feeder == null) return false;
            return base.IsSelectedDeletableNode();
        }

        /// <summary>
        /// Deletes the feeder whose id the view reports, and sets LastDeletedRowId only when the
        /// call returns normally. The catch blocks go from specific to general, so concurrency,
        /// transaction and unlink failures each get their own code before the final catch handles
        /// any other exception.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IPosTerminalProxyService PosTerminalDataSource = serverProxy.GetService<IPosTerminalProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                PosTerminalDataSource.DeleteFeeder(id);

                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceResult.Successfull;
            }
            catch (OptimisticConcurrencyException e)
            {
                LastException = e;
                
                return DeleteSelectedRowDataFromDatasourceResult.FailedToDeleteRowFromDataSourceDueConcurrency;
            }
            catch (DatabaseDeleteTransactionException e)
            {
                LastException = e;

                return DeleteSelectedRowDataFromDatasourceResult.FailedToDeleteRowFromDatasourceDueTransactionProblems;
            }
            catch (UnlinkRelatedObjectsException e)
            {
                LastException = e;

                return DeleteSelectedRowDataFromDatasourceResult.FailedToDeleteRowFromDatasourceDueTransactionLinksError;
            }
            catch (Exception e)
            {
                LastException = e;

                return DeleteSelectedRowDataFromDatasourceResult.FailedToDeleteRowFromDataSource;
            }
        }

        /// <summary>
        /// Never touches the data source. It always answers TryAgain.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
             return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.TryAgain;
        }

        /// <summary>
        /// Opens the add dialog with no run parameters. Only on Successfull does it copy the new
        /// row's id into LastAddedRowId, which AddChildNodeAndSelectIt then uses to fetch the
        /// feeder.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewManager = Services.GetService<IViewPresenterManager>();
            IFeederAddViewPresenter viewPresenter = viewManager.CreatePresenterInstance<IFeederAddViewPresenter>(null);

            viewPresenter.ShowDialog(AddDialogResultCallback, null);

            if (_modalAddingViewResult == AddViewDialogResult.Successfull)
            {
                LastAddedRowId = viewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Replaces NodeData with the freshly added feeder, then lets the base add and select the
        /// node. If the fetch throws, or returns null so that reading Name throws, the exception is
        /// stored and the base is not called, so no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IPosTerminalProxyService PosTerminalsDataSource = serverProxy.GetService<IPosTerminalProxyService>();

            try
            {
                Feeder Feeder = PosTerminalsDataSource.GetFeederById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = Feeder.Name.PrefixWith(Feeder.ID),
                    ChildNodesCount = 0,
                    Id = Feeder.ID,
                    ImageKey = FEEDER_IMAGE_KEY,
                    ViewType = typeof(IFeederTreeNodeView)
                };
                
                base.AddChildNodeAndSelectIt();
            }
            catch(Exception e)
            {
                LastException = e;
            }
        }


        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = this.Services.GetService<IViewLoader>();

            // The general delete-confirmation text is filled in with the feeder object name. A
            // true answer maps to Accept, and anything else falls through to Decline.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.GeneralDeleteConfirmation.FormatWith(SystemObjectNames.Feeder)            
                , StandardMessageBoxTitles.Confirmation)) return AcceptQueryMessageDialogResult.Accept;
   

            return AcceptQueryMessageDialogResult.Decline;
        }

        /// <summary>
        /// Passes the node id twice: as a string run parameter to the presenter factory and inside
        /// EditViewParameters to the dialog. LastUpdatedRowId is set only when the edit succeeded.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();
            
            IViewPresenterManager viewManager = Services.GetService<IViewPresenterManager>();
            IFeederEditViewPresenter viewPresenter = viewManager.CreatePresenterInstance<IFeederEditViewPresenter>(id.ToString());

            viewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = id});

            if (_modalEditingViewResult == EditViewDialogResult.Successfull)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Feeder nodes have no document view, so this does nothing.
        /// </summary>
        public override void ShowDocumentView()
        {
            
        }

        /// <summary>
        /// Reports success without querying, since feeder nodes have no children to load.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Successfull;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with a typed version. The getter's cast throws if the base holds a
        /// view of another type.
        /// </summary>
        public new IFeederTreeNodeView View
        {
            get { return (IFeederTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Makes the current state refresh the node from the data source before NodeData is
        /// returned, so each call may trigger a fresh load. The cast throws if the current state
        /// does not implement IBaseTreeNodeViewState.
        /// </summary>
        public new TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return (short)SystemObjectCodes.Feeder; }
        }

        public ConfirmationCheckableDialogResult ShowDeleteQuestionDialog()
        {
            // Shows a confirmation with a checkbox through the view loader and returns its result
            // unchanged.
            return GetViewLoader().QueryConfirmationCheckable(
                DeleteObjectConfirmMessagesLocalization.AuthenticationFactorDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation,
                DeleteObjectConfirmMessagesLocalization.AuthenticationFactorMoveToCardBoxCheckboxText);
        }

        /// <summary>
        /// Resolves the view loader from the services on every call; nothing is cached.
        /// </summary>
        private IViewLoader GetViewLoader()
        {
            return Services.GetService<IViewLoader>();
        }
    }
}
