/*
 * Shows the settings of one directory service terminal. The terminal is read by id through the
 * terminal proxy service and handed unchanged to the details view. The master-details presenter
 * uses it as the details pane of the terminals screen.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The settings of the directory service terminal focused in the list.
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceVirtualTerminalDetailsViewPresenter : EntityDetailsViewPresenter<IDirectoryServiceVirtualTerminalDetailsView, DirectoryServiceVirtualTerminal>, IDirectoryServiceVirtualTerminalDetailsViewEvents
    {
        public DirectoryServiceVirtualTerminalDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal;

        /// <summary>
        /// The terminal is fetched again from the proxy service on each call rather than taken from
        /// the list's row.
        /// </summary>
        protected override DirectoryServiceVirtualTerminal GetEntity(int id) => Services.Data<IDirectoryServiceVirtualTerminalProxyService>().GetById(id);

        protected override void FillControls(DirectoryServiceVirtualTerminal entity) => DetailsView.FillControls(entity);
    }
}
