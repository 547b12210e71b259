/*
 * Presents a perimeter zone as a tree node with three grouping children for its entry, exit and
 * internal access points, and drives the add, edit, delete and document-view actions for it. Each
 * operation resolves IPerimeterZoneProxyService through IServerProxy and reads the zone by the
 * node's id before building TreeNodeData or calling the service. Modal add and edit dialogs report
 * back through callbacks that fill private result fields, which the calling method reads once the
 * dialog returns before copying the row id into LastAddedRowId or LastUpdatedRowId. Service
 * exceptions are stored in LastException and mapped to result codes. _perimeterZone, filled only
 * by GetNodeDataFromDatasource, gates the editable and deletable checks together with
 * CurrentOperator.
 */
using System;
using System.Collections.Generic;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Core.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneTreeNodeViewPresenter :
        TreeNodeViewPresenter<IPerimeterZoneTreeNodeView>,
        IPerimeterZoneTreeNodeViewPresenter, IPerimeterZoneTreeNodeViewEvents
    {
        private const string ACCESS_ZONE_IMAGE_KEY = "perimeter_zone";
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";
        /// <summary>
        /// Protected, so derived presenters can reuse them; in this class the entry, exit and
        /// internal keys appear only as the ImageKey of the three grouping nodes built in
        /// GetChildNodesDataFromDatasource and are not among the images in _usedNodeImages.
        /// </summary>
        protected const string ACCESS_POINT_ENTRY_IMAGE_KEY = "access_point_entry";
        protected const string ACCESS_POINT_EXIT_IMAGE_KEY = "access_point_exit";
        protected const string ACCESS_POINT_INTERNAL_IMAGE_KEY = "access_point_inside";

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by AddDialogResultCallback and EditDialogResultCallback respectively; each keeps the
        /// value from the previous dialog until its callback overwrites it.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Filled only by GetNodeDataFromDatasource, null after RowNotFound and unchanged after an
        /// exception; the delete methods reload the zone themselves instead of using it.
        /// </summary>
        private PerimeterZone _perimeterZone;

        public PerimeterZoneTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();

            _usedNodeImages =
                new[]
                {
                    new TreeNodeImage
                    {
                        // Two images are registered, looked up by the zone and access-point system
                        // object codes; each cast to System.Drawing.Image throws if the service
                        // returns another type.
                        Image =
                            (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.PerimeterZone),
                        Key = ACCESS_ZONE_IMAGE_KEY
                    },
                    new TreeNodeImage
                    {
                        Image =
                            (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessPoint),
                        Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                    }
                };
        }

        #region private methods

        #region commands state

        private void InitCommandStates()
        {
        }

        #endregion commands state

        private void BindCommands()
        {
        }

        #endregion private methods

        #region ITreeNodeViewPresenter interface members

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPerimeterZoneProxyService ZonesService = serverProxy.GetService<IPerimeterZoneProxyService>();

            try
            {
                int Id = View.GetNodeId();
                // The field is overwritten with the lookup result, so a zone that has vanished
                // leaves it null and turns the edit and delete checks false.
                _perimeterZone = ZonesService.GetById(Id);

                if (_perimeterZone != null)
                {
                    // The caption is the zone's name passed through PrefixWith with the zone id,
                    // and ChildNodesCount is a fixed value, not one read from the service.
                    NodeData = new TreeNodeData
                    {
                        Caption = _perimeterZone.Name.PrefixWith(_perimeterZone.ID),
                        ChildNodesCount = 2,
                        Id = _perimeterZone.ID,
                        ImageKey = ACCESS_ZONE_IMAGE_KEY,
                        ViewType = typeof(IPerimeterZoneTreeNodeView)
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
                LastException = exception;
                return GetDataFromDatasourceResult.FailedOperation;
            }
        }

        public override bool IsSelectedEditableNode()
        {
            // Both a loaded zone and a non-null CurrentOperator are required before the base check
            // runs.
            if (_perimeterZone == null || CurrentOperator == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            // The delete methods read CurrentOperator.ID, so this guard keeps deletion from being
            // offered without an operator; after it, the answer comes from the base editability
            // check.
            if (_perimeterZone == null || CurrentOperator == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPerimeterZoneProxyService ZonesService = serverProxy.GetService<IPerimeterZoneProxyService>();

            try
            {
                int Id = View.GetNodeId();
                // The zone is reloaded from the service rather than taken from _perimeterZone; if
                // it is gone, RowNotExistsInDatabase is returned without calling Delete.
                PerimeterZone perimeterZone = ZonesService.GetById(Id);

                if (perimeterZone != null)
                {
                    // With a null CurrentOperator this line throws, and the general catch returns
                    // FailedOperation.
                    perimeterZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // This call passes false as its last argument, while
                    // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency passes true;
                    // otherwise the two paths match. LastDeletedRowId is set only after Delete
                    // returns without throwing.
                    ZonesService.Delete(perimeterZone, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = Id;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.RowNotExistsInDatabase;
                }
            }
            catch (OptimisticConcurrencyException exception)
            {
                // Each specific exception maps to its own result code; these catches must stay
                // ahead of the general Exception catch, since C# rejects a catch for a derived
                // type placed after one for its base.
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseOptimisticConcurrencyResolveRequired;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.HandledDeleteException;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.FailedUnlinkOperation;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.FailedOperation;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPerimeterZoneProxyService ZonesService = serverProxy.GetService<IPerimeterZoneProxyService>();

            try
            {
                int Id = View.GetNodeId();
                PerimeterZone perimeterZone = ZonesService.GetById(Id);

                if (perimeterZone != null)
                {
                    perimeterZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    ZonesService.Delete(perimeterZone, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = Id;

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowNotExistsInDatabase;
                }
            }
            catch (Exception exception)
            {
                // Here every failure, a concurrency conflict included, collapses into
                // FailedOperation.
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.FailedOperation;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IPerimeterZoneAddViewPresenter presenter =
                viewPresenterManager.CreatePresenterInstance<IPerimeterZoneAddViewPresenter>(null);

            // The callback fills _modalAddingViewResult, which is read right after ShowDialog
            // returns.
            presenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // AddChildNodeAndSelectIt loads the new zone by LastAddedRowId, so this copy has
                // to happen before that call; a failed or cancelled add leaves the previous id in
                // place.
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPerimeterZoneProxyService zonesService = serverProxy.GetService<IPerimeterZoneProxyService>();

            try
            {
                // If no zone exists for LastAddedRowId, reading Name throws, the exception is
                // stored and the base method is skipped, so no node is added. The caption here is
                // the plain name, without the id prefix used in GetNodeDataFromDatasource.
                PerimeterZone zone = zonesService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = zone.Name,
                    ChildNodesCount = 2,
                    Id = zone.ID,
                    ImageKey = ACCESS_ZONE_IMAGE_KEY,
                    ViewType = typeof(IPerimeterZoneTreeNodeView)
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
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // The text is built from the general delete-confirmation message and the perimeter
            // zone object name, and the yes/no answer maps directly onto the result.
            bool agree = viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.GeneralDeleteConfirmation.FormatWith(
                    SystemObjectNames.PerimeterZone),
                    StandardMessageBoxTitles.Confirmation);

            return agree
                ? AcceptQueryMessageDialogResult.Yes
                : AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            int Id = View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IPerimeterZoneEditViewPresenter presenter =
                viewPresenterManager.CreatePresenterInstance<IPerimeterZoneEditViewPresenter>(Id.ToString());

            // The callback stores the result in _modalEditingViewResult; the check below sees this
            // dialog's result only if the callback ran before ShowDialog returned.
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = Id });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                // Only a successful edit updates LastUpdatedRowId.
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
            int Id = View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IPerimeterZoneMasterDetailsViewPresenter viewPresenter =
                  viewPresenterManager.GetPresenterInstance<IPerimeterZoneMasterDetailsViewPresenter>(Id.ToString())
                  ?? viewPresenterManager.CreatePresenterInstance<IPerimeterZoneMasterDetailsViewPresenter>(Id.ToString());

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPerimeterZoneProxyService zonesService = serverProxy.GetService<IPerimeterZoneProxyService>();

            try
            {
                // If the zone is gone, reading Name throws before ShowView, the exception goes to
                // LastException and no view is shown.
                PerimeterZone perimeterZone = zonesService.GetById(Id);
                // The details view opens as an MDI child document and is asked to show its data
                // and try to select the row with this id.
                viewPresenter.ShowView(ShowMode.ShowDocumentInMdiChild,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.ShowDataAndTryToSelectSpecifiedRow,
                        Id = Id,
                        Caption = perimeterZone.Name
                    });
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPerimeterZoneProxyService zonesService = serverProxy.GetService<IPerimeterZoneProxyService>();

            try
            {
                int Id = View.GetNodeId();
                // All three lists are fetched before any node is built, so a failure in any one of
                // them returns FailedOperation and leaves ChildNodesData as it was.
                IList<AccessPoint> entryPoints = zonesService.GetEntryPoints(Id);
                IList<AccessPoint> exitPoints = zonesService.GetExitPoints(Id);
                IList<AccessPoint> internalPoints = zonesService.GetInternalPoints(Id);

                // Each grouping node carries the zone's own id with a different ViewType, and its
                // ChildNodesCount is the size of the matching list. For example, zone 7 with two
                // entry points, no exit points and one internal point yields three nodes, all with
                // Id 7, counting 2, 0 and 1.
                List<TreeNodeData> data = new List<TreeNodeData>
                {
                    new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeEntryPointsText,
                        ChildNodesCount = entryPoints.Count,
                        Id = Id,
                        ImageKey = ACCESS_POINT_ENTRY_IMAGE_KEY,
                        ViewType = typeof(IPerimeterZoneEntryPointsTreeNodeView),
                        ParentIdentity = 0
                    },
                    new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeExitPointsText,
                        ChildNodesCount = exitPoints.Count,
                        Id = Id,
                        ImageKey = ACCESS_POINT_EXIT_IMAGE_KEY,
                        ViewType = typeof(IPerimeterZoneExitPointsTreeNodeView),
                        ParentIdentity = 0
                    },
                    new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeInternalPointsText,
                        ChildNodesCount = internalPoints.Count,
                        Id = Id,
                        ImageKey = ACCESS_POINT_INTERNAL_IMAGE_KEY,
                        ViewType = typeof(IPerimeterZoneInternalPointsTreeNodeView),
                        ParentIdentity = 0
                    }
                };

                ChildNodesData = data.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.FailedOperation;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion ITreeNodeViewPresenter interface members

        #region IPerimeterZoneTreeNodeViewPresenter interface members

        public new IPerimeterZoneTreeNodeView View
        {
            get
            {
                // This View hides the base property with the typed interface; the cast throws if
                // base.View holds another kind of view, and the setter writes through to the base.
                return (IPerimeterZoneTreeNodeView)base.View;
            }

            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state refreshes first, and NodeData is returned as that refresh left it.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion IPerimeterZoneTreeNodeViewPresenter interface members

        #region ICommandTarget interface members

        /// <summary>
        /// The same code is used in the constructor to fetch the zone image.
        /// </summary>
        public override short SystemObjectCode => (short)SystemObjectCodes.PerimeterZone;

        #endregion ICommandTarget interface members
    }
}
