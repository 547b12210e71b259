/*
 * Shows one alarm zone output as a leaf node in the navigation tree, loading its data through the
 * alarm zone proxy service. Loading and re-adding both build a TreeNodeData in NodeData, with the
 * owning alarm zone as ParentIdentity and the output as Entity. Deleting removes the output's
 * assignment from the parent zone. Errors are not rethrown: they are kept in LastException and
 * reported through the returned result. Editing opens a separate edit presenter whose callback
 * fills _modalEditingViewResult, and ShowModalEditingView reads that field.
 */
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
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneOutputTreeNodeViewPresenter : TreeNodeViewPresenter<Racs.Application.Views.TreeView.IAlarmZoneOutputTreeNodeView>, IAlarmZoneOutputTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IAlarmZoneOutputTreeNodeViewEvents
    {
        #region Private support properties

        protected const string OUTPUT_IMAGE_KEY = "output";
        /// <summary>
        /// Built once in the constructor and returned unchanged by GetUsedNodeImages. Its single
        /// image is stored under OUTPUT_IMAGE_KEY, and every TreeNodeData built here refers to that
        /// key.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by EditDialogResultCallback and read by ShowModalEditingView after
        /// ShowDialog returns. It keeps the previous value until the callback overwrites it.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        #endregion

        #region Constructors & Destructors

        public AlarmZoneOutputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                      {
                                          // The image is fetched by a fixed numeric code. The cast
                                          // throws InvalidCastException if the service returns
                                          // anything other than a System.Drawing image.
                                          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1050),
                                          Key = OUTPUT_IMAGE_KEY
                                      }
                                  };
        }

        #endregion

        #region Methods

        /// <summary>
        /// The edit and delete commands are looked up by fixed numeric codes on each call, with no
        /// caching.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1040);
        }

        protected override ICommand GetDeleteCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1060);
        }

        /// <summary>
        /// The node id is the alarm zone output row id. Success fills NodeData. Missed means the
        /// service returned null and NodeData is left unchanged. Fail stores the exception in
        /// LastException, and this includes a node id that is not an int, because the cast is
        /// inside the try.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZonesProxyService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                var rowId = (int)View.GetNodeId();
                var alarmZoneOutput = alarmZonesProxyService.GetAlarmZoneOutputById(rowId);
                if (alarmZoneOutput != null)
                {
                    NodeData = new TreeNodeData
                                   {
                                       Caption = GetNodeCaption(alarmZoneOutput), 
                                       ChildNodesCount = 0,
                                       Id = alarmZoneOutput.ID, 
                                       ImageKey = OUTPUT_IMAGE_KEY,
                                       ViewType = typeof(Racs.Application.Views.TreeView.IAlarmZoneOutputTreeNodeView),
                                       ParentIdentity = alarmZoneOutput.AlarmZoneID,
                                       Entity = alarmZoneOutput.Output
                                   };
                    return GetDataFromDatasourceResult.Success;
                }
                return GetDataFromDatasourceResult.Missed;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// It reads Output.Name, so an entity without a loaded Output throws here, and the callers
        /// catch that. It is virtual, so a derived presenter can replace the caption.
        /// </summary>
        protected virtual string GetNodeCaption(AlarmZoneOutput alarmZoneOutput)
        {
            return alarmZoneOutput.Output.Name.PrefixWith(alarmZoneOutput.OutputID);
        }

        #region Overrides of TreeNodeViewPresenter

        /// <summary>
        /// Removes the output's assignment from its parent alarm zone. The parent node id loads the
        /// zone, and this node's row id names the assignment to remove. LastDeletedRowId is set
        /// only on Success, and Missed means the parent zone was not found.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZonesProxyService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                var rowId = (int)View.GetNodeId();
                var parentRowId = (int)View.GetParentNodeId();
                var alarmZone = alarmZonesProxyService.GetById(parentRowId);
                if (alarmZone != null)
                {
                    // The operator is stamped on the zone before it is passed to the removal call.
                    alarmZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    alarmZonesProxyService.RemoveAssignedAlarmZoneOutput(alarmZone, rowId);
                    LastDeletedRowId = rowId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.Missed;
            }
            catch (OptimisticConcurrencyException concurrencyError)
            {
                // Each known exception type maps to its own result. The general Exception catch
                // must stay last, because C# rejects a catch that follows one already covering its
                // type.
                LastException = concurrencyError;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException databaseDeleteTransactionError)
            {
                LastException = databaseDeleteTransactionError;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransaction;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjects;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Fail;
            }
        }
        /// <summary>
        /// Returns Success without touching any data.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
        }

        /// <summary>
        /// Returns Success without showing a dialog and without setting LastAddedRowId.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Success;
        }

        /// <summary>
        /// Rebuilds NodeData for the row in LastAddedRowId, then lets the base class add and select
        /// the node. If the lookup returns null, GetNodeCaption throws, the exception goes to
        /// LastException and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZonesProxyService = serverProxy.GetService<IAlarmZoneProxyService>();
            
            try
            {
                var alarmZoneOutput = alarmZonesProxyService.GetAlarmZoneOutputById(LastAddedRowId);
                NodeData = new TreeNodeData
                               {
                                   Caption = GetNodeCaption(alarmZoneOutput), 
                                   ChildNodesCount = 0, 
                                   Id = alarmZoneOutput.ID,
                                   ImageKey = OUTPUT_IMAGE_KEY, 
                                   ViewType = typeof (Racs.Application.Views.TreeView.IAlarmZoneOutputTreeNodeView),
                                   ParentIdentity = alarmZoneOutput.AlarmZoneID,
                                   Entity = alarmZoneOutput.Output
                               };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        #endregion

        /// <summary>
        /// Returns Yes only when the user confirms the localized removal message; any other answer
        /// gives No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAlarmZoneOutputConfirmation, StandardMessageBoxTitles.Confirmation)) return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// The id is passed both as the presenter's run parameter string and in EditViewParameters.
        /// LastUpdatedRowId is set only when the callback stored Success. The id cast is outside
        /// any try, so a node id that is not an int throws to the caller.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();
            var presentersFactory = Services.GetService<IViewPresenterManager>();
            var presenter = presentersFactory.CreatePresenterInstance<IAlarmZoneOutputEditViewPresenter>(id.ToString());
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });
            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Intentionally empty: this node shows no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        #region Overrides of TreeNodeViewPresenter

        /// <summary>
        /// An output node has no children, so this returns Success and leaves ChildNodesData unset.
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
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion
        #endregion

        #region Implementation of IAlarmZoneOutputTreeNodeViewPresenter

        /// <summary>
        /// The getter casts base.View, so a view of any other type throws InvalidCastException when
        /// read.
        /// </summary>
        public new Racs.Application.Views.TreeView.IAlarmZoneOutputTreeNodeView View
        {
            get { return (Racs.Application.Views.TreeView.IAlarmZoneOutputTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// The current state refreshes the view from the data source before NodeData is returned.
        /// The cast requires CurrentState to implement IBaseTreeNodeViewState.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState) CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// A fixed numeric code; the outputs group node returns the same value.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 1069; }
        }

        #endregion
    }
}
