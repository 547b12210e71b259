// The plainest working form of the dialog that finds an authentication factor by its type and value, which no file holds.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The factor type and the value looked for, one row each.</summary>
    public class CredentialAuthenticationFactorFindView : PlainFieldsEditView, ICredentialAuthenticationFactorFindView
    {
        /// <summary>
        /// The format choice; the id of its selected item is matched against _factorTypes to give
        /// FactorType.
        /// </summary>
        private readonly ComboBox factorType;
        private readonly TextBox value;
        /// <summary>
        /// Set by FillFactorTypes so FactorType can return the entity. It starts empty, so
        /// FactorType is null before the list is filled.
        /// </summary>
        private IList<CredentialAuthenticationFactorType> _factorTypes = new List<CredentialAuthenticationFactorType>();
        /// <summary>
        /// Holds the last bytes given to FillAdditionalData.
        /// </summary>
        private byte[] _additionalData;
        private readonly Button readFromFingerprintReader = new Button { Text = "Read from fingerprint reader", AutoSize = true };

        public CredentialAuthenticationFactorFindView()
        {
            Height = 180;
            factorType = ChoiceField("LabelFormatType", "Format");
            // Each change of the selection, including one made in code, raises
            // OnSelectedFormatTypeChanged when a handler is set.
            factorType.SelectedIndexChanged += (s, e) => EventsHandler?.OnSelectedFormatTypeChanged();
            value = TextField("LabelValue", "Value");
            readFromFingerprintReader.Click += (s, e) => EventsHandler?.OnReadFromFingerprintReaderCommand();
            // The button row has an empty label; the button's own text comes from the
            // ButtonReadFromFingerprintReader setter.
            AddRow("ButtonReadFromFingerprintReader", "", readFromFingerprintReader);
        }

        /// <summary>
        /// Narrows the base handler to the find events type; the getter gives null for a handler of
        /// another type.
        /// </summary>
        public new ICredentialAuthenticationFactorFindViewEvents EventsHandler
        {
            get => base.EventsHandler as ICredentialAuthenticationFactorFindViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes, int defaultFactorType)
        {
            // A null list becomes empty, so Fill and FactorType always have a list to work on.
            _factorTypes = factorTypes ?? new List<CredentialAuthenticationFactorType>();
            Fill(factorType, _factorTypes);
            // The default type is selected after filling, because the items must exist before one
            // can be selected.
            Select(factorType, defaultFactorType);
        }

        /// <summary>One plain text editor takes every format.</summary>
        public void SetFactorTypeEditControl(CredentialAuthenticationFactorType factorFormatType) { }
        public void ClearCurrentValue() => value.Text = string.Empty;
        public void FillValue(string text) => value.Text = text;
        public void FillAdditionalData(byte[] additionalData) => _additionalData = additionalData;

        /// <summary>
        /// The first stored type whose ID equals the selected id; null when none matches.
        /// </summary>
        public CredentialAuthenticationFactorType FactorType => _factorTypes.FirstOrDefault(t => t.ID == SelectedID(factorType));
        public string Value => value.Text;

        public string LabelFormatType { set => SetLabel("LabelFormatType", value); }
        public string LabelValue { set => SetLabel("LabelValue", value); }
        public string LabelHexValue { set { } }
        public string GroupHeaderFactorTypeCaption { set { } }
        public string GroupHeaderFactorValueCaption { set { } }
        public string InvalidFactorValueMessage { set { } }
        public string ButtonReadFromReaderText { set { } }
        /// <summary>
        /// A null or empty text keeps the current button text.
        /// </summary>
        public string ButtonReadFromFingerprintReader { set { if (!string.IsNullOrEmpty(value)) readFromFingerprintReader.Text = value; } }
        public string ButtonSaveCardCodeText { set { } }
        public string GroupFingerprintIndexText { set { } }
        public string LabelFingerprintReadProperly { set { } }
        public string LabelFingerprintNorReadYet { set { } }
        public string LabelLeftPalm { set { } }
        public string LabelRightPalm { set { } }
        public string ComboBoxFactorTypeColumnNameCaption { set { } }
    }
}
