/*
 * Supplies the terminal-specific pieces for the Polon 4000 virtual fire protection terminal tree
 * node to its generic base presenter. It provides the proxy service, single-terminal lookup and
 * the add, edit and initialization presenters through overrides. It also opens the terminal's
 * master-details document. Every service is fetched from the service provider at the time of each
 * call.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Presenters.StandardView;
using System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters
{
   public class FpsPolon4000VirtualTerminalTreeNodeViewPresenter: FireProtectionSystemVirtualTerminalTreeNodeViewPresenter<IFpsPolon4000VirtualTerminalTreeNodeView>, IFireProtectionSystemVirtualTerminalTreeNodeViewEvents
   {
      public FpsPolon4000VirtualTerminalTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
         : base(services, viewRunParameters)
      {
      }


      /// <summary>
      /// Loads the terminal by node id for its name, then shows its master-details presenter in
      /// Document mode.
      /// </summary>
      public override void ShowDocumentView()
      {
         int nodeId = (int)View.GetNodeId();

         IServerProxy serverProxy = Services.GetService<IServerProxy>();
         IFireProtectionSystemVirtualTerminalProxyService service = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
         // This lookup sits before the try block, so any exception it raises reaches the caller
         // instead of being stored in LastException.
         FireProtectionSystemVirtualTerminal terminal = service.GetById(nodeId);

         IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

         try
         {
            // Presenters are keyed by the node id as a string, so an already open terminal
            // document reuses its presenter instead of creating a second one.
            IFpsPolon4000VirtualTerminalMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IFpsPolon4000VirtualTerminalMasterDetailsViewPresenter>(nodeId.ToString()) ?? viewPresenterManager.CreatePresenterInstance<IFpsPolon4000VirtualTerminalMasterDetailsViewPresenter>(nodeId.ToString());
            MasterDetailsViewParameters viewParameters = new MasterDetailsViewParameters() {ParametersType=MasterDetailsViewParametersType.Default, Id = nodeId, Caption = terminal.Name };
            presenter.ShowView(ShowMode.Document, viewParameters);
         }
         catch (Exception ex)
         {
            // Only presenter lookup or creation and showing the view are covered here; the error
            // is stored and not shown.
            LastException = ex;
         }
      }


      /// <summary>
      /// Fetches the proxy service on each call and returns whatever GetById gives for the id.
      /// </summary>
      protected override FireProtectionSystemVirtualTerminal GetFireProtectionSystemTerminal(int terminalId)
      {
         IServerProxy serverProxy = Services.GetService<IServerProxy>();
         IFireProtectionSystemVirtualTerminalProxyService fpsVirtTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

         return fpsVirtTerminalService.GetById(terminalId);
      }


      protected override IFireProtectionSystemVirtualTerminalProxyService GetFireProtectionSystemVirtualTerminalService()
      {
         IServerProxy serverProxy = Services.GetService<IServerProxy>();
         return serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
      }


      /// <summary>
      /// Created with a null key; it is never looked up first, so each call asks for a new
      /// presenter instance.
      /// </summary>
      protected override IAddViewPresenter GetFireProtectionSystemTerminalAddViewPresenter()
      {
         IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
         IFpsPolon4000VirtualTerminalAddViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IFpsPolon4000VirtualTerminalAddViewPresenter>(null);

         return presenter;
      }

      /// <summary>
      /// Keyed by the terminal id as a string, which matches the key format used in
      /// ShowDocumentView.
      /// </summary>
      protected override IEditViewPresenter GetFireProtectionSystemTerminalEditViewPresenter(int terminalId)
      {
         IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
         IFpsPolon4000VirtualTerminalEditViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IFpsPolon4000VirtualTerminalEditViewPresenter>(terminalId.ToString());

         return presenter;
      }

      /// <summary>
      /// Like the add presenter, this is created with a null key rather than retrieved.
      /// </summary>
      protected override IFireProtectionSystemTerminalInitializationViewPresenter GetFireProtectionSystemTerminalInitializationViewPresenter()
      {
         IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
         IFpsPolon4000VirtualTerminalInitializationViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IFpsPolon4000VirtualTerminalInitializationViewPresenter>(null);

         return presenter;
      }


      public override short SystemObjectCode => 2156;
   }
}
