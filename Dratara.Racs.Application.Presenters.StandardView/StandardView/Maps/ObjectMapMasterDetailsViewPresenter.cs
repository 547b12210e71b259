/*
 * Builds the object map document for the generic master-details presenter. It creates the map list
 * presenter, the details presenter and the tab presenters, giving each the same services. The list
 * and details presenters also share this view's run parameters. The only tab lists the
 * organizations that the map is assigned to. The test command does nothing here.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The object maps document: their list, the details of the focused one and its organizations.</summary>
    [ViewPresenter]
    public class ObjectMapMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IObjectMapMasterDetailsView>, IObjectMapMasterDetailsViewPresenter,
        IObjectMapMasterDetailsViewEvents
    {
        public ObjectMapMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ObjectMap;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new ObjectMapListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new ObjectMapDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // This tab gets null run parameters rather than this view's, and it is the only tab
            // yielded.
            yield return new ObjectMapOrganizationAssignedListViewPresenter(Services, null);
        }

        /// <summary>
        /// Overridden as empty, so the test command has no effect in this document.
        /// </summary>
        public override void OnTestCommand()
        {
        }
    }
}
