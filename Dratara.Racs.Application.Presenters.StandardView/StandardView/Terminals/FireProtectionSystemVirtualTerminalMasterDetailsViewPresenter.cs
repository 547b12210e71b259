/*
 * Assembles the document for terminal kind TTerminal from three parts: the generic list presenter,
 * the shared details presenter and four tab presenters, all built on the same Services. The list
 * and the details receive this document's ViewRunParameters, so the list's OfController test sees
 * what opened the document; the tabs receive null. Concrete subclasses fix TTerminal and supply
 * SystemObjectCode.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The document of the fire protection system terminals of one kind: their list, the details of the focused one and
    /// its inputs, zones, outputs and organizations.
    /// </summary>
    public abstract class FireProtectionSystemVirtualTerminalMasterDetailsViewPresenter<TTerminal> : EntityMasterDetailsViewPresenter<IFireProtectionSystemVirtualTerminalMasterDetailsView>,
        IFireProtectionSystemVirtualTerminalMasterDetailsViewEvents
        where TTerminal : FireProtectionSystemVirtualTerminal
    {
        protected FireProtectionSystemVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new FireProtectionSystemVirtualTerminalListViewPresenter<TTerminal>(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new FireProtectionSystemVirtualTerminalDetailsViewPresenter(Services, ViewRunParameters);
        }

        /// <summary>
        /// As an iterator, this constructs each tab presenter only when it is enumerated, and every
        /// enumeration builds new instances.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tabs get null run parameters; the zone tab, for one, reads its terminal from
            // MasterId instead.
            yield return new FireProtectionSystemInputListViewPresenter(Services, null);
            yield return new FireProtectionSystemZoneListViewPresenter(Services, null);
            yield return new FireProtectionSystemOutputListViewPresenter(Services, null);
            yield return new FireProtectionSystemVirtualTerminalOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
