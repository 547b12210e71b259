/*
 * Builds the composite commands document from child presenters: a list, a details view, and three
 * tabs for the focused command's control commands, remote commands and assigned schedules. The
 * list and details presenters get this presenter's run parameters, while the tabs are created with
 * null run parameters.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The composite commands document: their list, the details of the focused one and its control commands, remote commands and the schedules that run it.</summary>
    [ViewPresenter]
    public class CompositeCommandMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ICompositeCommandMasterDetailsView>, ICompositeCommandMasterDetailsViewPresenter,
        ICompositeCommandMasterDetailsViewEvents
    {
        public CompositeCommandMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CompositeCommand;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new CompositeCommandListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new CompositeCommandDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // Because this is an iterator, each enumeration creates new tab presenters, in this
            // order.
            yield return new CompositeCommandControlCommandListViewPresenter(Services, null);
            yield return new CompositeCommandRemoteCommandListViewPresenter(Services, null);
            yield return new CompositeCommandAssignedSchedulesListViewPresenter(Services, null);
        }
    }
}
