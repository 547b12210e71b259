/*
 * Builds the automation point groups document from a group list presenter and a group details
 * presenter. Both are created directly with this presenter's services and run parameters, so they
 * receive the same parameters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The automation point groups document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class AutomationPointGroupMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAutomationPointGroupMasterDetailsView>, IAutomationPointGroupMasterDetailsViewPresenter,
        IAutomationPointGroupMasterDetailsViewEvents
    {
        public AutomationPointGroupMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AutomationPointGroup;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Created with new rather than through the presenter manager, so the instance is
            // exactly this list type.
            return new AutomationPointGroupListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AutomationPointGroupDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
