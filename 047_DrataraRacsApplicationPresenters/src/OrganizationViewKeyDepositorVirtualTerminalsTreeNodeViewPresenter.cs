/*
 * Builds the organization-view tree node that groups key depositor virtual terminals, loading its
 * data through a server proxy service. The node itself carries only the terminal count, while the
 * child load builds one leaf per terminal, coloured by online state. Both loads record any
 * exception in LastException and return Error instead of throwing. ShowDocumentView opens a
 * master-details view of all terminals, reusing an existing presenter where one exists.
 */
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Linq;
using Dratara.Cytabex.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewPresenter : KeyDepositorVirtualTerminalsTreeNodeViewPresenter
    {
        public OrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters) { }

        /// <summary>
        /// The same presenter instance is passed for all three arguments of the
        /// organization-specific updating state.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState() => new OrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewUpdatingState(this, this, this);

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy and service are resolved outside the try block, so a failure here
            // propagates to the caller instead of being stored in LastException.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKeyDepositorVirtualTerminalProxyService service = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
            try
            {
                // Only the count is fetched here, which lets the node report its child total
                // without loading the terminals themselves. The node takes a fixed Id of 0.
                int keyDepositorVirtualTerminalCount = service.Count();
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
                    ChildNodesCount = keyDepositorVirtualTerminalCount,
                    Id = 0,
                    ImageKey = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IKeyDepositorVirtualTerminalsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Successful;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKeyDepositorVirtualTerminalProxyService service = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
            try
            {
                // ToList materializes the items so that List.ConvertAll can map them. The Caption
                // puts the online-state text in parentheses after the name passed through
                // PrefixWith with the ID.
                var keyDepositorVirtualTerminals = service.GetAllListItems().ToList();
                // Each child has ChildNodesCount 0, so terminals are leaves. IsOnline is nullable,
                // and only true gives the Successful colour; false and null both fall to the
                // Connecting colour.
                ChildNodesData = keyDepositorVirtualTerminals
                    .ConvertAll(keyDepositorVirtualTerminal => new TreeNodeData()
                    {
                        Caption = $"{keyDepositorVirtualTerminal.Name.PrefixWith(keyDepositorVirtualTerminal.ID)} ({keyDepositorVirtualTerminal.OnlineStateDisplayText})",
                        ChildNodesCount = 0,
                        Id = keyDepositorVirtualTerminal.ID,
                        ImageKey = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY,
                        ViewType = typeof(IKeyDepositorVirtualTerminalTreeNodeView),
                        UseBackColor = true,
                        BackColor = keyDepositorVirtualTerminal.IsOnline.HasValue && keyDepositorVirtualTerminal.IsOnline.Value
                            ? BaseSystemColors.GetFor(OnlineStates.Successful)
                            : BaseSystemColors.GetFor(OnlineStates.Connecting)
                    }).ToArray();
                return GetDataFromDatasourceResult.Successful;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // An existing presenter instance is reused when the manager returns one, and a new one
            // is created only when it returns null.
            IKeyDepositorVirtualTerminalMasterDetailsViewPresenter presenter =
                viewPresenterManager.GetPresenterInstance<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>(null)
                ?? viewPresenterManager.CreatePresenterInstance<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>(null);

            // GetAll parameters ask the view for every terminal, matching the unfiltered child
            // list above.
            MasterDetailsViewParameters viewParameters = new MasterDetailsViewParameters()
            {
                Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.GetAll,
            };

            presenter.ShowView(ShowMode.PageControl, viewParameters, null);
        }

        /// <summary>
        /// Returns false, so this node never counts as one where an add action applies.
        /// </summary>
        public override bool IsSelectedAddAbleNode() => false;
    }
}
