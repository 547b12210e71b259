/*
 * Builds the "Galaxy virtual terminals" folder node of the organization tree and opens the
 * matching list view. Both data methods resolve the virtual terminal proxy service through the
 * server proxy. The node query asks only for a terminal count, while the child query loads every
 * terminal and turns them into child node data. Each data method stores errors in LastException
 * and returns Failed rather than throwing.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationViewGalaxyVirtualTerminalsTreeNodeViewPresenter : GalaxyVirtualTerminalsTreeNodeViewPresenter
    {
        
        #region ctor

        public OrganizationViewGalaxyVirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            
        }

        #endregion ctor

        #region Base Class Overrides

        /// <summary>
        /// Gives this organization-view presenter its own updating state in place of the base one,
        /// with the same instance passed for all three roles.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new OrganizationViewGalaxyVirtualTerminalsTreeNodeViewUpdatingState(this, this, this);
        }
        
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Both services are resolved before the try block, so an error while resolving them
            // reaches the caller instead of being stored in LastException.
            var serverProxy = Services.GetService<IServerProxy>();
            var dl = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
           
            try
            {
                // Only a count is fetched here, so the folder can report its number of children
                // before any terminal is loaded.
                var count = dl.Count<GalaxyVirtualTerminal>();
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.GalaxyVirtualTerminalPlural,
                    ChildNodesCount = count,
                    Id = 0,
                    ImageKey = GALAXY_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IGalaxyVirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // The caller learns of the error through the Failed result and can read the
                // exception from LastException.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }
        
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dl = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            try
            {
                // ToList runs the query inside the try, so a data-access error is caught here and
                // not later during enumeration.
                var virtualTerminals = dl.GetAllListItems<GalaxyVirtualTerminal>().ToList();
                // ToArray forces the inherited GetChildNodes conversion to run inside the try as
                // well.
                ChildNodesData = GetChildNodes(virtualTerminals).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }
     
        public override void ShowDocumentView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();
            // An existing master-details presenter is reused, and a new one is created only when
            // the lookup returns null.
            var presenter = presenterManager.GetPresenterInstance<IGalaxyVirtualTerminalMasterDetailsViewPresenter>() ?? presenterManager.CreatePresenterInstance<IGalaxyVirtualTerminalMasterDetailsViewPresenter>();
            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.GalaxyVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.AllData,
            };
            // The AllData parameters make the opened view list every virtual terminal under the
            // plural caption.
            presenter.ShowView(ShowMode.ActiveView, viewParameters);
        }
        #endregion Base Class Overrides
    }
}
