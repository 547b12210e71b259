/*
 * Builds the hire terminal screen by handing its base master-details presenter three kinds of
 * child presenter: one list, one details pane and a set of tabs. The list and details presenters
 * both receive this presenter's ViewRunParameters, so they read the same scope string. The input,
 * function key and output tab presenters are created with null run parameters instead.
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
    /// The hire terminals of a virtual controller (parameter "{controller id}_HireVirtualTerminals"), or one
    /// terminal (parameter "{terminal id}"), with the focused terminal's settings, inputs, function keys and outputs.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IHireVirtualTerminalMasterDetailsView>,
        IHireVirtualTerminalMasterDetailsViewPresenter, IHireVirtualTerminalMasterDetailsViewEvents
    {
        public HireVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Reports the hire terminal object code, cast from RacsSystemObjectCodes to the short the
        /// base property expects.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HireVirtualTerminal;

        protected override IListViewPresenter CreateListViewPresenter() => new HireVirtualTerminalListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new HireVirtualTerminalDetailsViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// As an iterator, each enumeration constructs three new tab presenters, yielded in the
        /// order input, function key, output.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new HireVirtualTerminalInputListViewPresenter(Services, null);
            yield return new HireVirtualTerminalFunctionKeyListViewPresenter(Services, null);
            yield return new HireVirtualTerminalOutputListViewPresenter(Services, null);
        }
    }
}
