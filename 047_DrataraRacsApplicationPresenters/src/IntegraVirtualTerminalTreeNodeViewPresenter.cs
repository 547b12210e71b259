/*
 * Presents a tree node for an Integra alarm-system virtual terminal and supplies the base
 * presenter with Integra-specific services and child presenters. ShowDocumentView reads the node's
 * id from the view and loads the terminal through the server proxy. It then reuses or creates a
 * master-details presenter keyed by that id and shows it as a document captioned with the
 * terminal's name. Each override resolves its services from Services on every call and caches
 * nothing.
 */
using System;

using Dratara.Application.Services.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Services.Core.ServerProxy;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class IntegraVirtualTerminalTreeNodeViewPresenter : AlarmSystemVirtualTerminalTreeNodeViewPresenter<IIntegraVirtualTerminalTreeNodeView>, IAlarmSystemVirtualTerminalTreeNodeViewEvents
    {
        public IntegraVirtualTerminalTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters) { }


        public override void ShowDocumentView()
        {
            int terminalId = (int)View.GetNodeId();

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAlarmSystemVirtualTerminalProxyService terminalService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
            // This lookup runs outside the try, so its failures propagate to the caller instead of
            // landing in LastException.
            AlarmSystemVirtualTerminal terminal = terminalService.GetById(terminalId);

            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();

            try
            {
                // Looking up an existing presenter by the id string first means reopening the same
                // terminal reuses its presenter. A new one is created only when none exists, so
                // node 7 always maps to key "7".
                var presenter = presenterManager.GetPresenterInstance<IIntegraVirtualTerminalMasterDetailsViewPresenter>(terminalId.ToString()) ??
                                presenterManager.CreatePresenterInstance<IIntegraVirtualTerminalMasterDetailsViewPresenter>(terminalId.ToString());

                MasterDetailsViewParameters parameters = new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.None,
                    Id = terminalId,
                    Caption = terminal.Name
                };

                presenter.ShowView(ShowMode.Document, parameters, null);
            }

            catch (Exception ex)
            {
                // The exception is recorded instead of rethrown, so callers learn of a failure
                // only by checking LastException.
                LastException = ex;
            }
        }


        /// <summary>
        /// Repeats the proxy lookup used by ShowDocumentView, going through the server proxy again
        /// on each call.
        /// </summary>
        protected override AlarmSystemVirtualTerminal GetAlarmSystemTerminal(int terminalId)
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAlarmSystemVirtualTerminalProxyService terminalService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
            var terminal = terminalService.GetById(terminalId);
            return terminal;

        }


        protected override IAlarmSystemVirtualTerminalProxyService GetAlarmSystemVirtualTerminalService()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            return serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
        }


        protected override IAddViewPresenter GetAlarmSystemTerminalAddViewPresenter()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            // The key is null because an add view has no terminal yet; the Integra presenter is
            // returned through the shared add-presenter interface.
            IAlarmSystemVirtualTerminalAddViewPresenter presenter = presenterManager.CreatePresenterInstance<IIntegraVirtualTerminalAddViewPresenter>(null);
            return presenter;
        }


        protected override IEditViewPresenter GetAlarmSystemTerminalEditViewPresenter(int terminalId)
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            // Keyed by the terminal id string, the same scheme the master-details presenter uses.
            IAlarmSystemVirtualTerminalEditViewPresenter presenter = presenterManager.CreatePresenterInstance<IIntegraVirtualTerminalEditViewPresenter>(terminalId.ToString());
            return presenter;
        }


        protected override IAlarmSystemTerminalInitializationViewPresenter GetAlarmSystemTerminalInitializationViewPresenter()
        {
            // Takes the id from the view's current node, since this override receives no
            // parameter.
            int terminalId = (int)View.GetNodeId();
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IAlarmSystemTerminalInitializationViewPresenter presenter = presenterManager.CreatePresenterInstance<IIntegraAlarmSystemTerminalInitializationViewPresenter>(terminalId.ToString());
            return presenter;
        }


        public override short SystemObjectCode
        {
            // Fixed value, identical for every instance of this presenter.
            get { return 2114; }
        }
    }
}
