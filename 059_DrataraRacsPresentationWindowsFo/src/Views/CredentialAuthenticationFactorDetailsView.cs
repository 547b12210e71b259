/*
 * Shows one authentication factor as four text lines (name, type name, value and description)
 * through ShowLines of its TextDetailsView base. The factor-type methods and every label setter
 * take their input and do nothing with it. Captions a presenter sets here therefore never appear,
 * and the line prefixes stay in English.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of an authentication factor in their plainest form: name, type, value, description.</summary>
    public class CredentialAuthenticationFactorDetailsView : TextDetailsView, ICredentialAuthenticationFactorDetailsView
    {
        /// <summary>
        /// Narrows the base handler to this view's events type; the getter gives null when the
        /// handler set is of any other type.
        /// </summary>
        public new ICredentialAuthenticationFactorDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICredentialAuthenticationFactorDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(CredentialAuthenticationFactor credentialAuthenticationFactor, IList<ListItem> authenticationFactorsDisableItems)
        {
            // The factor must not be null, since its members are read directly. A null member
            // leaves its line as the prefix alone, because concatenating null adds nothing.
            ShowLines("Name: " + credentialAuthenticationFactor.Name, "Type: " + credentialAuthenticationFactor.FactorTypeName,
                "Value: " + credentialAuthenticationFactor.Value, "Description: " + credentialAuthenticationFactor.Description);
        }

        /// <summary>The factor carries its type's name.</summary>
        public void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes)
        {
        }

        /// <summary>The value is shown as text whatever its type.</summary>
        public void SetFactorTypeEditControl(CredentialAuthenticationFactorType factorFormatType)
        {
        }

        /// <summary>
        /// These setters drop their text; the fixed prefixes in FillControls take the place of
        /// labels.
        /// </summary>
        public string LabelStatus { set { } }
        public string LabelFormatType { set { } }
        public string LabelValue { set { } }
        public string LabelRetypeValue { set { } }
        public string LabelHexValue { set { } }
        public string LabelName { set { } }
        public string GroupHeaderGeneralCaption { set { } }
        public string GroupHeaderFactorTypeCaption { set { } }
        public string GroupHeaderFactorValueCaption { set { } }
        public string InvalidFactorValueMessage { set { } }
        public string ButtonReadFromReaderText { set { } }
        public string ButtonReadFromFingerprintReader { set { } }
        public string GroupFingerprintIndexText { set { } }
        public string LabelFingerprintReadProperly { set { } }
        public string LabelFingerprintNorReadYet { set { } }
        public string LabelLeftPalm { set { } }
        public string LabelRightPalm { set { } }
    }
}
