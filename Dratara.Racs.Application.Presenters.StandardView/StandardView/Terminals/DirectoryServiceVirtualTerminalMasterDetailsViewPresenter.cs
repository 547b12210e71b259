/*
 * Builds the directory service terminals screen from three presenters: the terminal list, the
 * details of the focused terminal and a tab listing that terminal's containers. The list and the
 * details get the same run parameter, so both see the same terminal id or controller filter. The
 * tab is built with no parameter and reads by MasterId.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The directory service terminals (all, a virtual controller's: parameter "{controller id}_DirectoryServiceVirtualTerminals", or one
    /// terminal: parameter "{terminal id}"), with the focused terminal's settings and the directory containers it imports.
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceVirtualTerminalMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IDirectoryServiceVirtualTerminalMasterDetailsView>,
        IDirectoryServiceVirtualTerminalMasterDetailsViewPresenter, IDirectoryServiceVirtualTerminalMasterDetailsViewEvents
    {
        public DirectoryServiceVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal;

        /// <summary>
        /// The run parameter decides which terminals the list shows.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new DirectoryServiceVirtualTerminalListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new DirectoryServiceVirtualTerminalDetailsViewPresenter(Services, ViewRunParameters);

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // This is the only tab; it gets no run parameter, so its rows follow its MasterId
            // rather than this screen's parameter.
            yield return new DirectoryServiceVirtualTerminalContainerListViewPresenter(Services, null);
        }
    }
}
