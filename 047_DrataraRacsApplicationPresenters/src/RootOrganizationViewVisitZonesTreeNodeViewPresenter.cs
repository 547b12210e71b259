/*
 * Builds the root "visit zones" node of the organization tree and opens the visit zone
 * master-details document from it. The node's own data holds only the zone count, fetched through
 * the visit zone proxy service from the server proxy. The child nodes come from a separate call
 * that loads every visit zone. Data-loading failures are kept in LastException and reported as
 * AccessError rather than thrown. A custom idle state disables the Add command when a node that
 * does not accept additions is selected.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Utils.Extensions;

using Dratara.Application.Services.Core;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
    
    public class RootOrganizationViewVisitZonesTreeNodeViewPresenter : RootVisitZonesTreeNodeViewPresenter
    {
        #region Constructors
    
        public RootOrganizationViewVisitZonesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, String viewRunParameters) : base(services, viewRunParameters)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// The presenter is passed three times because the idle state takes it as its state
        /// machine, its actions and its command-state holder.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationViewVisitZonesTreeNodeViewIdleState(this, this, this);
        }

        #endregion

        #region RootOrganizationViewVisitZonesTreeNodeViewPresenter Members

        #region Methods

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy and service are resolved outside the try block, so a failure here
            // propagates to the caller instead of becoming AccessError.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVisitZoneProxyService visitZonesService = serverProxy.GetService<IVisitZoneProxyService>();

            try
            {
                // Only the count is fetched here; the zones themselves are loaded in
                // GetChildNodesDataFromDatasource.
                int count = visitZonesService.Count();
                // The root node carries a null Id because it stands for the whole collection, not
                // for a single zone.
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.VisitZonePlural,
                                   ChildNodesCount = count,
                                   Id = null,
                                   ImageKey = "visit_zone",
                                   ViewType =
                                       typeof(IRootVisitZonesTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Success ;
            }
            catch(Exception exception)
            {
                // NodeData keeps its previous value when the call fails.
                LastException = exception;

                return GetDataFromDatasourceResult.AccessError;
            }
        }


        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVisitZoneProxyService visitZoneProxyService = serverProxy.GetService<IVisitZoneProxyService>();

            try
            {
                // ToList materializes the items so that ConvertAll and Count can be used on them.
                List<VisitZone> visitZones =
                    visitZoneProxyService.GetAllListItems().ToList();
                
                // Each zone becomes one node whose Id is the zone's ID and whose caption is built
                // from its name and ID. ChildNodesCount is set to the size of the whole list, so
                // with three zones every child reports 3. An empty list yields an empty array.
                ChildNodesData = visitZones
                    .ConvertAll(visitZone => new TreeNodeData()
                        {
                            Caption = visitZone.Name.PrefixWith(visitZone.ID),
                            ChildNodesCount = visitZones.Count,
                            Id = visitZone.ID,
                            ImageKey = "visit_zone",
                            ViewType = typeof(IVisitZoneTreeNodeView)
                        }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch(Exception exception)
            {
                // As in GetNodeDataFromDatasource, ChildNodesData keeps its previous value and the
                // exception is stored instead of rethrown.
                LastException = exception;

                return GetDataFromDatasourceResult.AccessError;
            }
        }


        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = base.Services.GetService<IViewPresenterManager>();
            IVisitZoneMasterDetailsViewPresenter visitZonePresenter = null;
            // An existing master-details presenter is reused and one is created only if none is
            // found, so repeated opens share one instance.
            visitZonePresenter = viewPresenterManager.GetPresenterInstance<IVisitZoneMasterDetailsViewPresenter>(null);
            
            if(visitZonePresenter == null)
            {
                visitZonePresenter = viewPresenterManager.CreatePresenterInstance<IVisitZoneMasterDetailsViewPresenter>(
                    null);
            }

            // EntityType parameters make the document show the visit zone entity type, captioned
            // with the plural name.
            MasterDetailsViewParameters masterDetailsViewParameters = new MasterDetailsViewParameters()
                                                                          {
                                                                              Caption =
                                                                                  SystemObjectNames.VisitZonePlural,
                                                                              ParametersType = MasterDetailsViewParametersType.EntityType
                                                                          };

            visitZonePresenter.ShowView(ShowMode.Document, masterDetailsViewParameters, null);
        }
        
        public override bool IsSelectedAddAbleNode()
        {
            // The root node is never treated as a selection to which items can be added.
            return false;
        }
        #endregion

        #endregion
    }

    class RootOrganizationViewVisitZonesTreeNodeViewIdleState : RootTreeNodeViewIdleState
    {
        #region Constructors

        public RootOrganizationViewVisitZonesTreeNodeViewIdleState(
            IRootTreeNodeViewPresenterFSM presenterFSM,
            IRootTreeNodeViewPresenterActions actions,
            IRootTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
        }

        #endregion

        #region Events Handlers

        public override void SelectedNotAddAbleNode()
        {
            // With a not-add-able node selected, the Add command is switched off; no other command
            // state is changed here.
            CommandStates.AddCommandState = Dratara.Application.Commands.CommandState.Disabled;
        }
        #endregion
    }
}
