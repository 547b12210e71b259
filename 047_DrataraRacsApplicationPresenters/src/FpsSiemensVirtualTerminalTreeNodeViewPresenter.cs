/*
 * Opens and manages a Siemens virtual fire-alarm terminal node in the tree. The generic base
 * drives the node and calls the protected hooks here for the terminal, its proxy service and the
 * add, edit and initialization presenters, each resolved through the service provider at call
 * time. ShowDocumentView turns the node id from the view into a loaded terminal and a
 * master-details presenter shown in a tab.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core.TreeNode;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core.Security.Authorization;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Only the Siemens presenter interfaces and the system object code are specific to this type,
    /// and the overridden base logic does the rest.
    /// </summary>
    public class FpsSiemensVirtualTerminalTreeNodeViewPresenter : FireProtectionSystemVirtualTerminalTreeNodeViewPresenter<IFpsSiemensVirtualTerminalTreeNodeView>, IFireProtectionSystemVirtualTerminalTreeNodeViewEvents
    {
        /// <summary>
        /// Both arguments go to the base unchanged, and this class keeps no fields.
        /// </summary>
        public FpsSiemensVirtualTerminalTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
        }

        #region Overrides of TreeNodeViewPresenter

        public override void ShowDocumentView()
        {
            // The node id is cast to int and serves both as the terminal id and, via ToString, as
            // the key of the details presenter.
            var id = (int)View.GetNodeId();
            var serverProxy = Services.GetService<IServerProxy>();
            var fireProtectionSystemTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            // The terminal is fetched just to supply its Name as the tab caption. Being outside
            // the try, a failure here propagates to the caller.
            var fireProtectionSystemTerminal = fireProtectionSystemTerminalProxyService.GetById(id);
            var service = Services.GetService<IViewPresenterManager>();
            try
            {
                // Get comes before Create so that a terminal already open keeps its presenter. For
                // id 7, both calls use key "7", and a second open finds the first instance.
                var presenter = service.GetPresenterInstance<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>(id.ToString()) ?? service.CreatePresenterInstance<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>(id.ToString());
                // The Details type with Id asks the master-details presenter for that one
                // terminal, and the caption is its name.
                var parameters = new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.Details,
                    Id = id,
                    Caption = fireProtectionSystemTerminal.Name
                };
                // The view is shown in InactiveTabPage mode with the parameters built above.
                presenter.ShowView(ShowMode.InactiveTabPage, parameters);
            }
            catch (Exception exception)
            {
                // Storing the exception instead of throwing leaves the caller to inspect
                // LastException after the call.
                LastException = exception;
            }
        }
        #endregion

        #region Implementation of FireProtectionSystemVirtualTerminalTreeNodeViewPresenter

        /// <summary>
        /// Each call asks the provider for the server proxy and then the terminal service, with no
        /// caching.
        /// </summary>
        protected override FireProtectionSystemVirtualTerminal GetFireProtectionSystemTerminal(int terminalId)
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var fireProtectionSystemTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            var fireProtectionSystemTerminal = fireProtectionSystemTerminalProxyService.GetById(terminalId);
            return fireProtectionSystemTerminal;
        }

        /// <summary>
        /// The base gets the proxy service through this hook, resolved anew on each call.
        /// </summary>
        protected override IFireProtectionSystemVirtualTerminalProxyService GetFireProtectionSystemVirtualTerminalService()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var fireProtectionSystemVirtualTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            return fireProtectionSystemVirtualTerminalService;
        }

        /// <summary>
        /// Without a key, every call yields a new add presenter.
        /// </summary>
        protected override IAddViewPresenter GetFireProtectionSystemTerminalAddViewPresenter()
        {
            var service = Services.GetService<IViewPresenterManager>();
            var fireProtectionSystemTerminalAddViewPresenter = service.CreatePresenterInstance<IFpsSiemensVirtualTerminalAddViewPresenter>();
            return fireProtectionSystemTerminalAddViewPresenter;
        }

        /// <summary>
        /// Keyed by the terminal id string, like the details presenter, but always created and
        /// never looked up first.
        /// </summary>
        protected override IEditViewPresenter GetFireProtectionSystemTerminalEditViewPresenter(int terminalId)
        {
            var service = Services.GetService<IViewPresenterManager>();
            var fireProtectionSystemTerminalEditViewPresenter = service.CreatePresenterInstance<IFpsSiemensVirtualTerminalEditViewPresenter>(terminalId.ToString());
            return fireProtectionSystemTerminalEditViewPresenter;
        }

        /// <summary>
        /// No key is given, so a new Siemens initialization presenter comes back each time.
        /// </summary>
        protected override IFireProtectionSystemTerminalInitializationViewPresenter GetFireProtectionSystemTerminalInitializationViewPresenter()
        {
            var service = Services.GetService<IViewPresenterManager>();
            var fireProtectionSystemTerminalInitializationViewPresenter = service.CreatePresenterInstance<IFpsSiemensTerminalInitializationViewPresenter>();
            return fireProtectionSystemTerminalInitializationViewPresenter;
        }
        #endregion

        #region Overrides of TreeNodeViewPresenter<IFpsSiemensVirtualTerminalTreeNodeView>
        /// <summary>
        /// The base uses this code for permission checks on this node. The Ixdalin node returns the
        /// same value.
        /// </summary>
        public override short SystemObjectCode => 2156;
        #endregion
    }
}
