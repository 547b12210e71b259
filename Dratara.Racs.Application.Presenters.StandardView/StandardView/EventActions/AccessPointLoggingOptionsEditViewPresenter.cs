/*
 * Edits how an access point logs five card events: short and extended card read, double use of a
 * credential, card inserted and card removed. GetEntity loads the access point, and FillControls
 * hands it whole to the dialog. ReadControls copies back three values per event: command type,
 * action and logging options. UpdateEntity stores the result together with the current session
 * token.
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
    /// Edits how the card events of an access point are logged: for each event its command type, its action and
    /// its logging options.
    /// </summary>
    [ViewPresenter]
    public class AccessPointLoggingOptionsEditViewPresenter : EntityEditViewPresenter<IAccessPointLoggingOptionsEditView, AccessPoint>,
        IAccessPointLoggingOptionsEditViewEvents
    {
        public AccessPointLoggingOptionsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        /// <summary>
        /// Resolved through the service provider on each use.
        /// </summary>
        private IAccessPointProxyService AccessPoints => Services.Data<IAccessPointProxyService>();

        protected override AccessPoint GetEntity(int id) => AccessPoints.GetById(id);

        protected override void FillControls(AccessPoint entity) => DialogView.FillControls(entity);

        /// <summary>
        /// Only the fifteen logging fields are written here, so the rest of the entity keeps what
        /// GetEntity loaded.
        /// </summary>
        protected override void ReadControls(AccessPoint entity)
        {
            var view = DialogView;
            // Each event is read as the same triple in the same order: command type, then action,
            // then logging options.
            entity.ShortCardReadCommandType = view.ShortCardReadCommandType;
            entity.ShortCardRead = view.ShortCardRead;
            entity.ShortCardReadLoggingOptions = view.ShortCardReadLoggingOptions;
            entity.ExtendedCardReadCommandType = view.ExtendedCardReadCommandType;
            // The view's ExtendedCardRead goes to the entity's ExtendendCardRead.
            entity.ExtendendCardRead = view.ExtendedCardRead;
            entity.ExtendedCardReadLoggingOptions = view.ExtendedCardReadLoggingOptions;
            // The view's DoubleUseOfCredentialCommandType goes to the entity's
            // DoubleUserOfCredentialCommandType.
            entity.DoubleUserOfCredentialCommandType = view.DoubleUseOfCredentialCommandType;
            entity.DoubleUseOfCredential = view.DoubleUseOfCredential;
            entity.DoubleUseOfCredentialLoggingOptions = view.DoubleUseOfCredentialLoggingOptions;
            entity.CardInsertedCommandType = view.CardInsertedCommandType;
            entity.CardInserted = view.CardInserted;
            entity.CardInsertedLoggingOptions = view.CardInsertedLoggingOptions;
            entity.CardRemovedCommandType = view.CardRemovedCommandType;
            entity.CardRemoved = view.CardRemoved;
            entity.CardRemovedLoggingOptions = view.CardRemovedLoggingOptions;
        }

        /// <summary>
        /// Unlike the other edit dialogs in this group, the access point update also carries
        /// CurrentSessionToken along with clientWins.
        /// </summary>
        protected override void UpdateEntity(AccessPoint original, AccessPoint modified, bool clientWins) => AccessPoints.Update(original, modified, clientWins, CurrentSessionToken);

        public void OnShortCardReadControlActionTypeChanged()
        {
        }

        public void OnExtendedCardReadControlActionTypeChanged()
        {
        }

        public void OnDoubleUseOfCredentialControlActionTypeChanged()
        {
        }

        public void OnCardInsertedControlActionTypeChanged()
        {
        }

        public void OnCardRemovedControlActionTypeChanged()
        {
        }

        public void OnShortCardReadControlActionChanged()
        {
        }

        public void OnExtendedCardReadControlActionChanged()
        {
        }

        public void OnDoubleUseOfCredentialControlActionChanged()
        {
        }

        public void OnCardInsertedControlActionChanged()
        {
        }

        public void OnCardRemovedControlActionChanged()
        {
        }

        public void OnShortCardReadObjectChanged()
        {
        }

        public void OnExtendedCardReadObjectChanged()
        {
        }

        public void OnDoubleUseOfCredentialObjectChanged()
        {
        }

        public void OnCardInsertedObjectChanged()
        {
        }

        public void OnCardRemovedObjectChanged()
        {
        }
    }
}
