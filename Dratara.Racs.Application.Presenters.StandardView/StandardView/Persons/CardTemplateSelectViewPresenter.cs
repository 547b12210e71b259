using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Chooses the card template a user's card is printed with (CardTemplateSelectViewParameters); "Card templates"
    /// closes the dialog and asks its opener to open the card templates.
    /// </summary>
    [ViewPresenter]
    public class CardTemplateSelectViewPresenter : AssignViewPresenter<ICardTemplateSelectView>, ICardTemplateSelectViewPresenter, ICardTemplateSelectViewEvents
    {
        public CardTemplateSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CardTemplate;

        public bool CardTemplateModuleShouldBeOpened { get; private set; }

        protected override bool FillView()
        {
            var parameters = ViewParameters as CardTemplateSelectViewParameters;
            DialogView.FillControls(Services.GetService<IServerProxy>().GetService<ICardTemplateProxyService>().GetAllListItems()
                .Where(t => !t.IsTemplate).ToList(), parameters != null && parameters.CanOpenCardTemplateModuleDirectly);
            return true;
        }

        /// <summary>The chosen template is what the dialog reports (AssignedRowIds); nothing is stored.</summary>
        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            return AssignViewDialogResult.Success;
        }

        public void OnOpenCardTemplateModule()
        {
            CardTemplateModuleShouldBeOpened = true;
            OnCancelCommand();
        }
    }
}
