/*
 * A DevExpress WinForms form for adding an access-user asset, whose data moves in three
 * directions. The Fill methods bind lookup lists supplied by the caller, and SetDefaultValues
 * copies an AccessUserAsset into the editors. The read-only properties read the current editor
 * values back as typed values. User actions are forwarded through the On methods to the
 * IAccessUserAssetAddViewEvents handler held by the base view: picking a type or a hire-timeout
 * mode, or pressing the serial reader button. The caller reshapes the form with
 * PrepareControlsForRkdKey and ShowEditControlForHireTimeoutMode, and the Label and ComboBox
 * setters apply localized captions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core.Enums;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserAssetAddView : Dratara.Presentation.WindowsForms.StandardView.Core.AddView, IAccessUserAssetAddView
    {
        /// <summary>
        /// InitializeComponent must run before the other lines, because each of them uses a control
        /// that it creates. The type and hire-timeout change handlers and the reader-button click
        /// are wired here. The group and type delete-button handlers are wired inside
        /// InitializeComponent.
        /// </summary>
        public AccessUserAssetAddView()
        {
            InitializeComponent();
            InitializePictureEditControl();
            lueType.EditValueChanged += LueTypeEditValueChanged;
            cmbHireTimeoutMode.EditValueChanged += LueHireTimeoutEditValueChanged;
            // Buttons[0] is the single glyph button that InitializeComponent adds to the serial
            // editor. It gets an SVG from SystemImageService, fixed at 16x16.
            txtSerialNumber.Properties.Buttons[0].ImageOptions.SvgImage = SystemImageService.GetSvgSystemObjectImage(1025, new short?(33));
            txtSerialNumber.Properties.Buttons[0].ImageOptions.SvgImageSize = new Size(16, 16);
            txtSerialNumber.Properties.Buttons[0].Click += ReadSerialFromReader;
        }

        /// <summary>
        /// The picture box starts with the grey asset SVG at 80% scale in Clip mode.
        /// Double-clicking it is the way to load a real photo.
        /// </summary>
        private void InitializePictureEditControl()
        {
            pictureEditControl.PictureEdit.SetSvgImage("asset_grey");
            pictureEditControl.PictureEdit.SvgImageSizeScaleFactor = .8;
            pictureEditControl.PictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
            pictureEditControl.PictureEdit.MouseDoubleClick += PictureEditMouseDoubleClick;
        }

        /// <summary>
        /// LoadImage lets the user pick an image file. The mode then switches to Stretch so a
        /// loaded photo fills the box instead of being clipped like the placeholder. The switch
        /// happens whatever LoadImage returns.
        /// </summary>
        private void PictureEditMouseDoubleClick(object sender, MouseEventArgs e)
        {
            pictureEditControl.PictureEdit.LoadImage();
            pictureEditControl.PictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        }

        /// <summary>
        /// Only the Delete button clears the value, and the editor accepts null because
        /// AllowNullInput is True. The Combo button keeps its normal drop-down behavior.
        /// </summary>
        private void LueGroupButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueGroup.EditValue = null;
            }
        }

        private void LueTypeButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueType.EditValue = null;
            }
        }

        /// <summary>
        /// The direct cast works only when EditValue is null or a boxed int. A value of any other
        /// boxed type would throw here.
        /// </summary>
        private void LueTypeEditValueChanged(object sender, EventArgs e)
        {
            OnChangeAssetType((int?)lueType.EditValue);
        }

        /// <summary>
        /// The byte? from the conversion widens implicitly to int? for the handler. An empty
        /// selection arrives as null.
        /// </summary>
        private void LueHireTimeoutEditValueChanged(object sender, EventArgs e)
        {
            OnChangedHireTimeoutMode(cmbHireTimeoutMode.EditValue.AsNullableByteValue());
        }

        private void ReadSerialFromReader(object sender, EventArgs e)
        {
            OnReadSerialFromReader();
        }

        /// <summary>
        /// The base load runs first. MatchViewToLayoutControlGroupsStates is then applied to
        /// layoutControl2, the layout that holds all asset editors.
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        /// <summary>
        /// A command with code 1 never reaches the base, so its state stays as it was. Every other
        /// code is passed on unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // No mater what is command state, we allow close AssetView
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Resets the text editors, the group, type, hire-timeout and period lookups, and the
        /// position control. The photo, authentication policy and schedule lookups keep their
        /// values.
        /// </summary>
        public override void ClearControls()
        {
            txtAssetName.Text = string.Empty;
            txtSerialNumber.Text = string.Empty;
            txtDescription.Text = string.Empty;
            lueGroup.EditValue = null;
            lueType.EditValue = null;
            cmbHireTimeoutMode.EditValue = null;
            luePeriodPicker.EditValue = null;
            depositorKeyPositionPopupEditControl.EditValue = null;
        }

        /// <summary>
        /// "Group" is the id given to lueGroup through controlIdExtender in the designer. Disabling
        /// it also hides both of its buttons, so neither the drop-down nor the clear button is
        /// shown. Any other id is handled by the base.
        /// </summary>
        public override void SetControlEnabled(string controlId, bool enabled)
        {
            if ("Group".Equals(controlId))
            {
                lueGroup.Properties.Enabled = enabled;
                if (enabled)
                    lueGroup.Properties.Buttons.ForEach(b => b.Visible = true);
                else
                    lueGroup.Properties.Buttons.ForEach(b => b.Visible = false);
            }
            else
            {
                base.SetControlEnabled(controlId, enabled);
            }
        }

        /// <summary>
        /// Only the name, description and serial editors are passed to ShowErrors.
        /// </summary>
        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[] { txtAssetName, txtDescription, txtSerialNumber});
        }

        #region IAccessUserAssetAddView members

        /// <summary>
        /// The handler is stored in the base property and cast on read. A stored handler that does
        /// not implement IAccessUserAssetAddViewEvents makes the getter throw, while null passes
        /// through.
        /// </summary>
        public IAccessUserAssetAddViewEvents EventsHandler
        {
            get { return (IAccessUserAssetAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Copies the asset into the editors. The period picker is always set to 1 and the position
        /// control is always cleared, whatever the asset holds.
        /// </summary>
        public void SetDefaultValues(AccessUserAsset accessUserAsset)
        {
            txtAssetName.Text = accessUserAsset.Name;
            txtSerialNumber.Text = accessUserAsset.SerialNumber;
            txtDescription.Text = accessUserAsset.Description;

            // When the photo bytes give no image, the grey placeholder and Clip mode stay. A real
            // photo is shown stretched, as after a double-click load.
            var image = accessUserAsset.Photo.FromByteArray();
            if (image != null)
            {
                pictureEditControl.PictureEdit.Image = image;
                pictureEditControl.PictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            } 

            lueGroup.EditValue = accessUserAsset.GroupID;

            lueType.EditValue = accessUserAsset.TypeID;
            luePeriodPicker.EditValue = 1;
            cmbHireTimeoutMode.EditValue = accessUserAsset.HireTimeoutMode;
            lueAuthenticationPolicy.EditValue = accessUserAsset.AuthenticationPolicyID;
            lueTwoUserCollectionSchedule.EditValue = accessUserAsset.TwoUserCollectionScheduleID;
            depositorKeyPositionPopupEditControl.EditValue = null;
        }

        public void FillGroups(IList<AccessUserGroup> groups)
        {
            // Rows are matched by their ID property and shown by Name, the ValueMember and
            // DisplayMember set in the designer.
            lueGroup.Properties.DataSource = groups;
        }

        public void FillAssetTypes(IList<AccessUserAssetType> assetTypes)
        {
            // Rows are matched by ID and shown by DisplayName, so a TypeID set before or after
            // this call maps to a row in this list.
            lueType.Properties.DataSource = assetTypes;
        }

        public void SetGroup(int? groupId)
        {
            lueGroup.EditValue = groupId;
        }


        public void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies)
        {
            lueAuthenticationPolicy.Properties.DataSource = authenticationPolicies;
        }

        public void FillScheduleList(IList<Schedule> schedules)
        {
            lueTwoUserCollectionSchedule.Properties.DataSource = schedules;
        }

        /// <summary>
        /// Items are added with byte values, which is why the hire-timeout getters convert
        /// EditValue to byte.
        /// </summary>
        public void FillHireTimeoutModes(IList<ListItem> hireTimeoutModes)
        {
            cmbHireTimeoutMode.AddItemsFromListItems(hireTimeoutModes, typeof(byte), false);
        }

        /// <summary>
        /// Each entry becomes an object with Value and Description properties, the ValueMember and
        /// DisplayMember set in the designer. For example, {24: "1 day"} becomes Value 24 shown as
        /// "1 day". BeginUpdate and EndUpdate group the rebinding into one refresh.
        /// </summary>
        public void FillPeriods(Dictionary<int, string> periods)
        {
            luePeriodPicker.Properties.BeginUpdate();
            luePeriodPicker.Properties.DataSource =
                periods.Select(period => new
                {
                    Value = period.Key,
                    Description = period.Value
                });
            luePeriodPicker.Properties.EndUpdate();
        }

        /// <summary>
        /// Parent is dereferenced, so the view must already be hosted when this is called. The host
        /// height is set to 430 with the advanced group shown, or to 305 with it hidden.
        /// </summary>
        public void PrepareControlsForRkdKey(bool isRkdKey)
        {
            if (isRkdKey)
            {
                txtSerialNumber.Properties.Buttons[0].Visible = true;
                txtSerialNumber.Properties.Mask.MaskType = MaskType.RegEx;
                // With the RegEx mask only zero to 19 digits are accepted. For example, "12345"
                // passes, while "12a" or a 20-digit string is rejected.
                txtSerialNumber.Properties.Mask.EditMask = "[0-9]{0,19}";
                Parent.Height = 430;
                groupAdvancedSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The 180-pixel minimum keeps the now visible advanced group from being squeezed
                // by the layout.
                groupAdvancedSettings.MinSize = new Size(0, 180);
            }
            else
            {
                txtSerialNumber.Properties.Buttons[0].Visible = false;
                txtSerialNumber.Properties.Mask.MaskType = MaskType.None;
                Parent.Height = 305;
                groupAdvancedSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Only the editor for the chosen mode is shown. LimitedTime shows the period picker,
        /// OneContact shows the time editor, and LimitedTimeToNextHirer hides both.
        /// </summary>
        public void ShowEditControlForHireTimeoutMode(int? hireTimeoutModeId)
        {
            // A null mode or an unknown mode returns without changing either item, so the previous
            // visibility stays.
            if (!hireTimeoutModeId.HasValue)
                return;
            switch (hireTimeoutModeId)
            {
                case (int)HireTimeoutModes.LimitedTimeToNextHirer:
                    itemTimeEditHireTimeout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    itemPeriodPicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                case (int)HireTimeoutModes.LimitedTime:
                    itemTimeEditHireTimeout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    itemPeriodPicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                case (int)HireTimeoutModes.OneContact:
                    itemTimeEditHireTimeout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    itemPeriodPicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                default:
                    return;
            }
        }

        public string AssetName
        {
            get { return txtAssetName.Text; }
        }

        public string SerialNumber
        {
            get { return txtSerialNumber.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public byte HireTimeoutMode
        {
            // Value throws when the conversion gives null, so a mode must be selected before this
            // is read.
            get { return cmbHireTimeoutMode.EditValue.AsNullableByteValue().Value; }
        }

        public DateTime HireTime
        {
            get
            {
                // The TimeEdit value is returned as a DateTime.
                return timeEditHireTimeout.Time;
            }
        }

        public int HirePeriodInHours
        {
            get
            {
                // The short result widens to int.
                return luePeriodPicker.EditValue.AsShortValue();
            }
        }

        public byte[] Photo
        {
            get
            {
                // The current image is resized to 256x256 and encoded on every read. The result
                // reflects whatever the picture box shows at that moment, placeholder included.
                return ImageHelper.ToByteArray(ImageHelper.ResizeImage(pictureEditControl.PictureEdit.Image, 256, 256));
            }
        }

        public int? GroupID
        {
            get
            {
                // An empty or cleared lookup gives null, so an asset may have no group.
                return lueGroup.EditValue.AsNullableIntValue();
            }
        }

        public int? TypeID
        {
            get
            {
                return lueType.EditValue.AsNullableIntValue();
            }
        }

        /// <summary>
        /// The value is read through a byte conversion and then widened to int.
        /// </summary>
        public int AuthenticationPolicyId
        {
            get { return lueAuthenticationPolicy.EditValue.AsByteValue(); }
        }

        public void OnTestCommand()
        {
            // The null-conditional call makes this a no-op when no handler is attached. The other
            // On methods follow the same pattern.
            EventsHandler?.OnTestCommand();
        }

        public void OnReadSerialFromReader()
        {
            // Called from the serial editor's glyph button.
            EventsHandler?.OnReadSerialFromReader();
        }

        public void OnChangeAssetType(int? assetTypeId)
        {
            EventsHandler?.OnChangeAssetType(assetTypeId);
        }

        public void OnChangedHireTimeoutMode(int? hireTimeoutModeId)
        {
            EventsHandler?.OnChangedHireTimeoutMode(hireTimeoutModeId);
        }

        public void SetLastReadSerialNumber(string lastReadValue)
        {
            // EditValue is written directly, and the SerialNumber getter returns the editor text.
            txtSerialNumber.EditValue = lastReadValue;
        }

        /// <summary>
        /// Unlike the nullable group and type IDs, this goes through a non-nullable int conversion.
        /// </summary>
        public int TwoUserCollectionScheduleId => lueTwoUserCollectionSchedule.EditValue.AsIntValue();

        public short FixedPosition
        {
            // Comes straight from the popup control's current selection. ClearControls and
            // SetDefaultValues reset it by setting its EditValue to null.
            get { return depositorKeyPositionPopupEditControl.SelectedFixedPosition; }
        }

        #endregion

        #region IAccessUserAssetAddViewLocalizableElements members

        public string LabelHireTimeoutMode
        {
            set
            {
                // The same text goes to the caption and to the customization form entry. The other
                // Label setters do the same, except LabelType.
                itemHireTimeoutMode.Text = itemHireTimeoutMode.CustomizationFormText = value;
            }
        }

        public string LabelTimeEditHireTimeout
        {
            set
            {
                itemTimeEditHireTimeout.Text = itemTimeEditHireTimeout.CustomizationFormText = value;
            }
        }

        public string LabelPeriodPicker
        {
            set
            {
                itemPeriodPicker.Text = itemPeriodPicker.CustomizationFormText = value;
            }
        }

        public string LabelName
        {
            set
            {
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelSerialNumber
        {
            set
            {
                itemSerialNumber.Text = itemSerialNumber.CustomizationFormText = value;
            }
        }

        public string LabelGroup
        {
            set
            {
                itemGroup.Text = itemGroup.CustomizationFormText = value;
            }
        }

        public string LabelType
        {
            set
            {
                // Only the caption is set, and the customization text stays "itemType" from the
                // designer.
                itemType.Text = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        public string ComboBoxGroupNullText
        {
            set
            {
                lueGroup.Properties.NullText = value;
            }
        }

        public string ComboBoxGroupColumnNameCaption
        {
            set
            {
                // Column 1 is the Name column from the designer, and column 0 is the ID column.
                // The count check skips the change if the columns were replaced.
                if (lueGroup.Properties.Columns.Count > 1)
                {
                    lueGroup.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxGroupClearButtonText
        {
            set
            {
                var setupArguments = new SuperToolTipSetupArgs { Title = { Text = value } };
                // Button 1 is the Delete button added in the designer. Its tooltip is created on
                // first use and then filled with the title text.
                if (lueGroup.Properties.Buttons.Count > 1)
                {
                    if (lueGroup.Properties.Buttons[1].SuperTip == null)
                        lueGroup.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    lueGroup.Properties.Buttons[1].SuperTip.Setup(setupArguments);
                }
            }
        }

        public string ComboBoxTypeNullText
        {
            set
            {
                lueType.Properties.NullText = value;
            }
        }

        public string ComboBoxTypeColumnNameCaption
        {
            set
            {
                if (lueType.Properties.Columns.Count > 1)
                {
                    lueType.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxTypeClearButtonText
        {
            set
            {
                var setupArguments = new SuperToolTipSetupArgs { Title = { Text = value } };
                // Button 1 is the Delete button, and its tooltip is set up the same way as for the
                // group lookup.
                if (lueType.Properties.Buttons.Count > 1)
                {
                    if (lueType.Properties.Buttons[1].SuperTip == null)
                        lueType.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    lueType.Properties.Buttons[1].SuperTip.Setup(setupArguments);
                }
            }
        }

        #endregion

        #region IAccessUserAssetAddViewLocalizableElements members

        public string ReadSerialNumberFromReaderText
        {
            set
            {
                var setupArguments = new SuperToolTipSetupArgs { Title = { Text = value } };
                // Button 0 is read without a count check, so this relies on the glyph button added
                // in InitializeComponent.
                if (txtSerialNumber.Properties.Buttons[0].SuperTip == null)
                    txtSerialNumber.Properties.Buttons[0].SuperTip = new SuperToolTip();
                txtSerialNumber.Properties.Buttons[0].SuperTip.Setup(setupArguments);
            }
        }

        public string NoneImageText
        {
            set
            {
                // The text appears whenever the picture box has no image.
                pictureEditControl.PictureEdit.Properties.NullText = value;
            }
        }

        public string GroupAdvancedSettingsText
        {
            set
            {
                groupAdvancedSettings.Text = groupAdvancedSettings.CustomizationFormText = value;
            }
        }

        public string LabelDefaultIdentificationMode
        {
            set
            {
                itemAuthenticationPolicy.Text = itemAuthenticationPolicy.CustomizationFormText = value;
            }
        }

        public string LabelTwoUserCollectionSchedule
        {
            set
            {
                itemTwoUserCollectionSchedule.Text = itemTwoUserCollectionSchedule.CustomizationFormText = value;
            }
        }

        public string ComboBoxAuthenticationPolicyColumnNameCaption
        {
            set
            {
                if (lueAuthenticationPolicy.Properties.Columns.Count > 1)
                {
                    lueAuthenticationPolicy.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxTwoUserCollectionScheduleColumnNameCaption
        {
            set
            {
                if (lueTwoUserCollectionSchedule.Properties.Columns.Count > 1)
                {
                    lueTwoUserCollectionSchedule.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string LabelFixedPosition
        {
            set
            {
                itemFixedPosition.Text = itemFixedPosition.CustomizationFormText = value;
            }
        }

        public string KeyDepositorPositionChooserBtnNoneText
        {

            // Sets the caption of the popup control's "none" choice.
            set { depositorKeyPositionPopupEditControl.NoneBtnText = value; }
        }

        #endregion

        public override void DisposeView()
        {
            // The current image is disposed before its editor and before the base teardown.
            pictureEditControl.PictureEdit.Image?.Dispose();
            pictureEditControl.PictureEdit.Dispose();

            base.DisposeView();
        }
    }
}
