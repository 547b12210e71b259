/*
 * Presents time attendance entry formats as a list beside the details of the focused row. It
 * builds a list presenter and a details presenter for its base class to host. Both children get
 * this presenter's services and run parameters unchanged, so they read the same launch string.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The formats of the time attendance entries: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class TaEntryFormatMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ITaEntryFormatMasterDetailsView>, ITaEntryFormatMasterDetailsViewEvents
    {
        /// <summary>
        /// Passes the run parameters string to the base class as is; this class does no parsing of
        /// its own.
        /// </summary>
        public TaEntryFormatMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Identifies the entry format object type to the base class.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TaEntryFormat;

        protected override IListViewPresenter CreateListViewPresenter() => new TaEntryFormatListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new TaEntryFormatDetailsViewPresenter(Services, ViewRunParameters);
    }
}
