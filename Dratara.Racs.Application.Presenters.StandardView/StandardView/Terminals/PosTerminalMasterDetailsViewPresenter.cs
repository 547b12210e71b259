/*
 * Builds the POS terminal master-details screen out of three parts that the base presenter asks
 * for through the factory overrides: a list presenter, a details presenter and the tab presenters.
 * The list and details presenters both get this screen's services and its run parameter, so both
 * read the same parameter. The feeder tab is created with no run parameter.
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
    /// The POS terminals (all, a virtual controller's: parameter "{controller id}_PosTerminals", or one
    /// terminal: parameter "{terminal id}"), with the focused terminal's settings and feeders.
    /// </summary>
    [ViewPresenter]
    public class PosTerminalMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IPosTerminalMasterDetailsView>,
        IPosTerminalMasterDetailsViewPresenter, IPosTerminalMasterDetailsViewEvents
    {
        public PosTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PosTerminal;

        protected override IListViewPresenter CreateListViewPresenter() => new PosTerminalListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new PosTerminalDetailsViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// This is an iterator, so the feeder presenter is created only when the base enumerates
        /// the tabs, and a new one is created on every enumeration.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new FeederListViewPresenter(Services, null);
        }
    }
}
