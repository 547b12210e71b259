/*
 * Shows the details of one composite command, loaded by ID through the composite command proxy
 * service and handed to the view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the composite command focused in the list.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandDetailsViewPresenter : EntityDetailsViewPresenter<ICompositeCommandDetailsView, CompositeCommand>,
        ICompositeCommandDetailsViewEvents
    {
        public CompositeCommandDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override CompositeCommand GetEntity(int id)
        {
            // The ID is the one the base class passes, normally the row focused in the list.
            return this.DataService<ICompositeCommandProxyService>().GetById(id);
        }

        protected override void FillControls(CompositeCommand entity)
        {
            // The entity is handed to the view as loaded, without lookup lists.
            DetailsView.FillControls(entity);
        }
    }
}
