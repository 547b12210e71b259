/*
 * Edits an access credential. It loads the credential by ID, fills the owner list and the fields,
 * copies every field back when OK is pressed, and saves through the credential service. The base
 * edit presenter calls UpdateEntity with the credential as read, as modified, and a clientWins
 * flag. CreateOptimisticConcurrencyViewPresenter supplies the dialog that compares the versions
 * read, edited and stored.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits an access credential: its name, owner, validity, state and exemptions.</summary>
    [ViewPresenter]
    public class AccessCredentialEditViewPresenter : EntityEditViewPresenter<IAccessCredentialEditView, AccessCredential>,
        IAccessCredentialEditViewPresenter, IAccessCredentialEditViewEvents
    {
        public AccessCredentialEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override AccessCredential GetEntity(int id) => Credentials.GetById(id);

        protected override void FillControls(AccessCredential entity)
        {
            // The owner list is filled before the fields, in the same order the add dialog uses.
            DialogView.FillUsers(AccessCredentialOwners.All(Services));
            DialogView.FillControls(entity);
            // Runs after the fields are filled, so the time controls follow the dates that were
            // just loaded.
            OnSetTimeControlsState();
        }

        /// <summary>
        /// Every editable field is copied onto the entity supplied by the base presenter; a field
        /// left out of this list would keep its stored value.
        /// </summary>
        protected override void ReadControls(AccessCredential entity)
        {
            entity.Name = DialogView.CredentialName;
            entity.OwnerType = DialogView.OwnerType;
            entity.ActivationTime = DialogView.ActiviationTime;
            entity.ExpiryTime = DialogView.ExpiryTime;
            entity.Disable = DialogView.Disable;
            entity.ThreadAuthority = DialogView.ThreadAuthority;
            entity.MasterExemption = DialogView.MasterExemption;
            entity.PassbackExemption = DialogView.PassbackExemption;
            entity.OccupancyExemption = DialogView.OccupancyExemption;
            entity.OccupancyLimitExemption = DialogView.OccupancyLimitExemption;
            entity.CallType = DialogView.CallType;
            entity.Description = DialogView.Description;
            // The owner is stored as a global ID, the same field that the assign access user
            // dialog sets.
            entity.AccessUserGlobalID = DialogView.AccessUserGlobalId;
        }

        /// <summary>
        /// clientWins is passed straight through to the service.
        /// </summary>
        protected override void UpdateEntity(AccessCredential original, AccessCredential modified, bool clientWins) =>
            Credentials.Update(original, modified, clientWins);

        /// <summary>
        /// Supplies the credential conflict dialog, which on OK writes the edited credential over
        /// the stored one, or ends with Delete when the stored one is gone.
        /// </summary>
        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new AccessCredentialOptimisticConcurrencyViewPresenter(Services, null);

        /// <summary>The activation and expiry times are editable once their dates are set.</summary>
        public void OnSetTimeControlsState()
        {
            // Same rule as in the add dialog: each time is editable only while its date is set.
            DialogView.SetActivationTimeState(DialogView.ActiviationDate != null);
            DialogView.SetExpiryTimeState(DialogView.ExpiryDate != null);
        }
    }
}
