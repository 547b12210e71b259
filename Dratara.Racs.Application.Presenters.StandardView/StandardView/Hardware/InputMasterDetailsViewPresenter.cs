/*
 * Builds the inputs document from three presenters: the input list, the details of the focused
 * input, and one tab with the objects that use that input. The list and the details share this
 * document's run parameters, so a controller-scoped run ("{id}_Inputs") reaches the list's scope
 * test.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The inputs document: their list, the details of the focused one and the objects that use it with a function.</summary>
    [ViewPresenter]
    public class InputMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IInputMasterDetailsView>, IInputMasterDetailsViewPresenter,
        IInputMasterDetailsViewEvents
    {
        public InputMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Input;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Created directly with new, with the same services and run parameters as this
            // document.
            return new InputListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new InputDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tab gets null run parameters rather than the document's. Because this is an
            // iterator, each enumeration creates a new tab presenter.
            yield return new InputFunctionsListViewPresenter(Services, null);
        }
    }
}
