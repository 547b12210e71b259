/*
 * Edits a person's personal data together with their access credentials: card, bar code, PIN,
 * fingerprints, mobile factor, validity window and status. The card and bar code type lookups
 * reset the entry masks and the hexadecimal display format, and the decimal values typed into
 * those boxes are mirrored as hexadecimal. Buttons for random values and for managing departments
 * and positions do no work here: they raise public events so the host supplies the logic. Date and
 * time editors are merged into the ValidFrom and ValidTo properties, and each time editor is
 * usable only while its date editor holds a value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core.Filtering;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.Utils;
using System;
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class LiteAccessUserPersonDetailsControl : XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Position of the extra button on the department and position lookups. SetButtonsImages
        /// uses it to give that button its icon, and the lookup click handlers use it to recognise
        /// a click on that button, so both places must agree on it.
        /// </summary>
        private const int MANAGE_DICTIONARY_ITEMS_BUTTON_INDEX = 2;
        /// <summary>
        /// Turns the bar code hex mirror on or off. It starts false, so nothing is mirrored until a
        /// type is picked. It becomes true when a type with format code 64 is selected and false
        /// for format code 16384.
        /// </summary>
        private bool _enableBarCodeValueTextChanged;
        /// <summary>
        /// Label captions for the bar code value item, set by the host. The 16384 format shows this
        /// one and the 64 format shows the decimal one below.
        /// </summary>
        private string _barCodeValueText;
        private string _barCodeValueDecText;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup groupAll;
        internal TextEdit txtPostalCode;
        internal TextEdit txtPhone;
        internal TextEdit txtCity;
        internal TextEdit txtEmail;
        internal TextEdit txtAddress;
        internal LayoutControlGroup authenticationGroup;
        internal TextEdit txtName;
        internal TextEdit txtLastName;
        internal TextEdit txtFirstName;
        internal Dratara.Presentation.WindowsForms.Core.CustomPictureEditControl customPictureEdit;
        internal MemoEdit txtDescription;
        internal TextEdit txtUserExternalIdentifier;
        internal TextEdit txtUserInformationReference;
        internal TextEdit txtId;
        internal CheckEdit checkMasterException;
        internal TextEdit txtCardHexValue;
        internal TextEdit txtCardValue;
        internal SimpleButton btnReadFromCardBox;
        internal SimpleButton btnReadFromReader;
        internal TextEdit txtPinValue;
        internal TextEdit txtPinretypeValue;
        internal LookUpEdit lueGroup;
        internal LayoutControlItem itemAddress;
        internal LayoutControlItem itemPostalCode;
        internal LayoutControlItem itemPhone;
        internal LayoutControlItem itemCity;
        internal LayoutControlItem itemEmail;
        internal LayoutControlItem itemInformationReference;
        internal LayoutControlItem itemExternalIdentifier;
        internal LayoutControlGroup groupPersonalData;
        internal LayoutControlItem itemName;
        internal LayoutControlItem itemFirstName;
        internal LayoutControlItem itemLastName;
        internal LayoutControlItem itemID;
        internal LayoutControlItem itemDescription;
        internal LayoutControlItem itemGroup;
        internal LayoutControlItem itemPhoto;
        internal LayoutControlGroup layoutControlGroup2;
        private LayoutControl LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControl2item;
        private TabbedControlGroup tabbedControlGroup2;
        internal LayoutControlGroup pinGroup;
        internal LayoutControlItem pinValueItem;
        internal LayoutControlItem pinRetypeItem;
        internal LayoutControlGroup PrimaryFingerprintGroup;
        private LayoutControlItem layoutControlItem1;
        internal Dratara.Presentation.WindowsForms.Common.FingerprintFactorValueEditControl PrimaryFingerprintFactorValueEditControl;
        internal Dratara.Presentation.WindowsForms.Common.FingerprintFactorValueEditControl SecondaryFingerprintFactorValueEditControl;
        internal LayoutControlGroup SecondaryFingerprintGroup;
        private LayoutControlItem layoutControlItem2;
        private DateEdit edtValidTo;
        private SimpleButton btnShowValue;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem itemGenerateMobileFactorValue;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem itemGenereteMobileFactorPin;
        private EmptySpaceItem emptySpaceItem5;
        internal TextEdit txtRetypeMobileFactorPinValue;
        internal TextEdit txtMobileFactorPin;
        internal TextEdit txtMobileFactorMemo;
        internal TextEdit txtMobileFactorOwner;
        internal SimpleButton btnGenerateMobileFactorRandomValue;
        internal TextEdit txtMobileFactorValue;
        internal LayoutControlItem itemMobileFactorType;
        internal LayoutControlItem itemMobileFactorValue;
        internal LayoutControlGroup groupMobileFactorProperties;
        internal LayoutControlItem itemMobieFactorOwner;
        internal LayoutControlItem itemMobileFactorMemo;
        internal LayoutControlGroup groupMobileFactorPin;
        internal LayoutControlItem itemMobileFactorPinValue;
        internal LayoutControlItem itemMobileFactorRetypePin;
        internal LayoutControlGroup groupAddressData;
        internal LayoutControlGroup groupAdditionalData;
        internal LayoutControlGroup credentialOptionsGroup;
        internal LayoutControlItem itemMasterException;
        internal LayoutControlItem itemValidFrom;
        internal LayoutControlItem itemValidTo;
        internal SimpleButton btnGenerateMobileFactorRandomPin;
        internal LookUpEdit cmbMobileFactorType;
        private TimeEdit edtValidToTime;
        private TimeEdit edtValidFromTime;
        private DateEdit edtValidFrom;
        internal LayoutControlGroup groupMobileFactor;
        internal LookUpEdit lueCardFactorType;
        internal SimpleButton btnGenerateRandomPinValue;
        private LayoutControlItem itemGeneratePin;
        internal LookUpEdit luePosition;
        internal LookUpEdit lueDepartment;
        internal LayoutControlItem itemDepartment;
        internal LayoutControlItem itemPosition;
        private EmptySpaceItem emptySpaceItem7;
        internal LookUpEdit lueManager;
        internal LayoutControlItem itemManager;
        internal LayoutControlGroup groupBarCodeFactor;
        private TextEdit txtBarCodeHexValue;
        internal TextEdit txtBarCodeValue;
        internal LookUpEdit lueBarCodeFactorType;
        internal LayoutControlItem itemBarCodeFactorType;
        internal LayoutControlItem itemBarCodeValue;
        internal LayoutControlItem itemBarCodeHexValue;
        internal LayoutControlItem itemStatus;
        internal ImageComboBoxEdit cmbStatus;
        internal LayoutControlGroup cardGroup;
        internal LayoutControlItem cardValueItem;
        internal LayoutControlItem cardHexValueItem;
        internal EmptySpaceItem emptySpaceItem2;
        internal LayoutControlItem itemReadFromCardBox;
        internal LayoutControlItem itemReadFromReader;
        internal EmptySpaceItem emptySpaceItem6;
        internal LayoutControlItem itemCardFactorType;

        #endregion

        public event EventHandler GenerateRandomValueClick;
        public event EventHandler GenerateRandomPinClick;
        public event EventHandler GenerateRandomPinFactorValueClick;
        public event EventHandler ManageDepartmentsClick;
        public event EventHandler ManagePositionsClick;

        #region Public Properties

        /// <summary>
        /// Format string passed to ulong.ToString when the card value is mirrored as hex. The
        /// constructor sets it to "X", which gives no padding, and
        /// LueCardFactorTypeEditValueChanged replaces it with a padded width such as "X7". The
        /// getter is private, so outside code can set it but not read it.
        /// </summary>
        public string TxtCardHexValueFormat { private get; set; }

        /// <summary>
        /// Combines the date editor and the time editor into one value. Returns null while the date
        /// editor is empty.
        /// </summary>
        public DateTime? ValidFrom
        {
            get
            {
                if (edtValidFrom.EditValue == null)
                {
                    return null;
                }

                // Only the year, month and day are taken from the date editor and only the hour,
                // minute and second from the time editor, so any milliseconds are dropped.
                DateTime dt = edtValidFrom.DateTime;
                DateTime time = edtValidFromTime.Time;
                return new DateTime(dt.Year, dt.Month, dt.Day, time.Hour, time.Minute, time.Second); ;
            }
            set
            {
                // A null value is ignored instead of clearing the editors, so assigning null
                // leaves any earlier date in place.
                if (value == null)
                {
                    return;
                }

                edtValidFrom.DateTime = value.Value;
                edtValidFromTime.Time = value.Value;
            }
        }

        /// <summary>
        /// Same merge as ValidFrom, built from the end date and end time editors. It is null while
        /// the end date is empty, and the setter likewise ignores null.
        /// </summary>
        public DateTime? ValidTo
        {
            get
            {
                if (edtValidTo.EditValue == null)
                {
                    return null;
                }

                DateTime dt = edtValidTo.DateTime;
                DateTime time = edtValidToTime.Time;
                return new DateTime(dt.Year, dt.Month, dt.Day, time.Hour, time.Minute, time.Second); ;
            }
            set
            {
                if (value == null)
                {
                    return;
                }

                edtValidTo.DateTime = value.Value;
                edtValidToTime.Time = value.Value;
            }
        }

        /// <summary>
        /// The getter pads the PIN to 16 characters with spaces. The setter writes the value into
        /// both the PIN box and the retype box, so a loaded key matches its confirmation.
        /// </summary>
        public string MobileFactorSecurityKey
        {
            get { return AdjunctValueIfNeccesary(txtMobileFactorPin.Text); }
            set { txtMobileFactorPin.Text = txtRetypeMobileFactorPinValue.Text = value; }
        }

        /// <summary>
        /// Padded the same way as MobileFactorSecurityKey, so the two can be compared as they
        /// stand.
        /// </summary>
        public string RetypedMobileFactorSecurityKey
        {
            get { return AdjunctValueIfNeccesary(txtRetypeMobileFactorPinValue.Text); }
            set { txtRetypeMobileFactorPinValue.Text = value; }
        }

        /// <summary>
        /// One caption serves both date editors when they are empty.
        /// </summary>
        public string ValidTimeNullText
        {
            set
            {
                edtValidFrom.Properties.NullText =
                    edtValidTo.Properties.NullText = value;
            }
        }

        public string BarCodeValueText
        {
            set { _barCodeValueText = value; }
        }

        public string BarCodeValueDecText
        {
            set { _barCodeValueDecText = value; }
        }

        /// <summary>
        /// Finds the data row that matches the lookup's key and returns its Type. A selection that
        /// maps to a row is required, because the cast result is used without a check.
        /// </summary>
        public int SelectedCardValueType
        {
            get { return (lueCardFactorType.Properties.GetDataSourceRowByKeyValue(lueCardFactorType.EditValue) as CredentialAuthenticationFactorType).Type; }
        }

        /// <summary>
        /// Same idea for the bar code type, but it reads the row through GetSelectedDataRow instead
        /// of a key lookup.
        /// </summary>
        public int SelectedBarCodeValueType
        {
            get { return (lueBarCodeFactorType.GetSelectedDataRow() as CredentialAuthenticationFactorType).Type; }
        }

        /// <summary>
        /// The status combo's value as an int. It is chosen from the items loaded by
        /// FillDisableOption.
        /// </summary>
        public int CredentialDisable => cmbStatus.EditValue.AsIntValue();
        #endregion

        #region Constructor
        /// <summary>
        /// Sets the starting state and then hooks the handlers. The constructor runs
        /// InitializeComponent before anything else because every later step uses the controls it
        /// creates.
        /// </summary>
        public LiteAccessUserPersonDetailsControl()
        {
            InitializeComponent();
            // The owner, memo and PIN fields of the mobile factor stay locked until a mobile value
            // is entered (see MobileFactorValueChanged).
            EnableAdditionalMobileFactorDataControls(false);
            SetButtonsImages();
            // No dates are set yet, so both time editors start disabled. The date change handlers
            // enable each one again.
            edtValidFromTime.Enabled = edtValidToTime.Enabled = false;
            txtMobileFactorValue.EditValueChanged += MobileFactorValueChanged;
            btnShowValue.MouseDown += BtnShowValueMouseDown;
            btnShowValue.MouseUp += BtnShowValueMouseUp;
            btnGenerateMobileFactorRandomValue.Click += BtnGenerateRandomValue_Click;
            btnGenerateMobileFactorRandomPin.Click += BtnGenerateRandomPin_Click;
            btnGenerateRandomPinValue.Click += BtnGenerateRandomPinFactorValue_Click;
            edtValidFrom.EditValueChanged += EdtValidFrom_ValueChanged;
            edtValidTo.EditValueChanged += EdtValidToToEditValueChanged;
            lueCardFactorType.EditValueChanged += LueCardFactorTypeEditValueChanged;
            lueBarCodeFactorType.EditValueChanged += LueBarCodeFactorTypeEditValueChanged;
            txtBarCodeValue.EditValueChanged += TxtBarCodeValueChanged;
            // With plain "X" the hex box shows the minimal number of digits until a card type sets
            // a padded width.
            TxtCardHexValueFormat = "X";
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// When the mirror is on, the decimal text is parsed as ulong and shown as 17-digit
        /// uppercase hex. For example, 255 becomes "000000000000000FF". Text that is not a number,
        /// or that is larger than ulong allows, clears the hex box instead.
        /// </summary>
        private void TxtBarCodeValueChanged(object sender, EventArgs e)
        {
            if (_enableBarCodeValueTextChanged)
            {
                if (ulong.TryParse(txtBarCodeValue.Text, out ulong longBarCodeValue))
                {
                    txtBarCodeHexValue.Text = longBarCodeValue.ToString("X17");
                }
                else
                    txtBarCodeHexValue.Text = string.Empty;
            }
        }

        /// <summary>
        /// Indexing Buttons[2] needs both lookups to have at least three buttons. The same "random"
        /// image is used for all three generator buttons.
        /// </summary>
        private void SetButtonsImages()
        {
            lueDepartment.Properties.Buttons[MANAGE_DICTIONARY_ITEMS_BUTTON_INDEX].SetSvgImage(StandardCommands.EditColumns);
            luePosition.Properties.Buttons[MANAGE_DICTIONARY_ITEMS_BUTTON_INDEX].SetSvgImage(StandardCommands.EditColumns);

            btnGenerateRandomPinValue.ImageOptions.SvgImage = Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService["random"];
            btnGenerateRandomPinValue.ImageOptions.SvgImageSize = new Size(16, 16);
            btnGenerateMobileFactorRandomValue.ImageOptions.SvgImage = Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService["random"];
            btnGenerateMobileFactorRandomValue.ImageOptions.SvgImageSize = new Size(16, 16);
            btnGenerateMobileFactorRandomPin.ImageOptions.SvgImage = Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService["random"];
            btnGenerateMobileFactorRandomPin.ImageOptions.SvgImageSize = new Size(16, 16);
            btnShowValue.ImageOptions.SvgImage = Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService["show_value"];
            btnShowValue.ImageOptions.SvgImageSize = new Size(16, 16);
        }

        /// <summary>
        /// Chooses the card value mask and the hex width from the selected type's FormatCode. For
        /// example, code 4 allows up to 8 decimal digits and pads the hex to 7, so 4095 shows as
        /// "0000FFF". A code not listed keeps the previous mask and format. When no row matches,
        /// for instance after the value is cleared, the method returns before changing anything.
        /// </summary>
        private void LueCardFactorTypeEditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit look = sender as LookUpEdit;
            CredentialAuthenticationFactorType type = look?.Properties.GetDataSourceRowByKeyValue(look.EditValue) as CredentialAuthenticationFactorType;
            if (type == null)
            {
                return;
            }

            switch (type.FormatCode)
            {
                case 2:
                    {
                        ChangeTextEditControlMask("\\d{1,5}", txtCardValue);
                        TxtCardHexValueFormat = "X5";
                        break;
                    }
                case 4:
                    {
                        ChangeTextEditControlMask("\\d{1,8}", txtCardValue);
                        TxtCardHexValueFormat = "X7";
                        break;
                    }
                case 8:
                    {
                        ChangeTextEditControlMask("\\d{1,10}", txtCardValue);
                        TxtCardHexValueFormat = "X9";
                        break;
                    }
                case 16:
                    {
                        ChangeTextEditControlMask("\\d{1,13}", txtCardValue);
                        TxtCardHexValueFormat = "X10";
                        break;
                    }
                case 32:
                    {
                        ChangeTextEditControlMask("\\d{1,17}", txtCardValue);
                        TxtCardHexValueFormat = "X15";
                        break;
                    }
                case 64:
                    {
                        ChangeTextEditControlMask("\\d{1,20}", txtCardValue);
                        TxtCardHexValueFormat = "X17";
                        break;
                    }
            }

            // Runs even when the card text did not change, so the hex box takes on the new width
            // at once.
            RefreshHexValue();
        }

        /// <summary>
        /// Format code 64 means a numeric bar code with a visible hex mirror. Format code 16384
        /// means up to 8 word characters or spaces, with the hex item hidden. In both cases the old
        /// text is cleared because it may not fit the new mask. Any other code changes nothing.
        /// </summary>
        private void LueBarCodeFactorTypeEditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit look = sender as LookUpEdit;
            CredentialAuthenticationFactorType type = look.Properties.GetDataSourceRowByKeyValue(Convert.ToInt32(look.EditValue)) as CredentialAuthenticationFactorType;
            if (type == null)
            {
                return;
            }

            switch (type.FormatCode)
            {
                case 64:
                    {
                        // The text is cleared before the mirror is switched on, so a change event
                        // caused by the clear finds the mirror still off.
                        txtBarCodeValue.Text = string.Empty;
                        _enableBarCodeValueTextChanged = true;
                        ChangeTextEditControlMask("\\d{1,20}", txtBarCodeValue);
                        itemBarCodeHexValue.Visibility = LayoutVisibility.Always;
                        itemBarCodeValue.Text = _barCodeValueDecText;
                        break;
                    }
                case 16384:
                    {
                        // The mirror is switched off first, and then both boxes are cleared, so no
                        // hex value from the numeric mode is left behind.
                        _enableBarCodeValueTextChanged = false;
                        txtBarCodeValue.Text = string.Empty;
                        txtBarCodeHexValue.Text = string.Empty;
                        ChangeTextEditControlMask("(\\w|\\ ){1,8}", txtBarCodeValue);
                        itemBarCodeHexValue.Visibility = LayoutVisibility.Never;
                        itemBarCodeValue.Text = _barCodeValueText;
                        break;
                    }
            }
        }

        /// <summary>
        /// The extra mobile factor fields stay enabled only while the mobile value box holds text.
        /// Clearing the value locks them again.
        /// </summary>
        private void MobileFactorValueChanged(object sender, EventArgs e)
        {
            EnableAdditionalMobileFactorDataControls(!txtMobileFactorValue.Text.IsNullOrEmpty());
        }

        /// <summary>
        /// Releasing the button masks the value again, so the mobile value is visible only while
        /// the button is held down.
        /// </summary>
        private void BtnShowValueMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            txtMobileFactorValue.Properties.UseSystemPasswordChar = true;
        }

        private void BtnShowValueMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            txtMobileFactorValue.Properties.UseSystemPasswordChar = false;
        }

        /// <summary>
        /// This handler and the two below it pass the click on unchanged, with the button as
        /// sender. The host must subscribe to these events for the generator buttons to have any
        /// effect.
        /// </summary>
        private void BtnGenerateRandomPin_Click(object sender, EventArgs e)
        {
            GenerateRandomPinClick?.Invoke(sender, e);
        }

        private void BtnGenerateRandomValue_Click(object sender, EventArgs e)
        {
            GenerateRandomValueClick?.Invoke(sender, e);
        }

        private void BtnGenerateRandomPinFactorValue_Click(object sender, EventArgs e)
        {
            GenerateRandomPinFactorValueClick?.Invoke(sender, e);
        }

        /// <summary>
        /// The start time can be edited only while a start date exists. Otherwise the ValidFrom
        /// getter would ignore it anyway.
        /// </summary>
        private void EdtValidFrom_ValueChanged(object sender, EventArgs e)
        {
            edtValidFromTime.Enabled = edtValidFrom.EditValue != null;
        }

        private void EdtValidToToEditValueChanged(object sender, EventArgs e)
        {
            edtValidToTime.Enabled = edtValidTo.EditValue != null;
        }

        /// <summary>
        /// The card value handler delegates to RefreshHexValue, so typing and changing the type
        /// both go through the same conversion.
        /// </summary>
        private void TxtCardValueTextChanged(object sender, EventArgs e)
        {
            RefreshHexValue();
        }

        /// <summary>
        /// Empty text clears the hex box. A number is formatted with TxtCardHexValueFormat, so
        /// 65535 with "X5" gives "0FFFF". Text that does not parse as ulong, for example an
        /// overflow above 20 digits, leaves the previous hex text as it was.
        /// </summary>
        private void RefreshHexValue()
        {
            if (!string.IsNullOrEmpty(txtCardValue.Text))
            {
                if (ulong.TryParse(txtCardValue.Text, out ulong longCardValue))
                {
                    txtCardHexValue.Text = longCardValue.ToString(TxtCardHexValueFormat);
                }
            }
            else
                txtCardHexValue.Text = string.Empty;
        }

        /// <summary>
        /// Only the Delete button clears the group. Other buttons keep the lookup's default
        /// behaviour.
        /// </summary>
        private void LueGroupButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueGroup.EditValue = null;
            }
        }

        /// <summary>
        /// Same clear-on-Delete rule for the manager lookup.
        /// </summary>
        private void LueManagerButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueManager.EditValue = null;
            }
        }
        /// <summary>
        /// Delete clears the department. The button at MANAGE_DICTIONARY_ITEMS_BUTTON_INDEX asks
        /// the host to open department management. Any other button, such as the drop-down, is left
        /// to the lookup.
        /// </summary>
        private void LueDepartmentButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueDepartment.EditValue = null;
            }
            else
            {
                if (e.Button.Index == MANAGE_DICTIONARY_ITEMS_BUTTON_INDEX)
                {
                    ManageDepartmentsClick?.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Same button handling as for departments, raising ManagePositionsClick instead.
        /// </summary>
        private void LuePositionButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                luePosition.EditValue = null;
            }
            else
            {
                if (e.Button.Index == MANAGE_DICTIONARY_ITEMS_BUTTON_INDEX)
                {
                    ManagePositionsClick?.Invoke(sender, e);
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Pads with trailing spaces up to 16 characters, so "1234" becomes "1234" followed by 12
        /// spaces. Values of 16 characters or more are returned unchanged.
        /// </summary>
        private string AdjunctValueIfNeccesary(string value)
        {
            while (value.Length < 16)
            {
                value += " ";
            }
            return value;
        }

        /// <summary>
        /// An empty mask turns masking off (MaskType None). Any other mask is applied as a regular
        /// expression with strong auto-complete, which completes input as the pattern allows.
        /// </summary>
        private void ChangeTextEditControlMask(string mask, TextEdit control)
        {
            if (mask.IsNullOrEmpty())
            {
                control.Properties.Mask.AutoComplete = AutoCompleteType.Default;
                control.Properties.Mask.EditMask = mask;
                control.Properties.Mask.MaskType = MaskType.None;
            }
            else
            {
                control.Properties.Mask.AutoComplete = AutoCompleteType.Strong;
                control.Properties.Mask.EditMask = mask;
                control.Properties.Mask.MaskType = MaskType.RegEx;
            }
        }

        /// <summary>
        /// Enables the mobile factor's owner, memo, PIN and retype items together with the random
        /// PIN button. The mobile value field itself is not affected.
        /// </summary>
        private void EnableAdditionalMobileFactorDataControls(bool enabled)
        {
            itemMobieFactorOwner.Enabled = enabled;
            itemMobileFactorMemo.Enabled = enabled;
            itemMobileFactorPinValue.Enabled = enabled;
            itemMobileFactorRetypePin.Enabled = enabled;
            btnGenerateMobileFactorRandomPin.Enabled = enabled;
        }

        #endregion
        /// <summary>
        /// Replaces the status items with the given list, using int values, and allows HTML in item
        /// captions. When nothing is selected afterwards, the first item is selected, so
        /// CredentialDisable has a value to read.
        /// </summary>
        public void FillDisableOption(System.Collections.Generic.IList<ListItem> authenticationFactorsDisableItems)
        {
            cmbStatus.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;

            cmbStatus.Properties.Items.Clear();
            cmbStatus.AddItemsFromListItems(authenticationFactorsDisableItems, typeof(int), true);

            if (cmbStatus.EditValue == null)
            {
                cmbStatus.SelectedIndex = 0;
            }
        }
    }
}
