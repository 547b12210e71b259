/*
 * Edits a composite command's name and description in a dialog. The base edit presenter loads the
 * command by ID through GetEntity, hands it to the view in FillControls, copies the two fields
 * back in ReadControls and saves through UpdateEntity. Every data call goes to the composite
 * command proxy service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that changes a composite command's name and description.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandEditViewPresenter : EntityEditViewPresenter<ICompositeCommandEditView, CompositeCommand>,
        ICompositeCommandEditViewPresenter, ICompositeCommandEditViewEvents
    {
        public CompositeCommandEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override CompositeCommand GetEntity(int id)
        {
            return this.DataService<ICompositeCommandProxyService>().GetById(id);
        }

        protected override void FillControls(CompositeCommand entity)
        {
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(CompositeCommand entity)
        {
            // Only the name and description are copied; every other property keeps its loaded
            // value.
            entity.Name = DialogView.CompositeCommandName;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(CompositeCommand original, CompositeCommand modified, bool clientWins)
        {
            // The service gets both the loaded and the edited entity, and clientWins is passed
            // through as the base class gave it.
            this.DataService<ICompositeCommandProxyService>().Update(original, modified, clientWins);
        }
    }
}
