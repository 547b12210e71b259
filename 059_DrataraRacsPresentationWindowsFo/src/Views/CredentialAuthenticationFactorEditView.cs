// The plainest working form of the authentication factor edit dialog, which no file holds (see
// CredentialAuthenticationFactorPlainEditView).
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing factor's fields.</summary>
    public class CredentialAuthenticationFactorEditView : CredentialAuthenticationFactorPlainEditView, ICredentialAuthenticationFactorEditView
    {
        /// <summary>
        /// Narrows the base handler to the edit events type; the getter gives null when the handler
        /// set is of another type.
        /// </summary>
        public new ICredentialAuthenticationFactorEditViewEvents EventsHandler
        {
            get => base.EventsHandler as ICredentialAuthenticationFactorEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// These overrides route the base form's format change and fingerprint button to this
        /// view's handler; with no handler set, nothing happens.
        /// </summary>
        protected override void OnSelectedFormatTypeChanged() => EventsHandler?.OnSelectedFormatTypeChanged();
        protected override void OnReadFromFingerprintReaderCommand() => EventsHandler?.OnReadFromFingerprintReaderCommand();

        public void FillControls(CredentialAuthenticationFactor credentialAuthenticationFactor, IList<ListItem> authenticationFactorsDisableItems)
        {
            // Status choices are filled before the factor is shown, and FillDisableItems
            // preselects the first of them.
            FillDisableItems(authenticationFactorsDisableItems);
            // Passing true also shows the stored name and value, not only the format and
            // description.
            ShowFactor(credentialAuthenticationFactor, true);
        }

        /// <summary>A facility code factor's value is shown with its mask.</summary>
        public void FillFactorValueWithMaskForFcf(string valueWithMask) => FillValue(valueWithMask);

        /// <summary>
        /// Shows the form modally, owned by this view, and returns the operator's choice.
        /// </summary>
        public DialogResult ShowGeneratedRandomPinFormDialog(GeneratedRandomPinForm form) => form.ShowDialog(this);
        /// <summary>
        /// Mobile MAC address inputs go into the shared credential data input list, each checked
        /// when its id is in selectedIds.
        /// </summary>
        public void FillMobileMacAddresses(List<ListItem> credentialDataInputWithMobileMacAddresses, int[] selectedIds) =>
            FillCredentialDataInputs(credentialDataInputWithMobileMacAddresses, selectedIds);
        public void PrepareControlsInDefaultValueEditMode() { }
    }
}
