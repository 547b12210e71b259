/*
 * Drives a tree node that stands for one Schrack virtual terminal. The node id read from the view
 * serves to load the terminal via the server proxy's
 * IFireProtectionSystemVirtualTerminalProxyService. As a string, it also keys the Schrack
 * master-details and edit presenters taken from IViewPresenterManager. The protected methods
 * override hooks of the generic base class and only decide which Schrack presenter interfaces to
 * request. Services are never held between calls; each method looks them up again in
 * this.Services.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using System;

    /// <summary>
    /// Ties the generic base to the Schrack tree node view interface and implements the
    /// virtual-terminal tree node events interface, without adding fields.
    /// </summary>
    public class FpsSchrackVirtualTerminalTreeNodeViewPresenter : FireProtectionSystemVirtualTerminalTreeNodeViewPresenter<IFpsSchrackVirtualTerminalTreeNodeView>, IFireProtectionSystemVirtualTerminalTreeNodeViewEvents
    {
        /// <summary>
        /// No setup of its own; services and viewRunParameters pass straight to the base.
        /// </summary>
        public FpsSchrackVirtualTerminalTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override void ShowDocumentView()
        {
            // The explicit cast produces the int that is both the lookup id and, after ToString,
            // the presenter key.
            int terminalId = (int)this.View.GetNodeId();

            var serverProxy = this.Services.GetService<IServerProxy>();

            var service = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            // Because GetById runs before the try, an exception from it is not caught here. A null
            // terminal only fails at terminal.Name, inside the try.
            var terminal = service.GetById(terminalId);

            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            try
            {
                // With id 7 the key is "7", so a master-details presenter already registered for
                // that terminal is reused, and one is created only when the lookup returns null.
                var presenter = viewPresenterManager.GetPresenterInstance<IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>(terminalId.ToString());
                if (presenter == null)
                    presenter = viewPresenterManager.CreatePresenterInstance<IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>(terminalId.ToString());

                // Caption is taken from the loaded terminal's Name, and Id is the node id.
                var viewParameters = new MasterDetailsViewParameters()
                {
                    Id = terminalId,
                    Caption = terminal.Name,
                    ParametersType = MasterDetailsViewParametersType.Common,
                };

                presenter.ShowView(ShowMode.Open, viewParameters, null);
            }
            catch (Exception e)
            {
                // Errors end up in LastException instead of being rethrown, so the method returns
                // normally and callers must check that property.
                this.LastException = e;
            }
        }

        /// <summary>
        /// Looks up the proxy and the service anew each time, so each call goes to the service
        /// again.
        /// </summary>
        protected override FireProtectionSystemVirtualTerminal GetFireProtectionSystemTerminal(int terminalId)
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var fpsTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            return fpsTerminalService.GetById(terminalId);
        }

        protected override IFireProtectionSystemVirtualTerminalProxyService GetFireProtectionSystemVirtualTerminalService()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            return serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
        }

        protected override IAddViewPresenter GetFireProtectionSystemTerminalAddViewPresenter()
        {
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // Requested without a key, unlike the edit presenter, so it is not associated with any
            // terminal id.
            var presenter = viewPresenterManager.CreatePresenterInstance<IFpsSchrackVirtualTerminalAddViewPresenter>();
            return presenter;
        }

        protected override IEditViewPresenter GetFireProtectionSystemTerminalEditViewPresenter(int terminalId)
        {
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // Keyed by the terminal id string, matching the key ShowDocumentView uses for the
            // master-details presenter.
            var presenter = viewPresenterManager.CreatePresenterInstance<IFpsSchrackVirtualTerminalEditViewPresenter>(terminalId.ToString());
            return presenter;
        }

        protected override Dratara.Racs.Application.Presenters.StandardView.IFireProtectionSystemTerminalInitializationViewPresenter GetFireProtectionSystemTerminalInitializationViewPresenter()
        {
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // The Schrack initialization presenter is returned as the shared initialization
            // presenter interface that the override requires.
            var presenter = viewPresenterManager.CreatePresenterInstance<Dratara.Racs.Application.Presenters.StandardView.IFpsSchrackTerminalInitializationViewPresenter>();
            return presenter;
        }

        public override short SystemObjectCode
        {
            // Fixed value, not derived from the node or the terminal.
            get { return 2156; }
        }
    }
}
