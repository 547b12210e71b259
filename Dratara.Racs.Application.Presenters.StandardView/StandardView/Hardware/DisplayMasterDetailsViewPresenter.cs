/*
 * Builds the displays document from three presenters. A display list and a display details
 * presenter both get this view's run parameters, and a single tab lists the focused display's
 * lines.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The displays document: their list, the details of the focused one and its lines.</summary>
    [ViewPresenter]
    public class DisplayMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IDisplayMasterDetailsView>, IDisplayMasterDetailsViewPresenter,
        IDisplayMasterDetailsViewEvents
    {
        public DisplayMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Display;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // The list gets the same run parameters, so a controller-scoped run narrows the list
            // too.
            return new DisplayListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new DisplayDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // This is the only tab, and it gets null run parameters, so its owner cannot come from
            // run text. Because the method is an iterator, each enumeration makes a new presenter.
            yield return new DisplayLineListViewPresenter(Services, null);
        }
    }
}
