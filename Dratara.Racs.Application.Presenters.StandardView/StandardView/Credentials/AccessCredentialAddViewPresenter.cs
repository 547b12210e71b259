/*
 * Runs the add dialog for an access credential. It fills the owner list and starting defaults,
 * reads the dialog into a new credential, and inserts that credential through the credential
 * service. The base add presenter calls FillDefaults before the dialog is shown, ReadEntity when
 * OK is pressed, and InsertEntity with the credential that ReadEntity built.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds an access credential, with the defaults of the credential template.</summary>
    [ViewPresenter]
    public class AccessCredentialAddViewPresenter : EntityAddViewPresenter<IAccessCredentialAddView, AccessCredential>,
        IAccessCredentialAddViewPresenter, IAccessCredentialAddViewEvents
    {
        public AccessCredentialAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        protected override void FillDefaults()
        {
            DialogView.FillUsers(AccessCredentialOwners.All(Services));
            // The defaults come from a blank credential: an empty name, zero and null values, and
            // every exemption off.
            DialogView.SetDefaultValues(AccessCredential.CreateNew(string.Empty, 0, null, null, null, null, 0, 0, false, false, false));
            // Called after the defaults are set, so the time controls match the dates those
            // defaults leave in the dialog.
            OnSetTimeControlsState();
        }

        protected override AccessCredential ReadEntity()
        {
            // The two nulls and the 0 in the middle of the argument list are the same unset values
            // that the defaults pass.
            var credential = AccessCredential.CreateNew(DialogView.CredentialName, DialogView.OwnerType, DialogView.ActiviationTime,
                DialogView.ExpiryTime, null, null, 0, DialogView.ThreadAuthority, DialogView.MasterExemption, DialogView.PassbackExemption,
                DialogView.OccupancyExemption);
            // Values that CreateNew has no parameter for are set on the created credential
            // afterwards.
            credential.OccupancyLimitExemption = DialogView.OccupancyLimitExemption;
            credential.Disable = DialogView.Disable;
            credential.CallType = DialogView.CallType;
            credential.Description = DialogView.Description;
            // The owner is stored as the access user's global ID.
            credential.AccessUserGlobalID = DialogView.AccessUserGlobalId;
            return credential;
        }

        protected override int InsertEntity(AccessCredential entity) => Services.Data<IAccessCredentialProxyService>().Insert(entity);

        /// <summary>The activation and expiry times are editable once their dates are set.</summary>
        public void OnSetTimeControlsState()
        {
            // Each time control is enabled only while its date has a value.
            DialogView.SetActivationTimeState(DialogView.ActiviationDate != null);
            DialogView.SetExpiryTimeState(DialogView.ExpiryDate != null);
        }
    }
}
