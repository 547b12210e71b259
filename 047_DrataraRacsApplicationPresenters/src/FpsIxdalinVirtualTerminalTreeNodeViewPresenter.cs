/*
 * Opens and manages an Ixdalin virtual fire-alarm terminal node in the tree. The generic base
 * calls the protected hooks below to get the terminal, its proxy service and the add, edit and
 * initialization presenters, so each hook only picks the Ixdalin presenter interface.
 * ShowDocumentView reads the node id from the view, loads the terminal through the server proxy
 * and opens its master-details presenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core.Security.Authorization;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView;

/// <summary>
/// Tree node for a Ixdalin virtual fire-alarm terminal. It mirrors the Siemens node but binds the
/// Ixdalin presenter interfaces.
/// </summary>
public class FpsIxdalinVirtualTerminalTreeNodeViewPresenter : FireProtectionSystemVirtualTerminalTreeNodeViewPresenter<IFpsIxdalinVirtualTerminalTreeNodeView>, IFireProtectionSystemVirtualTerminalTreeNodeViewEvents
{
    /// <summary>
    /// The constructor hands both arguments to the base unchanged and keeps no state of its own.
    /// </summary>
    public FpsIxdalinVirtualTerminalTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
    {
    }

    #region Overrides of TreeNodeViewPresenter

    public override void ShowDocumentView()
    {
        // The same integer is the terminal id for the proxy lookup and, as a string, the key of
        // the details presenter instance.
        var id = (int)View.GetNodeId();
        var serverProxy = Services.GetService<IServerProxy>();
        var fireProtectionSystemTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
        // The terminal is loaded here only for its Name, used as the caption below. These lookups
        // run before the try, so an exception here reaches the caller instead of LastException.
        var fireProtectionSystemTerminal = fireProtectionSystemTerminalProxyService.GetById(id);
        var service = Services.GetService<IViewPresenterManager>();
        try
        {
            // Looking up by key before creating reuses one details presenter per terminal. For id
            // 42 the key is "42", so opening the node a second time finds that instance rather
            // than creating another.
            var presenter = service.GetPresenterInstance<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>(id.ToString()) ?? service.CreatePresenterInstance<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>(id.ToString());
            // Details as the type plus Id selects the single record that the master-details
            // presenter shows.
            var parameters = new MasterDetailsViewParameters
            {
                ParametersType = MasterDetailsViewParametersType.Details,
                Id = id,
                Caption = fireProtectionSystemTerminal.Name
            };
            presenter.ShowView(ShowMode.InactiveTabPage,
                parameters);
        }
        catch (Exception exception)
        {
            // The exception is kept rather than rethrown, so a failed open is only visible through
            // LastException.
            LastException = exception;
        }
    }
    #endregion

    #region Implementation of FireProtectionSystemVirtualTerminalTreeNodeViewPresenter

    /// <summary>
    /// The server proxy and its service are resolved again on every call. Nothing is cached between
    /// calls.
    /// </summary>
    protected override FireProtectionSystemVirtualTerminal GetFireProtectionSystemTerminal(int terminalId)
    {
        var serverProxy = Services.GetService<IServerProxy>();
        var fireProtectionSystemTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
        var fireProtectionSystemTerminal = fireProtectionSystemTerminalProxyService.GetById(terminalId);
        return fireProtectionSystemTerminal;
    }

    protected override IFireProtectionSystemVirtualTerminalProxyService GetFireProtectionSystemVirtualTerminalService()
    {
        var serverProxy = Services.GetService<IServerProxy>();
        var fireProtectionSystemVirtualTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
        return fireProtectionSystemVirtualTerminalService;
    }

    /// <summary>
    /// No key is passed, so each call creates a separate add presenter.
    /// </summary>
    protected override IAddViewPresenter GetFireProtectionSystemTerminalAddViewPresenter()
    {
        var service = Services.GetService<IViewPresenterManager>();
        var fireProtectionSystemTerminalAddViewPresenter = service.CreatePresenterInstance<IFpsIxdalinVirtualTerminalAddViewPresenter>();
        return fireProtectionSystemTerminalAddViewPresenter;
    }

    /// <summary>
    /// The terminal id string is the instance key, as in ShowDocumentView, but no existing instance
    /// is looked up first.
    /// </summary>
    protected override IEditViewPresenter GetFireProtectionSystemTerminalEditViewPresenter(int terminalId)
    {
        var service = Services.GetService<IViewPresenterManager>();
        var fireProtectionSystemTerminalEditViewPresenter = service.CreatePresenterInstance<IFpsIxdalinVirtualTerminalEditViewPresenter>(terminalId.ToString());
        return fireProtectionSystemTerminalEditViewPresenter;
    }

    /// <summary>
    /// Created without a key, and bound to the Ixdalin initialization interface.
    /// </summary>
    protected override IFireProtectionSystemTerminalInitializationViewPresenter GetFireProtectionSystemTerminalInitializationViewPresenter()
    {
        var service = Services.GetService<IViewPresenterManager>();
        var fireProtectionSystemTerminalInitializationViewPresenter = service.CreatePresenterInstance<IFpsIxdalinTerminalInitializationViewPresenter>();
        return fireProtectionSystemTerminalInitializationViewPresenter;
    }
    #endregion

    #region Overrides of TreeNodeViewPresenter<IFpsIxdalinVirtualTerminalTreeNodeView>
    /// <summary>
    /// A fixed value that the base reads for this node type, the same for every instance.
    /// </summary>
    public override short SystemObjectCode => 2156;
    #endregion
}
