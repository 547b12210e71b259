/*
 * Edits a KONE turnstile display in a dialog. GetEntity loads it, and FillControls fills the same
 * lists the details view uses and then shows the entity. ReadControls copies the dialog's values
 * back onto that entity, and UpdateEntity stores the change through the display proxy service. The
 * concurrency dialog this presenter creates is the KONE turnstile display one.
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
    /// Edits a KONE turnstile display: its access point, KONE terminal, source floor and side.
    /// </summary>
    [ViewPresenter]
    public class KoneTurnstileDisplayEditViewPresenter : EntityEditViewPresenter<IKoneTurnstileDisplayEditView, KoneTurnstileDisplay>,
        IKoneTurnstileDisplayEditViewPresenter, IKoneTurnstileDisplayEditViewEvents
    {
        public KoneTurnstileDisplayEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneTurnstileDisplay;

        /// <summary>
        /// Looked up through the service provider on each use rather than held in a field.
        /// </summary>
        private IKoneTurnstileDisplayProxyService Displays => Services.Data<IKoneTurnstileDisplayProxyService>();

        protected override KoneTurnstileDisplay GetEntity(int id) => Displays.GetById(id);

        protected override void FillControls(KoneTurnstileDisplay entity)
        {
            var view = DialogView;
            view.FillAccessPoints(Services.Data<IAccessPointProxyService>().GetAllListItems());
            // Terminals and floors depend on the display's VirtualControllerID, so they are read
            // for this entity on each fill rather than once.
            view.FillTerminals(KoneTurnstileDisplayAddViewPresenter.Terminals(Services, entity.VirtualControllerID));
            view.FillSourceFloors(Services.Data<IFloorProxyService>().GetAllByVirtualControllerId(entity.VirtualControllerID));
            view.FillSourceSides(KoneTurnstileDisplayAddViewPresenter.Sides());
            view.FillControls(entity);
        }

        /// <summary>
        /// Writes onto the entity passed in. VirtualControllerID is never read from the dialog, so
        /// an edit keeps the display on the controller it already had.
        /// </summary>
        protected override void ReadControls(KoneTurnstileDisplay entity)
        {
            var view = DialogView;
            entity.Name = view.TurnstileDisplayName;
            entity.Description = view.Description;
            entity.AccessPointID = view.AccessPointID;
            entity.KoneTerminalID = view.TerminalId;
            entity.SourceFloorID = view.SourceFloorId;
            entity.KoneSourceFloorSide = view.SourceSide;
            entity.AuditRecord = view.AuditRecord;
        }

        /// <summary>
        /// clientWins is passed through as given; the concurrency dialog's Overwrite calls the same
        /// Update with true.
        /// </summary>
        protected override void UpdateEntity(KoneTurnstileDisplay original, KoneTurnstileDisplay modified, bool clientWins) => Displays.Update(original, modified, clientWins);

        /// <summary>
        /// The concurrency dialog is created with no run parameters.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new KoneTurnstileDisplayOptimisticConcurrencyViewPresenter(Services, null);
    }
}
