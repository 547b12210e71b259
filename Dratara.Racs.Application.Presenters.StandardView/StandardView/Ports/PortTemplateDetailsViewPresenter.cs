/*
 * Shows one port template in the details pane. GetEntity reads it by id from the port template
 * data service, and FillControls passes it to the details view as read.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The port template focused in the list.
    /// </summary>
    [ViewPresenter]
    public class PortTemplateDetailsViewPresenter : EntityDetailsViewPresenter<IPortTemplateDetailsView, PortTemplate>, IPortTemplateDetailsViewEvents
    {
        public PortTemplateDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Shares the port template system object code with the other port template presenters.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortTemplate;

        protected override PortTemplate GetEntity(int id) => Services.Data<IPortTemplateProxyService>().GetById(id);

        protected override void FillControls(PortTemplate entity) => DetailsView.FillControls(entity);
    }
}
