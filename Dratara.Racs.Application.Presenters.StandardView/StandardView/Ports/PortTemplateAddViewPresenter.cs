/*
 * Backs the port template add dialog. FillDefaults shows a fresh template's values, ReadEntity
 * builds the new template from the dialog, and InsertEntity stores it.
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
    /// Adds a port template to the port virtual controller AddViewParameters.Id names: its name in the port system
    /// (PortName), the name shown here and a description.
    /// </summary>
    [ViewPresenter]
    public class PortTemplateAddViewPresenter : EntityAddViewPresenter<IPortTemplateAddView, PortTemplate>, IPortTemplateAddViewPresenter, IPortTemplateAddViewEvents
    {
        public PortTemplateAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortTemplate;

        /// <summary>
        /// A new PortTemplate carries the entity's own default values into the dialog.
        /// </summary>
        protected override void FillDefaults() => DialogView.SetDefaultValues(new PortTemplate());

        protected override PortTemplate ReadEntity()
        {
            var view = DialogView;
            // OwnerId ties the template to its virtual controller; the other three fields come
            // from the dialog.
            return new PortTemplate { VirtualControllerID = OwnerId, PortName = view.PortTemplateName, Name = view.DisplayName, Description = view.Description };
        }

        /// <summary>
        /// The int that the service's Insert returns goes back to the base class.
        /// </summary>
        protected override int InsertEntity(PortTemplate entity) => Services.Data<IPortTemplateProxyService>().Insert(entity);
    }
}
