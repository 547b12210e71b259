/*
 * Backs the dialog that adds a new authentication factor to the access credential OwnerId.
 * FillDefaults fills the type list, hands the view the service's factor template as defaults, and
 * then aligns the value editor with the type already selected. ReadEntity builds the factor from
 * the controls, running the entered value and security key through
 * CredentialAuthenticationFactorValues.ValueOf. Validate checks the retyped entries, and
 * InsertEntity stores the factor through the access credential proxy service. The value can also
 * come from a generated four-digit PIN or from a fingerprint read.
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
    /// <summary>Adds an authentication factor (card, PIN, fingerprint...) to the access credential OwnerId.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorAddViewPresenter
        : EntityAddViewPresenter<ICredentialAuthenticationFactorAddView, CredentialAuthenticationFactor>,
        ICredentialAuthenticationFactorAddViewPresenter, ICredentialAuthenticationFactorAddViewEvents
    {
        public CredentialAuthenticationFactorAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        protected override void FillDefaults()
        {
            DialogView.FillFactorTypes(CredentialAuthenticationFactorTypes.All(Services));
            // An empty list is passed, so this list gets no items.
            DialogView.FillControls(new List<ListItem>());
            // If the service has no factor template, a blank factor is used instead, so
            // SetDefaultValues never receives null.
            DialogView.SetDefaultValues(Services.Data<IAccessCredentialProxyService>().GetFactorTemplate() ?? new CredentialAuthenticationFactor());
            // Called once here because the handler otherwise runs only when the operator changes
            // the type, and the editor would not match the preselected type.
            OnSelectedFormatTypeChanged();
        }

        /// <summary>
        /// With no type selected, FactorTypeID becomes 0. An OwnerId of 0 is stored as a null
        /// AccessCredentialID, so the factor is not tied to any credential; OwnerId 12 gives 12.
        /// </summary>
        protected override CredentialAuthenticationFactor ReadEntity() => new CredentialAuthenticationFactor
        {
            Name = DialogView.FactorName,
            FactorTypeID = DialogView.FactorType?.ID ?? 0,
            Value = CredentialAuthenticationFactorValues.ValueOf(DialogView.FactorType, DialogView.Value, DialogView.FactorSecurityKey),
            Description = DialogView.Memo,
            AccessCredentialID = OwnerId == 0 ? (int?)null : OwnerId
        };

        /// <summary>A retyped value must match the value, a retyped PIN the PIN.</summary>
        protected override Dratara.Infrastructure.Data.Validation.ValidationResult Validate() =>
            CredentialAuthenticationFactorValues.Validate(base.Validate(), DialogView.Value, DialogView.RetypedValue,
                DialogView.FactorSecurityKey, DialogView.RetypedFactorSecurityKey);

        /// <summary>
        /// Passes OwnerId along with the entity and returns the service's int result to the base
        /// class.
        /// </summary>
        protected override int InsertEntity(CredentialAuthenticationFactor entity) =>
            Services.Data<IAccessCredentialProxyService>().InsertAuthenticationFactor(OwnerId, entity, true);

        /// <summary>The value editor follows the chosen factor type's format.</summary>
        public void OnSelectedFormatTypeChanged()
        {
            var type = DialogView.FactorType;
            // With no type selected, the editor keeps its current form.
            if (type != null)
            {
                DialogView.SetFactorTypeEditControl(type, false);
            }
        }

        public void OnReadFromReaderCommand()
        {
        }

        /// <summary>A random PIN of four digits is the value, shown to the operator in its own dialog.</summary>
        public void OnGeneratePinCode()
        {
            // Next(10000) returns 0 to 9999, and "D4" pads to four digits, so 42 becomes "0042"
            // and every PIN has exactly four characters.
            var pin = new System.Random().Next(10000).ToString("D4");
            // The value is filled in before the dialog opens, so it stays in place even after the
            // operator closes the PIN dialog.
            DialogView.FillValue(pin);
            // The using block disposes the form once the modal dialog returns.
            using (var form = new Dratara.Presentation.WindowsForms.Common.Views.GeneratedRandomPinForm(pin))
            {
                DialogView.ShowRandomPinFormDialog(form);
            }
        }

        public void OnGenerateMobileFactorPinCode()
        {
        }

        public void OnSaveCardNumberCommand()
        {
        }

        public void OnCardNumberValueRefresh()
        {
        }

        /// <summary>The value is the template of the finger read at the fingerprint reader.</summary>
        public void OnReadFromFingerprintReaderCommand()
        {
            // A null result leaves the value already entered unchanged.
            var value = FingerprintReading.Read(Services, ViewLoader);
            if (value != null)
            {
                DialogView.FillValue(value);
            }
        }

        public void OnGenerateRandomMobileFactorValue()
        {
        }

        public void OnGenerateRandomQRCode()
        {
        }
    }
}
