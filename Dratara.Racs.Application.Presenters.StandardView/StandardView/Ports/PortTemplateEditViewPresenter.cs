/*
 * Backs the port template edit dialog. The base class loads the template with GetEntity, shows it,
 * copies the edited fields back with ReadControls and stores them with UpdateEntity. Unlike the
 * profile editor, it also supplies its own concurrency dialog presenter.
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
    /// Edits a port template: its name in the port system (PortName), the name shown here and its description.
    /// </summary>
    [ViewPresenter]
    public class PortTemplateEditViewPresenter : EntityEditViewPresenter<IPortTemplateEditView, PortTemplate>, IPortTemplateEditViewPresenter, IPortTemplateEditViewEvents
    {
        public PortTemplateEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortTemplate;

        private IPortTemplateProxyService Templates => Services.Data<IPortTemplateProxyService>();

        protected override PortTemplate GetEntity(int id) => Templates.GetById(id);

        protected override void FillControls(PortTemplate entity) => DialogView.FillControls(entity);

        /// <summary>
        /// Only PortName, Name and Description are written; the entity's other fields keep what it
        /// held.
        /// </summary>
        protected override void ReadControls(PortTemplate entity)
        {
            var view = DialogView;
            entity.PortName = view.PortTemplateName;
            entity.Name = view.DisplayName;
            entity.Description = view.Description;
        }

        /// <summary>
        /// Passes both copies and the base class's clientWins choice on to the data service.
        /// </summary>
        protected override void UpdateEntity(PortTemplate original, PortTemplate modified, bool clientWins) => Templates.Update(original, modified, clientWins);

        /// <summary>
        /// The concurrency dialog is made directly, with no run parameters. It shows the template
        /// as read, as edited and as stored, and its Overwrite stores the edited one.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new PortTemplateOptimisticConcurrencyViewPresenter(Services, null);
    }
}
