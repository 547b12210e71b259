/*
 * Assembles the key depositor terminal screen for the base master-details presenter. The list and
 * details presenters are built with this presenter's ViewRunParameters, so both see the same scope
 * string. A single organizations tab is added with null run parameters.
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
    /// The key depositor terminals (all, a virtual controller's: parameter "{controller id}_KeyDepositorVirtualTerminals", or one
    /// terminal: parameter "{terminal id}"), with the focused terminal's settings and organizations.
    /// </summary>
    [ViewPresenter]
    public class KeyDepositorVirtualTerminalMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKeyDepositorVirtualTerminalMasterDetailsView>,
        IKeyDepositorVirtualTerminalMasterDetailsViewPresenter, IKeyDepositorVirtualTerminalMasterDetailsViewEvents
    {
        public KeyDepositorVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KeyDepositorVirtualTerminal;

        /// <summary>
        /// Built directly with new, unlike the add and edit presenters the list opens through
        /// PresenterManager.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new KeyDepositorVirtualTerminalListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new KeyDepositorVirtualTerminalDetailsViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// As an iterator, each enumeration creates a fresh organization-assigned tab presenter.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new KeyDepositorVirtualTerminalOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
