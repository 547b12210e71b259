using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Images;
using Dratara.Presentation.WindowsForms.Common.Controls.Editors;
using Dratara.Presentation.WindowsForms.Controls;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto.Filtering.AuthenticationPolicies;
using Dratara.Racs.Domain.MainModule.Dto.Filtering.Devices;
using Dratara.Racs.Domain.MainModule.Dto.Filtering.Schedules;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Dto.Filtering;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserAssetDetailsView : DetailsView, IAccessUserAssetDetailsView
    {
        public AccessUserAssetDetailsView()
        {
            // InitializeComponent creates pictureEdit, so it has to run before SetSvgImageGray
            // touches the picture.
            InitializeComponent();

            SetSvgImageGray();
        }

        #region Form interaction
        private void AccessUserAssetDetailControlLoad(object sender, EventArgs e)
        {
            // Runs when the control first loads, after the designer has built every child editor.
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Marks every child editor read-only, so this view only displays data. Hiding the
            // picture menu removes the picture editor's context menu as well.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            ((PictureEdit)pictureEdit.PictureEdit).Properties.ShowMenu = false;
        }
        #endregion

        #region Public methods
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is ignored, and code 7 hides the print button whatever the state. Any
            // other code goes to the base handling.
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 7:

                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Empties the text fields and sets each lookup back to null. It also hides the
        /// advanced-settings group through PrepareControlsForRkdKey(false). The picture is not
        /// touched here.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtAssetName.Text = string.Empty;
            txtSerialNumber.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtGroup.Text = string.Empty;
            lueType.EditValue = null;
            lueFixedPosition.EditValue = null;
            lueAuthenticationPolicy.EditValue = null;
            lueTwoUserCollectionSchedule.EditValue = null;
            cmbHireTimeoutMode.EditValue = null;
            luePeriodPicker.EditValue = null;

            PrepareControlsForRkdKey(false);
        }

        /// <summary>
        /// Hides the base property with a typed view of the same handler. The getter casts the base
        /// handler to the events interface, so a handler that does not implement it throws
        /// InvalidCastException.
        /// </summary>
        public new IAccessUserAssetDetailsViewEvents EventsHandler
        {
            get
            {
                return (IAccessUserAssetDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (IDetailsViewEvents)value;
            }
        }

        public void FillControls(AccessUserAsset asset)
        {
            // Swaps in the placeholder first, so a photo from the asset shown before does not stay
            // when the new asset has none. A null asset returns right after this and leaves the
            // text fields as they were.
            SetSvgImageGray();

            if (asset == null)
            {
                return;
            }

            txtID.Text = "{0}".FormatWith(asset.ID);
            txtAssetName.Text = asset.Name;
            txtSerialNumber.Text = asset.SerialNumber;
            txtDescription.Text = asset.Description;

            // Stretch mode is used only when a real image was built. Otherwise the grey
            // placeholder stays in Clip mode.
            var image = ImageHelper.FromByteArray(asset.Photo);
            if (image != null)
            {
                pictureEdit.PictureEdit.Image = image;
                pictureEdit.PictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            }

            lueType.EditValue = asset.TypeID;

            if (asset.Group == null)
            {
                // NoneText must be set before this call, or a missing group shows its unset value.
                txtGroup.Text = NoneText;
            }
            else
            {
                txtGroup.Text = asset.Group.DisplayName;
            }

            lueAuthenticationPolicy.EditValue = asset.AuthenticationPolicyID;
            lueTwoUserCollectionSchedule.EditValue = asset.TwoUserCollectionScheduleID;
            // The converted value is matched against the Key of the 0..192 list built by
            // FillFixedPositionsRangeValues. Key 0 shows the lookup's null text.
            lueFixedPosition.EditValue = Convert.ToInt32(asset.FixedPosition);
            cmbHireTimeoutMode.EditValue = asset.HireTimeoutMode;
            if (asset.HireTimeoutMode == (int)HireTimeoutMode.Limited)
            {
                // HireTimeout is read as minutes added to today's midnight. For example, 90 shows
                // as 01:30 through the "t" mask.
                timeEditHireTimeout.Time = DateTime.Now.Date.AddMinutes((double)asset.HireTimeout.Value);
            }
            else if (asset.HireTimeoutMode == (int)HireTimeoutMode.Scheduled)
            {
                // Converts the stored value to the period key: 120 becomes 2, which is then looked
                // up among the Value keys passed to FillPeriods.
                luePeriodPicker.EditValue = asset.HireTimeout.Value / 60;
            }

            // Picks which hire-timeout editor is visible for the mode just loaded.
            ShowEditControlForHireTimeoutMode((int)asset.HireTimeoutMode);
        }

        private void SetSvgImageGray()
        {
            // Disposes the current bitmap before dropping the reference, so repeated fills do not
            // leave image resources open.
            pictureEdit.PictureEdit.Image?.Dispose();
            pictureEdit.PictureEdit.Image = null;
            pictureEdit.PictureEdit.SetSvgImage("asset_grey");
            pictureEdit.PictureEdit.SvgImageSizeScaleFactor = 0.8;
            pictureEdit.PictureEdit.Properties.SizeMode =
                DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
        }

        public void FillAssetTypes(IList<AccessUserAssetType> assetTypes)
        {
            lueType.Properties.DataSource = assetTypes;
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
        /// BeginUpdate/EndUpdate batch the change into one refresh. The anonymous Value/Description
        /// members match the DisplayMember and ValueMember set in the designer.
        /// </summary>
        public void FillPeriods(Dictionary<int, string> periods)
        {
            luePeriodPicker.Properties.BeginUpdate();
            luePeriodPicker.Properties.DataSource = periods.Select(period => new { Value = period.Key, Description = period.Value });
            luePeriodPicker.Properties.EndUpdate();
        }

        public void FillFixedPositionsRangeValues()
        {
            // Builds 193 entries: key 0 with the lookup's current null text (or an empty string if
            // there is none), then keys 1 to 192 shown as their numbers. Set TypeNoneText before
            // this call, or entry 0 captures the null text that is set at that moment.
            var items = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, lueFixedPosition.Properties.NullText ?? "") };
            items.AddRange(Enumerable.Range(1, 192).Select(x => new KeyValuePair<int, string>(x, x.ToString())));
            lueFixedPosition.Properties.DisplayMember = nameof(KeyValuePair<int, string>.Value);
            lueFixedPosition.Properties.ValueMember = nameof(KeyValuePair<int, string>.Key);
            lueFixedPosition.Properties.DataSource = items;
        }

        public void FillHireTimeoutModes(IList<ListItem> hireTimeoutModes)
        {
            // Items are added with byte as their value type.
            cmbHireTimeoutMode.AddItemsFromListItems(hireTimeoutModes, typeof(byte), false);
        }

        public void PrepareControlsForRkdKey(bool isRkdKey)
        {
            // Shows the advanced-settings group only when the flag is true.
            groupAdvancedSettings.Visibility = isRkdKey ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowEditControlForHireTimeoutMode(int? hireTimeoutModeId)
        {
            // A null mode, or a mode that matches none of the three cases, leaves both editors as
            // they were.
            if (hireTimeoutModeId.HasValue)
            {
                switch (hireTimeoutModeId.Value)
                {
                    case (int)HireTimeoutMode.Unlimited:
                        {
                            itemTimeEditHireTimeout.Visibility = LayoutVisibility.Never;
                            itemPeriodPicker.Visibility = LayoutVisibility.Never;
                            break;
                        }
                    case (int)HireTimeoutMode.Limited:
                        {
                            itemTimeEditHireTimeout.Visibility = LayoutVisibility.Always;
                            itemPeriodPicker.Visibility = LayoutVisibility.Never;
                            break;
                        }
                    case (int)HireTimeoutMode.Scheduled:
                        {
                            itemTimeEditHireTimeout.Visibility = LayoutVisibility.Never;
                            itemPeriodPicker.Visibility = LayoutVisibility.Always;
                            break;
                        }
                }
            }
        }

        public void OnTestCommand()
        {
            // Passes the command to the events handler. Nothing happens when no handler is set.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region Localization methods

        /// <summary>
        /// Each label setter writes both the visible caption and the customization-form text, so
        /// the two always match.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }

        public string LabelSerialNumber { set => itemSerialNumber.Text = itemSerialNumber.CustomizationFormText = value; }

        public string LabelType { set => itemType.Text = value; }

        public string LabelGroup { set => itemGroup.Text = itemGroup.CustomizationFormText = value; }

        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }

        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }

        /// <summary>
        /// One text is used as the null text for both the type lookup and the fixed-position
        /// lookup.
        /// </summary>
        public string TypeNoneText
        {
            set
            {
                lueType.Properties.NullText = value;
                lueFixedPosition.Properties.NullText = value;
            }
        }

        public string NoneImageText { set => pictureEdit.PictureEdit.Properties.NullText = value; }

        public string GroupAdvancedSettingsText
        {
            set => groupAdvancedSettings.Text = groupAdvancedSettings.CustomizationFormText = value;
        }

        public string LabelDefaultIdentificationMode
        {
            set => itemAuthenticationPolicy.Text = itemAuthenticationPolicy.CustomizationFormText = value;
        }

        public string LabelTwoUserCollectionSchedule
        {
            set => itemTwoUserCollectionSchedule.Text = itemTwoUserCollectionSchedule.CustomizationFormText = value;
        }

        public string LabelFixedPosition
        {
            set => itemFixedPosition.Text = itemFixedPosition.CustomizationFormText = value;
        }

        public string LabelHireTimeoutMode
        {
            set => itemHireTimeoutMode.Text = itemHireTimeoutMode.CustomizationFormText = value;
        }

        public string LabelTimeEditHireTimeout
        {
            set => itemTimeEditHireTimeout.Text = itemTimeEditHireTimeout.CustomizationFormText = value;
        }

        public string LabelPeriodPicker
        {
            set => itemPeriodPicker.Text =
                itemPeriodPicker.CustomizationFormText = value;
        }

        /// <summary>
        /// Text shown in the group field when the asset has no group.
        /// </summary>
        public string NoneText { get; set; }

        #endregion

        #region IDisposable methods

        public override void DisposeView()
        {
            // Releases the bitmap, then the picture editor itself, and only then the base view's
            // resources.
            pictureEdit.PictureEdit.Image?.Dispose();
            pictureEdit.PictureEdit.Dispose();
            base.DisposeView();
        }

        #endregion
    }
}
