/*
 * Builds the automation points document from separate presenters. The list and the details
 * presenters both receive this presenter's ViewRunParameters. Four tab presenters, for inputs,
 * outputs, function keys and control commands, are created with null parameters. The base class is
 * left to connect them to the focused point.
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
    /// <summary>The automation points document: their list, the details of the focused one and its inputs, outputs, function keys and control commands.</summary>
    [ViewPresenter]
    public class AutomationPointMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAutomationPointMasterDetailsView>, IAutomationPointMasterDetailsViewPresenter,
        IAutomationPointMasterDetailsViewEvents
    {
        public AutomationPointMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AutomationPoint;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // The list presenter gets the document's own run parameters, so its MasterId filter
            // follows what this document was opened with.
            return new AutomationPointListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AutomationPointDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // CreateTabPresenters is an iterator, so every enumeration creates fresh tab
            // presenters, yielded in this order. Each tab gets null run parameters.
            yield return new AutomationPointInputListViewPresenter(Services, null);
            yield return new AutomationPointOutputListViewPresenter(Services, null);
            yield return new AutomationPointFunctionKeyListViewPresenter(Services, null);
            yield return new AutomationPointControlCommandListViewPresenter(Services, null);
        }
    }
}
