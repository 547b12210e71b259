// The plainest working form of the authentication factor add and edit dialogs, which no file holds: one labelled
// editor for each value the interfaces give, one plain text editor for every factor format.
// CredentialAuthenticationFactorAddView and CredentialAuthenticationFactorEditView are this form.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields an authentication factor's add and edit dialogs share, one row each.</summary>
    public class CredentialAuthenticationFactorPlainEditView : PlainFieldsEditView
    {
        /// <summary>
        /// Protected so derived dialogs can fill them; each is made by a row helper in the
        /// constructor and read back by the getters below.
        /// </summary>
        protected readonly TextBox name, value, retypedValue, hexValue, pin, retypedPin, owner, memo, deviceIds;
        protected readonly ComboBox disable, factorType;
        protected readonly CheckBox isDuress;
        /// <summary>
        /// The fingerprint index spans 0 to 255 (the control's default minimum is 0), and Index
        /// casts it to int.
        /// </summary>
        protected readonly NumericUpDown index = new NumericUpDown { Maximum = 255 };
        /// <summary>
        /// Both date pickers start unchecked, so ValidFrom and ValidTo are null until the operator
        /// ticks them or ShowDate sets a date.
        /// </summary>
        protected readonly DateTimePicker validFrom = new DateTimePicker { ShowCheckBox = true, Checked = false };
        protected readonly DateTimePicker validTo = new DateTimePicker { ShowCheckBox = true, Checked = false };
        protected readonly CheckedListBox credentialDataInputs = new CheckedListBox { Height = 60 };
        /// <summary>
        /// Set by FillFactorTypes so FactorType can turn the selected id back into the entity.
        /// </summary>
        private IList<CredentialAuthenticationFactorType> _factorTypes = new List<CredentialAuthenticationFactorType>();
        /// <summary>
        /// The last bytes given to FillAdditionalData; protected so derived dialogs can read them.
        /// </summary>
        protected byte[] additionalData;
        private readonly Button readFromFingerprintReader = new Button { Text = "Read from fingerprint reader", AutoSize = true };

        public CredentialAuthenticationFactorPlainEditView()
        {
            Height = 600;
            // Rows appear in the order they are added. Each key matches the label setter of the
            // same name below, which hands it to SetLabel.
            name = TextField("LabelName", "Name");
            disable = ChoiceField("LabelStatus", "Status");
            factorType = ChoiceField("LabelFormatType", "Format");
            // Calls the virtual hook, which does nothing here; a derived view, such as the edit
            // view, overrides it to reach its events handler.
            factorType.SelectedIndexChanged += (s, e) => OnSelectedFormatTypeChanged();
            isDuress = CheckField("LabelIsDuress", "Duress");
            value = TextField("LabelValue", "Value");
            retypedValue = TextField("LabelRetypeValue", "Retype value");
            hexValue = TextField("LabelHexValue", "Hex value");
            readFromFingerprintReader.Click += (s, e) => OnReadFromFingerprintReaderCommand();
            // The button's row has an empty label; ButtonReadFromFingerprintReader sets the button
            // text itself.
            AddRow("ButtonReadFromFingerprintReader", "", readFromFingerprintReader);
            AddRow("GroupFingerprintIndexText", "Fingerprint index", index);
            pin = TextField("LabelPin", "PIN");
            retypedPin = TextField("LabelRetypePin", "Retype PIN");
            // Both PIN boxes hide what is typed.
            pin.UseSystemPasswordChar = retypedPin.UseSystemPasswordChar = true;
            owner = TextField("LabelOwner", "Owner");
            AddRow("LabelValidFrom", "Valid from", validFrom);
            AddRow("LabelValidTo", "Valid to", validTo);
            AddRow("LabelCredentialDataInput", "Credential data inputs", credentialDataInputs);
            deviceIds = TextField("LabelDeviceId", "Device IDs");
            memo = TextField("LabelDescription", "Description");
        }

        #region Shared members of the add and edit views

        /// <summary>Tells the events handler that the operator chose another format.</summary>
        protected virtual void OnSelectedFormatTypeChanged()
        {
        }

        /// <summary>Asks the events handler for the value of the finger read at the fingerprint reader.</summary>
        protected virtual void OnReadFromFingerprintReaderCommand()
        {
        }

        public void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes)
        {
            // A null list becomes empty, so FactorType always has a list to search.
            _factorTypes = factorTypes ?? new List<CredentialAuthenticationFactorType>();
            Fill(factorType, _factorTypes);
        }

        /// <summary>The factor's status choices (a list item's value is the status).</summary>
        protected void FillDisableItems(IList<ListItem> items)
        {
            // Clearing first makes a second call replace the choices instead of adding to them.
            disable.Items.Clear();
            disable.Items.AddRange((items ?? new List<ListItem>()).ToArray<object>());
            // The first status is preselected, so Disable gives its value without a choice by the
            // operator. With no items, nothing is selected and Disable reads 0.
            if (disable.Items.Count > 0) disable.SelectedIndex = 0;
        }

        /// <summary>Shows a factor's values (the edited factor, with its name and value, or the template of a new one).</summary>
        protected void ShowFactor(CredentialAuthenticationFactor factor, bool withNameAndValue)
        {
            // A template for a new factor passes false, keeping name and value as they are; the
            // factor itself must not be null.
            if (withNameAndValue)
            {
                name.Text = factor.Name;
                FillValue(factor.Value);
            }
            // A type id of 0 is taken as no type and passed on as null.
            Select(factorType, factor.FactorTypeID == 0 ? (int?)null : factor.FactorTypeID);
            memo.Text = factor.Description;
        }

        /// <summary>One plain text editor takes every format; a facility code factor's value is read as it stands.</summary>
        public void SetFactorTypeEditControl(CredentialAuthenticationFactorType factorFormatType, bool isFacilityCodeFactorCredential) { }

        public void ClearCurrentValue()
        {
            // Empties the value, its retyped copy and the hex value together, so Value and
            // RetypedValue start equal.
            value.Text = retypedValue.Text = hexValue.Text = string.Empty;
        }

        public void FillValue(string cardNumber)
        {
            // Fills both value boxes with the same text so Value and RetypedValue agree; the hex
            // box is left untouched.
            value.Text = retypedValue.Text = cardNumber;
        }

        public void FillMobilePinCode(string pinCode)
        {
            // Fills the PIN pair the same way, so FactorSecurityKey and RetypedFactorSecurityKey
            // agree.
            pin.Text = retypedPin.Text = pinCode;
        }

        public void FillAdditionalData(byte[] lastAdditionalData) => additionalData = lastAdditionalData;
        /// <summary>
        /// SetRowVisible shows or hides the whole duress row.
        /// </summary>
        public void ShowDuressControl(bool show) => SetRowVisible(isDuress, show);

        /// <summary>Lists the credential data inputs (a list item's value is the input's id), those of the ids checked.</summary>
        protected void FillCredentialDataInputs(IList<ListItem> items, int[] selectedIds)
        {
            // Clearing first makes each call replace the list.
            credentialDataInputs.Items.Clear();
            foreach (var item in items ?? new List<ListItem>())
                credentialDataInputs.Items.Add(item, (selectedIds ?? new int[0]).Contains(ItemId(item)));
        }

        /// <summary>
        /// An item's id is its Value read as an integer, or its ID when Value is null or not a
        /// number: Value "12" gives 12, while Value "abc" gives item.ID.
        /// </summary>
        private static int ItemId(ListItem item) => int.TryParse(item.Value, out var id) ? id : item.ID;

        protected static void ShowDate(DateTimePicker picker, DateTime? date)
        {
            // Without a date, the picker keeps its old value but is unchecked, so the matching
            // getter returns null.
            if (date.HasValue) picker.Value = date.Value;
            picker.Checked = date.HasValue;
        }

        public string FactorName => name.Text;
        /// <summary>
        /// The selected item's Value read as a status number. No selection, an item that is not a
        /// ListItem, or a value that is not a number all give 0.
        /// </summary>
        public int Disable => int.TryParse((disable.SelectedItem as ListItem)?.Value, out var status) ? status : 0;
        /// <summary>
        /// Null when no stored type has the selected id.
        /// </summary>
        public CredentialAuthenticationFactorType FactorType => _factorTypes.FirstOrDefault(t => t.ID == SelectedID(factorType));
        public bool IsDuress => isDuress.Checked;
        public string Value => value.Text;
        public string HexValue { get => hexValue.Text; set => hexValue.Text = value; }
        public string RetypedValue => retypedValue.Text;
        public string FactorSecurityKey => pin.Text;
        public string RetypedFactorSecurityKey => retypedPin.Text;
        public int Index => (int)index.Value;
        public string Owner => owner.Text;
        public string Memo => memo.Text;
        /// <summary>
        /// An unchecked picker means no date.
        /// </summary>
        public DateTime? ValidFrom => validFrom.Checked ? validFrom.Value : (DateTime?)null;
        public DateTime? ValidTo => validTo.Checked ? validTo.Value : (DateTime?)null;
        /// <summary>
        /// Uses the same ItemId rule as FillCredentialDataInputs, so ids checked on filling come
        /// back unchanged.
        /// </summary>
        public int[] SelectedCredentialDataInputIds => credentialDataInputs.CheckedItems.OfType<ListItem>().Select(ItemId).ToArray();
        /// <summary>
        /// The device IDs box's raw text, neither split nor checked.
        /// </summary>
        public string DevideIds => deviceIds.Text;

        /// <summary>
        /// Each label setter passes the key its row was made with in the constructor.
        /// </summary>
        public string LabelStatus { set => SetLabel("LabelStatus", value); }
        public string LabelFormatType { set => SetLabel("LabelFormatType", value); }
        public string LabelIsDuress { set => SetLabel("LabelIsDuress", value); }
        public string LabelValue { set => SetLabel("LabelValue", value); }
        public string LabelRetypeValue { set => SetLabel("LabelRetypeValue", value); }
        public string LabelHexValue { set => SetLabel("LabelHexValue", value); }
        public string LabelName { set => SetLabel("LabelName", value); }
        public string GroupFingerprintIndexText { set => SetLabel("GroupFingerprintIndexText", value); }
        public string LabelOwner { set => SetLabel("LabelOwner", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string LabelValidFrom { set => SetLabel("LabelValidFrom", value); }
        public string LabelValidTo { set => SetLabel("LabelValidTo", value); }
        public string LabelCredentialDataInput { set => SetLabel("LabelCredentialDataInput", value); }
        public string LabelDeviceId { set => SetLabel("LabelDeviceId", value); }
        public string LabelPin { set => SetLabel("LabelPin", value); }
        public string LabelRetypePin { set => SetLabel("LabelRetypePin", value); }
        /// <summary>
        /// These setters drop their text; no control of this form shows it.
        /// </summary>
        public string GroupHeaderGeneralCaption { set { } }
        public string GroupHeaderFactorValueCaption { set { } }
        public string InvalidFactorValueMessage { set { } }
        public string ButtonReadFromReaderText { set { } }
        /// <summary>
        /// A null or empty text keeps the current button text.
        /// </summary>
        public string ButtonReadFromFingerprintReader { set { if (!string.IsNullOrEmpty(value)) readFromFingerprintReader.Text = value; } }
        public string ButtonSaveCardCodeText { set { } }
        public string LabelFingerprintReadProperly { set { } }
        public string LabelFingerprintNorReadYet { set { } }
        public string LabelLeftPalm { set { } }
        public string LabelRightPalm { set { } }
        public string ComboBoxFactorTypeColumnNameCaption { set { } }
        public string GroupHeaderMobileFactorPropertiesCaption { set { } }
        public string ButtonGenerateRandomValueText { set { } }
        public string GroupHeaderMobileFactorPin { set { } }
        public string TimeEditNullValue { set { } }

        #endregion
    }
}
