using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The security scenario definitions: their list and the details of the focused one (the domain ties no steps,
    /// events or communication servers to a definition, so its tabs stay empty).
    /// </summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ISecurityScenarioDefinitionMasterDetailsView>,
        ISecurityScenarioDefinitionMasterDetailsViewEvents
    {
        public SecurityScenarioDefinitionMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter() => new SecurityScenarioDefinitionListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new SecurityScenarioDefinitionDetailsViewPresenter(Services, ViewRunParameters);
    }
}
