/*
 * Makes up the control commands document from three presenters that share its services. The
 * command list and the details view get the document's run parameters, and one tab lists the
 * objects that the focused command is assigned to.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The control commands document: their list, the details of the focused one and the objects it is assigned to.</summary>
    [ViewPresenter]
    public class ControlCommandMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IControlCommandMasterDetailsView>, IControlCommandMasterDetailsViewPresenter,
        IControlCommandMasterDetailsViewEvents
    {
        public ControlCommandMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ControlCommand;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new ControlCommandListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new ControlCommandDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tab gets null run parameters; it finds its command through MasterId rather than
            // through run parameters.
            yield return new ControlCommandFunctionsListViewPresenter(Services, null);
        }
    }
}
