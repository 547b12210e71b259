/*
 * Builds the outputs document from presenters that the base class requests through three factory
 * methods: the list, the details of the focused output, and the tab of objects that use it. The
 * list and the details get this document's run parameters, so they share its scope. The tab gets
 * null and takes its output from the master-details parameters, as its own summary describes.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The outputs document: their list, the details of the focused one and the objects that use it with a function.</summary>
    [ViewPresenter]
    public class OutputMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IOutputMasterDetailsView>, IOutputMasterDetailsViewPresenter,
        IOutputMasterDetailsViewEvents
    {
        public OutputMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Output;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new OutputListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new OutputDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // With yield return, the tab presenter is created only when the base class enumerates
            // the tabs; another tab would be another yield statement.
            yield return new OutputFunctionsListViewPresenter(Services, null);
        }
    }
}
