/*
 * Shows one main board as a master-details view. The list and details presenters are built with
 * this presenter's ViewRunParameters. The input, output, function key and control command list
 * presenters are built with null run parameters. CreateTabPresenters is an iterator, so each
 * enumeration constructs a new set of tab presenters, in the order yielded.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>A controller's main board: its details, and the inputs, outputs, function keys and control commands of it.</summary>
    [ViewPresenter]
    public class MainBoardMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IMainBoardMasterDetailsView>,
        IMainBoardMasterDetailsViewPresenter, IMainBoardMasterDetailsViewEvents
    {
        public MainBoardMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.MainBoard;

        /// <summary>
        /// Shares ViewRunParameters with the list presenter, so the list gets the same parameters
        /// as this view.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new MainBoardListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new MainBoardDetailsViewPresenter(Services, ViewRunParameters);

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tab presenters take no run parameters of their own.
            yield return new MainBoardInputListViewPresenter(Services, null);
            yield return new MainBoardOutputListViewPresenter(Services, null);
            yield return new MainBoardFunctionKeyListViewPresenter(Services, null);
            yield return new MainBoardControlCommandListViewPresenter(Services, null);
        }
    }
}
