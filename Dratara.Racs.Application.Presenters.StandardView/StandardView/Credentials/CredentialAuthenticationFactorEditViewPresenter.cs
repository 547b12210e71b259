/*
 * Edits an existing authentication factor. GetEntity loads it by id, and FillControls fills the
 * type list and the factor, then aligns the value editor with the factor's type. ReadControls
 * writes name, type, value and memo back into the entity. AccessCredentialID is left as it is, so
 * the factor stays on its credential. UpdateEntity hands the original and modified copies to the
 * service together with clientWins. When a concurrent change is detected,
 * CreateOptimisticConcurrencyViewPresenter supplies the conflict dialog, whose Overwrite calls the
 * same update method.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits an authentication factor: its name, type and value.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorEditViewPresenter
        : EntityEditViewPresenter<ICredentialAuthenticationFactorEditView, CredentialAuthenticationFactor>,
        ICredentialAuthenticationFactorEditViewPresenter, ICredentialAuthenticationFactorEditViewEvents
    {
        public CredentialAuthenticationFactorEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        /// <summary>
        /// Resolved from Services on every access rather than held in a field.
        /// </summary>
        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override CredentialAuthenticationFactor GetEntity(int id) => Credentials.GetCredentialAuthenticationFactorById(id);

        protected override void FillControls(CredentialAuthenticationFactor entity)
        {
            DialogView.FillFactorTypes(CredentialAuthenticationFactorTypes.All(Services));
            DialogView.FillControls(entity, new List<ListItem>());
            // Needed so the editor takes the form of the loaded factor's type before the operator
            // changes anything.
            OnSelectedFormatTypeChanged();
        }

        protected override void ReadControls(CredentialAuthenticationFactor entity)
        {
            entity.Name = DialogView.FactorName;
            // With no type selected, the entity keeps its existing type ID. The add dialog writes
            // 0 in that case.
            entity.FactorTypeID = DialogView.FactorType?.ID ?? entity.FactorTypeID;
            // The value is recomputed from the selected type, the entered value and the security
            // key on every save. With a null type, ValueOf still receives null.
            entity.Value = CredentialAuthenticationFactorValues.ValueOf(DialogView.FactorType, DialogView.Value, DialogView.FactorSecurityKey);
            entity.Description = DialogView.Memo;
        }

        /// <summary>A retyped value must match the value, a retyped PIN the PIN.</summary>
        protected override Dratara.Infrastructure.Data.Validation.ValidationResult Validate() =>
            CredentialAuthenticationFactorValues.Validate(base.Validate(), DialogView.Value, DialogView.RetypedValue,
                DialogView.FactorSecurityKey, DialogView.RetypedFactorSecurityKey);

        /// <summary>
        /// Passes clientWins through unchanged.
        /// </summary>
        protected override void UpdateEntity(CredentialAuthenticationFactor original, CredentialAuthenticationFactor modified, bool clientWins) =>
            Credentials.UpdateAuthenticationFactor(original, modified, clientWins);

        /// <summary>
        /// A new conflict presenter is created for each conflict.
        /// </summary>
        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new CredentialAuthenticationFactorOptimisticConcurrencyViewPresenter(Services, null);

        /// <summary>The value editor follows the chosen factor type's format.</summary>
        public void OnSelectedFormatTypeChanged()
        {
            var type = DialogView.FactorType;
            if (type != null)
            {
                // The false argument matches the one the add dialog passes.
                DialogView.SetFactorTypeEditControl(type, false);
            }
        }

        public void OnReadFromReaderCommand()
        {
        }

        /// <summary>The value is the template of the finger read at the fingerprint reader.</summary>
        public void OnReadFromFingerprintReaderCommand()
        {
            // A null reading leaves the current value in place.
            var value = FingerprintReading.Read(Services, ViewLoader);
            if (value != null)
            {
                DialogView.FillValue(value);
            }
        }

        public void OnGenerateRandomMobileFactorValue()
        {
        }

        public void OnGenerateMobileFactorPinCode()
        {
        }

        public void OnGenerateRandomAlphaFactorValue()
        {
        }
    }
}
