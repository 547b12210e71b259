/*
 * Shows one visit zone as a tree node and handles that node's commands. The zone is loaded through
 * IVisitZoneProxyService, which comes from the server proxy. GetNodeDataFromDatasource caches the
 * loaded zone in _visitZone, and the editability and access-level checks read it later, so they
 * depend on an earlier load. The node always reports two children: group nodes for the zone's
 * entry points and exit points. The add and edit dialogs report their outcome through callbacks
 * that set fields, and the caller reads those fields once ShowDialog returns. Data-access failures
 * are caught, stored in LastException and turned into result codes instead of being rethrown.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using System;
using Dratara.Domain;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Views.TreeView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class VisitZoneTreeNodeViewPresenter : TreeNodeViewPresenter<IVisitZoneTreeNodeView>, IVisitZoneTreeNodeViewPresenter, IVisitZoneTreeNodeViewEvents
    {
        /// <summary>
        /// Built once in the constructor and returned as the same array by GetUsedNodeImages. It
        /// holds two entries, keyed by ACCESS_ZONE_IMAGE_KEY and ACCESS_POINT_SHORTCUT_IMAGE_KEY.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        private const string ACCESS_ZONE_IMAGE_KEY = "visit_zone";
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";
        protected const string ACCESS_POINT_ENTRY_IMAGE_KEY = "access_point_entry";
        protected const string ACCESS_POINT_EXIT_IMAGE_KEY = "access_point_exit";
        protected const string ACCESS_POINT_INTERNAL_IMAGE_KEY = "access_point_inside";
        /// <summary>
        /// Set only by AddDialogResultCallback and read after ShowDialog returns. Being a field, it
        /// keeps the last reported value between dialogs.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Zone cached by GetNodeDataFromDatasource. It stays null until a load succeeds and is set
        /// back to null when the id is not found. The editability checks and the scoped
        /// access-level branch read it.
        /// </summary>
        private VisitZone _visitZone;

        /// <summary>
        /// Both images are fetched from the system image service by system object type, then cast
        /// to System.Drawing.Image.
        /// </summary>
        public VisitZoneTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image =
                        (System.Drawing.Image)
                            GetSystemImageService().GetRasterSystemObjectImage((short)RacsSystemObjectType.VisitZone),
                    Key = ACCESS_ZONE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)RacsSystemObjectType.AccessPoint),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                }
            };
        }

        // Initialize command states and array of current available commands in each state
        private void InitCommandStates()
        {
        }

        // Bind all commands (toolbar controls commands and FSM transacstions)
        private void BindCommands()
        {
        }

        // Write code in this function to load node from datasource by node's Id, and set NodeData property from this node
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var visitZoneService = serverProxy.GetService<IVisitZoneProxyService>();
            try
            {
                // Any exception from the id conversion or the proxy call is caught below and
                // reported as ReadError.
                var nodeId = (int)View.GetNodeId();
                _visitZone = visitZoneService.GetById(nodeId);
                if (_visitZone != null)
                {
                    // The caption puts the zone ID in front of the name through PrefixWith.
                    // ChildNodesCount is fixed at 2 to match the two group nodes that
                    // GetChildNodesDataFromDatasource builds.
                    NodeData =
                        new TreeNodeData
                        {
                            Caption = _visitZone.Name.PrefixWith(_visitZone.ID),
                            ChildNodesCount = 2,
                            Id = _visitZone.ID,
                            ImageKey = ACCESS_ZONE_IMAGE_KEY,
                            ViewType = typeof(IVisitZoneTreeNodeView)
                        };
                    return GetDataFromDatasourceResult.Success;
                }
                // NodeData is left unchanged here, but _visitZone is now null, so later
                // editability checks return false.
                return GetDataFromDatasourceResult.NotFound;
            }
            catch (Exception ex)
            {
                // Keeping the exception in LastException lets the caller get the details behind
                // the bare ReadError code.
                LastException = ex;
                return GetDataFromDatasourceResult.ReadError;
            }
        }

        // Write code in this function to read operator access level for this node from datasource
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointService = serverProxy.GetService<IVisitZoneProxyService>();
            // No operator means no read-write access, and Scope 0 means full access. Any other
            // scope asks the service using ScopeIdentity.Value and _visitZone.ID. That last branch
            // therefore needs a scope identity and a zone already loaded.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == 0)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = accessPointService.HasOrganizationSufficientAccessLevel(CurrentOperator.ScopeIdentity.Value, _visitZone.ID);
        }

        // Write code in this function to return if current seledted node is editable
        public override bool IsSelectedEditableNode()
        {
            // Without a loaded zone or an operator the node is never editable. Otherwise the base
            // class decides.
            if (_visitZone == null || CurrentOperator == null)
                return false;
            return base.IsSelectedEditableNode();
        }

        // Write code in this function to return if current seledted node is deletable
        public override bool IsSelectedDeletableNode()
        {
            // Same guard as the editability check: no loaded zone or no operator means the node
            // cannot be deleted.
            if (_visitZone == null || CurrentOperator == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        // Write code in this function to delete selected node from datasource, with handling error
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var visitZoneService = serverProxy.GetService<IVisitZoneProxyService>();
            try
            {
                var nodeId = (int)View.GetNodeId();
                // The zone is reloaded from the service instead of reusing _visitZone. A zone that
                // is already gone yields NotFound.
                var visitZone = visitZoneService.GetById(nodeId);
                if (visitZone != null)
                {
                    // The deleting operator is written into the modification info before Delete,
                    // so the service receives it with the entity. A null CurrentOperator throws
                    // here and ends in DeleteError.
                    visitZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The third argument is false here and true in the variant below. Apart from
                    // that, the two methods differ only in how exceptions are mapped.
                    visitZoneService.Delete(visitZone, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.NotFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseError;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkFailed;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteError;
            }
        }

        // Write code in this function to delete selected node from datasource, without handling error
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var visitZoneService = serverProxy.GetService<IVisitZoneProxyService>();
            try
            {
                var nodeId = (int)View.GetNodeId();
                var visitZone = visitZoneService.GetById(nodeId);
                if (visitZone != null)
                {
                    visitZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // Every failure here, concurrency conflicts included, collapses into
                    // DeleteError.
                    visitZoneService.Delete(visitZone, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DeleteError;
            }
        }

        // Write code in this function to show a modal view to add child node to this node
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var visitZoneAddPresenter = viewPresenterManager.CreatePresenterInstance<IVisitZoneAddViewPresenter>();
            // The result is read from _modalAddingViewResult right after this call, so it holds
            // whatever the callback last stored.
            visitZoneAddPresenter.ShowDialog(AddDialogResultCallback, null);
            if (_modalAddingViewResult == AddViewDialogResult.Adding)
            {
                // AddChildNodeAndSelectIt later loads the new zone by LastAddedRowId.
                LastAddedRowId = visitZoneAddPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary>
        /// The boxed result is unboxed to AddViewDialogResult. A value of another type would throw
        /// InvalidCastException.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        // Write code in this function to Add child node to TreeNodes and select it in View
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var visitZoneService = serverProxy.GetService<IVisitZoneProxyService>();
            try
            {
                // If loading fails, the exception is stored and NodeData keeps its previous value,
                // but base.AddChildNodeAndSelectIt still runs.
                var visitZone = visitZoneService.GetById(LastAddedRowId);
                NodeData =
                    new TreeNodeData
                    {
                        Caption = visitZone.Name,
                        ChildNodesCount = 2,
                        Id = visitZone.ID,
                        ImageKey = ACCESS_ZONE_IMAGE_KEY,
                        ViewType = typeof(IVisitZoneTreeNodeView)
                    };
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
            base.AddChildNodeAndSelectIt();
        }

        // Write code in this function to show accept deleting message for this children node
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // FormatWith inserts the localized visit-zone object name into the general delete
            // confirmation text. A confirmed query returns OK; anything else returns Cancel.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.GeneralDeleteConfirmation.FormatWith(SystemObjectNames.VisitZone),
                StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.OK;
            return AcceptQueryMessageDialogResult.Cancel;
        }

        // Write code in this function to show modal a view to update this node
        public override EditViewDialogResult ShowModalEditingView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The edit presenter is created under the node id as a string, and the same id is
            // passed again in EditViewParameters.
            var visitZoneEditPresenter = viewPresenterManager.CreatePresenterInstance<IVisitZoneEditViewPresenter>(nodeId.ToString());
            visitZoneEditPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters()
            {
                Id = nodeId
            });
            // LastUpdatedRowId is set only when the dialog reported Updating, so a cancelled edit
            // leaves it unchanged.
            if (_modalEditingViewResult == EditViewDialogResult.Updating)
            {
                LastUpdatedRowId = nodeId;
            }
            return _modalEditingViewResult;
        }

        /// <summary>
        /// Same unboxing pattern as the add callback, here into EditViewDialogResult.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        // Write code in this function to show document view associate of this node
        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A master-details presenter already registered under this node id string is reused.
            // One is created only when none exists.
            var visitZoneMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IVisitZoneMasterDetailsViewPresenter>(nodeId.ToString()) ??
                                         viewPresenterManager.CreatePresenterInstance<IVisitZoneMasterDetailsViewPresenter>(nodeId.ToString());
            var serverProxy = Services.GetService<IServerProxy>();
            var visitZoneService = serverProxy.GetService<IVisitZoneProxyService>();
            try
            {
                var visitZone = visitZoneService.GetById(nodeId);
                // If GetById returns null, reading visitZone.Name throws. The exception is stored
                // in LastException and the view is not shown.
                visitZoneMasterDetailsViewPresenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.ViewMasterInitial,
                    Id = nodeId,
                    Caption = visitZone.Name
                });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        // Write code in this function to load children nodes datasource from this node, and set ChildNodesData property by this nodes
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var visitZoneService = serverProxy.GetService<IVisitZoneProxyService>();
            try
            {
                var nodeId = (int)View.GetNodeId();
                // Both lists are loaded before any node is built, so a failure in either call
                // yields ReadError with ChildNodesData unchanged. Their counts become the two
                // group nodes' child counts.
                IList<AccessPoint> entryPoints = visitZoneService.GetEntryPoints(nodeId);
                IList<AccessPoint> exitPoints = visitZoneService.GetExitPoints(nodeId);
                var childNodesData = new List<TreeNodeData>();
                // Both group nodes carry the zone's id. They differ in caption, image key and
                // ViewType, which selects the entry-points or exit-points node view.
                childNodesData.Add(new TreeNodeData()
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeVisitStartPoints,
                    ChildNodesCount = entryPoints.Count,
                    Id = nodeId,
                    ImageKey = ACCESS_POINT_ENTRY_IMAGE_KEY,
                    ViewType = typeof(IVisitZoneEntryPointsTreeNodeView),
                    ParentIdentity = 0
                });
                childNodesData.Add(new TreeNodeData()
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeVisitEndPoints,
                    ChildNodesCount = exitPoints.Count,
                    Id = nodeId,
                    ImageKey = ACCESS_POINT_EXIT_IMAGE_KEY,
                    ViewType = typeof(IVisitZoneExitPointsTreeNodeView),
                    ParentIdentity = 0
                });
                // The whole child array is replaced at once, never merged with the previous one.
                ChildNodesData = childNodesData.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ReadError;
            }
        }

        /// <summary>
        /// The same cached array is returned on every call, so callers share one instance.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages() => _usedNodeImages;

        /// <summary>
        /// Hides the base View with the typed interface. The getter casts, and throws if the base
        /// view is another type.
        /// </summary>
        public IVisitZoneTreeNodeView View
        {
            get { return (IVisitZoneTreeNodeView)base.View; }
            set { base.View = value; }
        }
        public TreeNodeData GetNodeData()
        {
            // Asks the current state to update from the datasource before NodeData is returned.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Uses the same RacsSystemObjectType.VisitZone code that selects the zone's node image in
        /// the constructor.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectType.VisitZone;
    }
}
