/*
 * Pairs a port template list with a details pane. The base class takes the two child presenters
 * made here and shows the focused row's details.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The port templates (all, a port virtual controller's: parameter "{controller id}_PortTemplates", or one: parameter
    /// "{id}"), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class PortTemplateMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IPortTemplateMasterDetailsView>,
        IPortTemplateMasterDetailsViewPresenter, IPortTemplateMasterDetailsViewEvents
    {
        public PortTemplateMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortTemplate;

        /// <summary>
        /// Both children are built directly, with the same services and run parameters. The list's
        /// mode and the details pane therefore follow one parameter string.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new PortTemplateListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new PortTemplateDetailsViewPresenter(Services, ViewRunParameters);
    }
}
