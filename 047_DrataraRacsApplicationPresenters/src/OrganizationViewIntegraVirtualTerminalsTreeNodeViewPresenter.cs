/*
 * Builds the tree node for the Integra virtual terminals folder in the organization view, backed
 * by the alarm-system virtual terminal proxy service reached through the server proxy.
 * GetNodeDataFromDatasource fetches only the terminal count to describe the folder node, while
 * GetChildNodesDataFromDatasource fetches every terminal and turns it into child node data. Both
 * report failure by storing the exception in LastException and returning Error rather than
 * throwing. Opening the node shows the terminals in a master-details list view, and adding from
 * this node is refused.
 */
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Cytabex.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationViewIntegraVirtualTerminalsTreeNodeViewPresenter : IntegraVirtualTerminalsTreeNodeViewPresenter
    {
        public OrganizationViewIntegraVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The same presenter instance is passed for all three constructor arguments of the
        /// updating state.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new OrganizationViewIntegraVirtualTerminalsTreeNodeViewUpdatingState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var integraVirtualTerminalService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            try
            {
                // Only the count is requested here, so building the folder node does not fetch the
                // terminals themselves.
                int integraVirtualTerminalsCount = integraVirtualTerminalService.Count<IntegraVirtualTerminal>();

                // NodeData is assigned only after the count succeeds, so a failed count leaves any
                // earlier NodeData in place.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.IntegraVirtualTerminalPlural,
                    ChildNodesCount = integraVirtualTerminalsCount,
                    Id = 0,
                    ImageKey = INTEGRA_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IIntegraVirtualTerminalsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (System.Exception ex)
            {
                // The exception is kept instead of rethrown; callers see the Error result and can
                // read LastException.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var intgraVirtualTerminalService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            try
            {
                // ToList fetches the whole list before mapping, and ChildNodesData is assigned
                // only if fetching and mapping both succeed.
                List<IntegraVirtualTerminal> IntegraVirtualTerminals = intgraVirtualTerminalService.GetAllListItems<IntegraVirtualTerminal>().ToList();
                ChildNodesData = GetChildNodes(IntegraVirtualTerminals).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (System.Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An existing presenter instance is reused when one exists; only when
            // GetPresenterInstance returns null is a new one created.
            var viewPresenter = viewPresenterManager.GetPresenterInstance<IIntegraVirtualTerminalMasterDetailsViewPresenter>() ??
                                viewPresenterManager.CreatePresenterInstance<IIntegraVirtualTerminalMasterDetailsViewPresenter>();

            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.IntegraVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.ListView
            };
            viewPresenter.ShowView(ShowMode.Main, viewParameters, null);
        }

        /// <summary>
        /// Returns false every time, whatever node is selected.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return false;
        }
    }
}
