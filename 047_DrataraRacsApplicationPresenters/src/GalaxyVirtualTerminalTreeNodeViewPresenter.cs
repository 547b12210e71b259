/*
 * The tree-node presenter for Galaxy virtual terminals plugs Galaxy-specific parts into the
 * generic alarm-system terminal presenter. Each override resolves what it needs from the service
 * provider when it is called: the server proxy's terminal service, or a presenter from the view
 * presenter manager. ShowDocumentView reads the terminal id from the selected tree node, loads
 * that terminal for its name, and opens its master-details view modally. The Add, Edit and
 * Initialization presenters are created new on each call.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GalaxyVirtualTerminalTreeNodeViewPresenter : AlarmSystemVirtualTerminalTreeNodeViewPresenter<IGalaxyVirtualTerminalTreeNodeView>, IAlarmSystemVirtualTerminalTreeNodeViewEvents
    {
        public GalaxyVirtualTerminalTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters) 
        {
        }

        public override void ShowDocumentView()
        {
            // The node id from the view is cast to int, and that value is the terminal key used
            // everywhere below.
            int alarmSystemTerminalId = (int)View.GetNodeId(); 
            var server = Services.GetService<IServerProxy>();
            var proxyService = server.GetService<IAlarmSystemVirtualTerminalProxyService>();
            // The terminal is loaded before the try block, so a failed lookup here is not stored
            // in LastException.
            var alarmSystemTerminal = proxyService.GetById(alarmSystemTerminalId);
                
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            try
            {
                // A master-details presenter already registered under the terminal id string is
                // reused; only when none exists is a new one created under that key.
                var galaxyVirtualTerminalMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IGalaxyVirtualTerminalMasterDetailsViewPresenter>(alarmSystemTerminalId.ToString()) ??
                                               viewPresenterManager.CreatePresenterInstance<IGalaxyVirtualTerminalMasterDetailsViewPresenter>(alarmSystemTerminalId.ToString());
                // The terminal's name becomes the caption and its id becomes the master-details
                // record id.
                var parameters = new MasterDetailsViewParameters()
                {
                    ParametersType = MasterDetailsViewParametersType.Default,
                    Id = alarmSystemTerminalId,
                    Caption = alarmSystemTerminal.Name,
                };
                // The view opens in modal mode with the default parameter type.
                galaxyVirtualTerminalMasterDetailsViewPresenter.ShowView(ShowMode.Modal, parameters);
            }
            catch (Exception exception)
            {
                // A failure while getting or showing the presenter is stored in LastException and
                // not rethrown, so the caller returns normally.
                LastException = exception;
            }
        }
        protected override AlarmSystemVirtualTerminal GetAlarmSystemTerminal(int terminalId)
        {
            var server = Services.GetService<IServerProxy>();
            var proxyService = server.GetService<IAlarmSystemVirtualTerminalProxyService>();
            // The server proxy and terminal service are looked up on every call instead of being
            // cached.
            return proxyService.GetById(terminalId);
        }

        protected override IAlarmSystemVirtualTerminalProxyService GetAlarmSystemVirtualTerminalService()
        {
            var server = Services.GetService<IServerProxy>();
            return server.GetService<IAlarmSystemVirtualTerminalProxyService>();
        }
        protected override IAddViewPresenter GetAlarmSystemTerminalAddViewPresenter()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The add presenter is created without a key, so a new instance comes back each time.
            var alarmSystemTerminalAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IGalaxyVirtualTerminalAddViewPresenter>();
            return alarmSystemTerminalAddViewPresenter;
        }

        protected override IEditViewPresenter GetAlarmSystemTerminalEditViewPresenter(int terminalId)
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The edit presenter is created under the terminal id string, the same kind of key
            // used for the master-details presenter.
            var alarmSystemTerminalEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IGalaxyVirtualTerminalEditViewPresenter>(terminalId.ToString());
            return alarmSystemTerminalEditViewPresenter;
        }
        protected override IAlarmSystemTerminalInitializationViewPresenter GetAlarmSystemTerminalInitializationViewPresenter()
        {
            // The terminal id comes from the view's current node, because this override takes no
            // id parameter.
            var alarmSystemTerminalId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var galaxyAlarmSystemTerminalInitializationViewPresenter = viewPresenterManager.CreatePresenterInstance<IGalaxyAlarmSystemTerminalInitializationViewPresenter>(alarmSystemTerminalId.ToString());
            return galaxyAlarmSystemTerminalInitializationViewPresenter;
        }
        /// <summary>
        /// The base class reads this fixed code through the SystemObjectCode property.
        /// </summary>
        public override short SystemObjectCode => 2114;
    }
}
