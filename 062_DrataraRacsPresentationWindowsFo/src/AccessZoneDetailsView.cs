/*
 * Shows one access zone's settings in a read-only DevExpress layout of grouped editors, which a
 * presenter reached through EventsHandler fills and localizes. The presenter first supplies the
 * lookup sources through FillPassbackModes, FillCredentialResetSchedule and
 * FillKeypadShortcutValues. It then calls FillControls, which builds the occupancy number lists
 * and copies the AccessZone's fields into the editors. The localizable setters change captions and
 * null texts, and NoneResetScheduleText is read during FillControls, so it must be set before that
 * call. On Load every child control is made read-only, and SetCommandState ignores New and hides
 * the print button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessZoneDetailsView : DetailsView, IAccessZoneDetailsView
    {
        #region Constructors
        /// <summary>
        /// Builds the whole layout and wires AccessZoneDetailControlLoad to the Load event, so the
        /// read-only switch runs each time the control loads.
        /// </summary>
        public AccessZoneDetailsView()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// Runs on Load, after designer setup, so the read-only state also covers the editors the
        /// designer created.
        /// </summary>
        private void AccessZoneDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        /// <summary>
        /// Passes true to the helper for every child of this view, so the form only displays data.
        /// Values still reach the editors in code through EditValue and Text.
        /// </summary>
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Filters commands before the base view handles them. Only the cases that are not listed
        /// here reach base.SetCommandState.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The New command's state is dropped here and never passed to the base, so this
                // view does not change anything for New.
                case CommandCode.New:
                    break;
                // Print is hidden whatever commandState asks for, so enabling Print elsewhere has
                // no visible effect in this view.
                case SystemCommands.Print:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region Helpers
        /// <summary>
        /// Resets the editors that UpdateViewFromEntity fills: lookups go to null, so they show
        /// their NullText, and text boxes go to empty strings.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            lueOccupancyLowerLimit.EditValue = null;
            lueOccupancyUpperLimit.EditValue = null;
            lueOccupancyLowerLimitInPrealarm.EditValue = null;
            lueOccupancyUpperLimitInPrealarm.EditValue = null;
            txtResetSchedule.EditValue = string.Empty;
            lueCredentialUseRemainingResetSchedule.EditValue = null;
            lueCredentialDaysRemainingResetSchedule.EditValue = null;
            lueCredentialAbsenteeTimeResetSchedule.EditValue = null;

            txtPassbackResetSchedule.EditValue = string.Empty;
            cmbPassbackMode.EditValue = null;
            spinPassbackTimeout.EditValue = null;
            checkNeighbourhoodEntryCheck.Checked = false;
            checkNeighbourhoodExitCheck.Checked = false;

            txtLCDMessage.Text = string.Empty;
            // Set to 0 rather than null, so the keypad lookup shows whichever entry in its data
            // source has Value 0, if there is one.
            cmbKeypadShortcut.EditValue = 0;
            txtDescription.Text = string.Empty;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets event handling to this view.
        /// </summary>
        public new IAccessZoneDetailsViewEvents EventsHandler
        {
            // Direct cast of the base handler. A null handler passes through as null, but a
            // handler that does not implement IAccessZoneDetailsViewEvents throws
            // InvalidCastException.
            get { return (IAccessZoneDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        #region IAccessZoneDetailsView Members

        /// <summary>
        /// The order matters: the occupancy lists must be data sources before the entity's limits
        /// are assigned, or the lookups have no matching row to display. A null zone still rebuilds
        /// the lists and leaves every other control as it was.
        /// </summary>
        public void FillControls(AccessZone accessZone)
        {
            FillOccupancyLimitsRangeValues();
            FillOccupancyPreAlarmsLimitsRangeValues();
            UpdateViewFromEntity(accessZone);
        }

        /// <summary>
        /// The item values are typed as byte, matching the byte value written by
        /// UpdateViewFromEntity when the zone has a passback mode.
        /// </summary>
        public void FillPassbackModes(IList<ListItem> passbackModes)
        {
            cmbPassbackMode.AddItemsFromListItems(passbackModes, typeof(byte), false);
        }

        /// <summary>
        /// All three credential lookups share one schedule list. Their ValueMember is ID, so the
        /// schedule IDs on the zone select the rows. Clearing Buttons removes the dropdown and
        /// Clear buttons added at design time, so the user can neither open nor reset these
        /// lookups.
        /// </summary>
        public void FillCredentialResetSchedule(IList<Schedule> schedules)
        {
            lueCredentialUseRemainingResetSchedule.Properties.DataSource = schedules;
            lueCredentialUseRemainingResetSchedule.Properties.Buttons.Clear();

            lueCredentialDaysRemainingResetSchedule.Properties.DataSource = schedules;
            lueCredentialDaysRemainingResetSchedule.Properties.Buttons.Clear();

            lueCredentialAbsenteeTimeResetSchedule.Properties.DataSource = schedules;
            lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons.Clear();
        }

        /// <summary>
        /// The lookup shows each entry's Name and stores its Value. Clearing the buttons removes
        /// the dropdown arrow, in line with the view being read-only.
        /// </summary>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
            cmbKeypadShortcut.Properties.Buttons.Clear();
        }

        /// <summary>
        /// Hidden at design time, so the group-limited checkbox appears only after the presenter
        /// passes true.
        /// </summary>
        public void ShowIsGroupLimitedZoneOption(bool isVisible)
        {
            itemGroupLimitedZone.Visibility = isVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// The credential reset schedule group is also hidden at design time until this receives
        /// true.
        /// </summary>
        public void ShowGroupCredentialResetSchedules(bool isVisible)
        {
            groupCredentialResetSchedules.Visibility = isVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Enumerable.Range(0, 65535) yields 65535 values, 0 through 65534. One list object is
        /// shared by the upper and lower lookups, and a new list is built on every FillControls
        /// call.
        /// </summary>
        private void FillOccupancyLimitsRangeValues()
        {
            List<int> rangeValue = new List<int>();
            rangeValue.AddRange(Enumerable.Range(0, 65535));

            lueOccupancyUpperLimit.Properties.DataSource = rangeValue;
            lueOccupancyLowerLimit.Properties.DataSource = rangeValue;
        }

        /// <summary>
        /// Range(0, 65534) gives 0 through 65533, one value fewer than the normal limits. A stored
        /// pre-alarm limit of 65534 would therefore have no matching row to display.
        /// </summary>
        private void FillOccupancyPreAlarmsLimitsRangeValues()
        {
            List<int> rangeValue = new List<int>();
            rangeValue.AddRange(Enumerable.Range(0, 65534));

            lueOccupancyUpperLimitInPrealarm.Properties.DataSource = rangeValue;
            lueOccupancyLowerLimitInPrealarm.Properties.DataSource = rangeValue;
        }
        
        /// <summary>
        /// Copies the zone into the editors. A null zone returns early, so whatever the controls
        /// held before stays on screen.
        /// </summary>
        private void UpdateViewFromEntity(AccessZone accessZone)
        {
            if (accessZone == null)
            {
                return;
            }

            // The ID is converted to text for a plain text box, since the ID field has no typed
            // value binding.
            txtID.Text = "{0}".FormatWith(accessZone.ID);
            txtName.Text = accessZone.Name;
            lueOccupancyLowerLimit.EditValue = accessZone.OccupancyLowerLimit;
            lueOccupancyUpperLimit.EditValue = accessZone.OccupancyUpperLimit;
            lueOccupancyLowerLimitInPrealarm.EditValue = accessZone.OccupancyLowerLimitInPrealarm;
            lueOccupancyUpperLimitInPrealarm.EditValue = accessZone.OccupancyUpperLimitInPrealarm;
            // These are schedule IDs matched against the ValueMember of each credential lookup. An
            // ID that is not in the list from FillCredentialResetSchedule leaves the lookup
            // unmatched.
            lueCredentialUseRemainingResetSchedule.EditValue = accessZone.CredentialUseRemainingResetScheduleID;
            lueCredentialDaysRemainingResetSchedule.EditValue = accessZone.CredentialDaysRemainingResetScheduleID;
            lueCredentialAbsenteeTimeResetSchedule.EditValue = accessZone.CredentialAbsenteeTimeResetScheduleID;
            // The schedules are shown by DisplayName in plain text boxes. A missing schedule shows
            // NoneResetScheduleText, which stays null and shows nothing unless it was set first.
            txtResetSchedule.Text = accessZone.OccupancyResetSchedule == null ? NoneResetScheduleText : accessZone.OccupancyResetSchedule.DisplayName;
            txtPassbackResetSchedule.Text = accessZone.PassbackResetSchedule == null ? NoneResetScheduleText : accessZone.PassbackResetSchedule.DisplayName;
            txtPassbackActivitySchedule.Text = accessZone.PassbackActivitySchedule == null ? NoneResetScheduleText : accessZone.PassbackActivitySchedule.DisplayName;

            // When the zone has no passback mode, the combo is not touched and keeps its earlier
            // value, whether from a previous zone or from the designer default.
            if (accessZone.PassbackMode != null)
            {
                cmbPassbackMode.EditValue = accessZone.PassbackMode.Value;
            }

            checkNeighbourhoodEntryCheck.Checked = accessZone.NeighbourhoodEntryCheck;
            checkNeighbourhoodExitCheck.Checked = accessZone.NeighbourhoodExitCheck;

            spinPassbackTimeout.EditValue = accessZone.PassbackTimeout;
            txtLCDMessage.Text = accessZone.LcdMessage;
            // The keypad shortcut is cast to int before assignment, the same numeric kind that
            // ClearControls uses with its 0.
            cmbKeypadShortcut.EditValue = (int)accessZone.KeypadShortcut;
            txtDescription.Text = accessZone.Description;
            checkGroupLimitedZone.Checked = accessZone.IsGroupLimitedZone;
        }

        /// <summary>
        /// Test access zone command action performed
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        
        #endregion

        #region IAccessZoneDetailsViewLocalizable Members
        /// <summary>
        /// Most label setters write both the caption and the customization form text, so the layout
        /// customization dialog shows the same localized name.
        /// </summary>
        public string LabelName { set => this.itemName.Text = itemName.CustomizationFormText = value; }
        /// <summary>
        /// Unlike the other label setters, this one writes only the caption text.
        /// </summary>
        public string LabelIsGroupLimitedZone { set => this.itemGroupLimitedZone.Text = value; }
        public string LabelOccupancyUpperLimit { set=> this.itemOccupancyUpperLimit.Text =itemOccupancyUpperLimit.CustomizationFormText = value; }
        public string LabelOccupancyLowerLimit { set => this.itemOccupancyLowerLimit.Text = itemOccupancyLowerLimit.CustomizationFormText = value; }
        public string LabelOccupancyUpperLimitInPrealarm { set => this.itemOccupancyUpperLimitInPrealarm.Text = itemOccupancyUpperLimitInPrealarm.CustomizationFormText = value; }
        public string LabelOccupancyLowerLimitInPrealarm { set => this.itemOccupancyLowerLimitInPrealarm.Text = itemOccupancyLowerLimitInPrealarm.CustomizationFormText = value; }
        public string LabelOccupancyResetSchedule { set=> this.itemOccupancyResetSchedule.Text = itemOccupancyResetSchedule.CustomizationFormText = value; }
        public string LabelCredentialUseRemainingResetSchedule { set => this.itemCredentialUseRemainingResetSchedule.Text = itemCredentialUseRemainingResetSchedule.CustomizationFormText = value; }
        public string LabelCredentialDaysRemainingResetSchedule { set => this.itemCredentialDaysRemainingResetSchedule.Text = itemCredentialDaysRemainingResetSchedule.CustomizationFormText = value; }
        public string LabelCredentialAbsenteeTimeResetSchedule { set => this.itemCredentialAbsenteeTimeResetSchedule.Text = itemCredentialAbsenteeTimeResetSchedule.CustomizationFormText = value; }
        public string LabelPassbackResetSchedule { set => this.itemPassbackResetSchedule.Text = this.itemPassbackResetSchedule.CustomizationFormText = value; }
        public string LabelPassbackActivitySchedule { set => this.itemPassbackActivitySchedule.Text = this.itemPassbackActivitySchedule.CustomizationFormText = value; }
        public string LabelPassbackMode { set => this.itemPassbackMode.Text = itemPassbackMode.CustomizationFormText = value; }
        public string LabelPassbackTimeout { set => this.itemPassbackTimeout.Text =itemPassbackTimeout.CustomizationFormText = value; }
        public string LabelNeighbourhoodEntryCheck { set => this.itemNeighbourhoodEntryCheck.Text = itemNeighbourhoodEntryCheck.CustomizationFormText = value; }
        public string LabelNeighbourhoodExitCheck { set => this.itemNeighbourhoodExitCheck.Text = itemNeighbourhoodExitCheck.CustomizationFormText = value; }
        public string LabelLcdMessage { set => this.ItemLCDMessage.Text = ItemLCDMessage.CustomizationFormText = value; }
        public string LabelKeypadShortcut { set => this.ItemKeypadShortcut.Text = ItemKeypadShortcut.CustomizationFormText = value; }
        public string LabelDescription { set => this.itemDescription.Text = itemDescription.CustomizationFormText = value; }
        public string GroupGeneralText { set => this.GroupGeneral.Text = GroupGeneral.CustomizationFormText =  value; }
        public string GroupOccupancySettingsText { set => this.GroupOccupancySettings.Text = GroupOccupancySettings.CustomizationFormText = value; }
        public string GroupCredentialResetSchedules { set => this.groupCredentialResetSchedules.Text = groupCredentialResetSchedules.CustomizationFormText = value; }
        public string GroupPassbackSettingsText { set => this.GroupPassbackSettings.Text =GroupPassbackSettings.CustomizationFormText = value; }
        public string GroupAdditionalSettingsText { set => this.groupAdditionalSettings.Text = this.groupAdditionalSettings.CustomizationFormText = value; }
        /// <summary>
        /// Sets the text shown by all four occupancy lookups while their EditValue is null, for
        /// example straight after ClearControls.
        /// </summary>
        public string ComboBoxOccupancyLimitsNullText
        {
            set
            {
                lueOccupancyUpperLimit.Properties.NullText = value;
                lueOccupancyLowerLimit.Properties.NullText = value;
                lueOccupancyUpperLimitInPrealarm.Properties.NullText = value;
                lueOccupancyLowerLimitInPrealarm.Properties.NullText = value;
            }
        }
        /// <summary>
        /// Read by UpdateViewFromEntity as the text for any occupancy, passback reset or passback
        /// activity schedule the zone lacks.
        /// </summary>
        public string NoneResetScheduleText { get; set; }
        /// <summary>
        /// Sets the text the three credential schedule lookups show while no schedule ID is
        /// selected, including when a null ID is copied from the zone.
        /// </summary>
        public string ComboBoxesCredentialResetScheduleNullText
        {
            set
            {
                lueCredentialUseRemainingResetSchedule.Properties.NullText = value;
                lueCredentialDaysRemainingResetSchedule.Properties.NullText = value;
                lueCredentialAbsenteeTimeResetSchedule.Properties.NullText = value;
            }
        }
        #endregion

        #region Component Designer generated code

        #region Dispose
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base view
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            this.itemPassbackMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbPassbackMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinPassbackTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.itemPassbackTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupPassbackSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPassbackResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtPassbackResetSchedule = new DevExpress.XtraEditors.TextEdit();
            this.itemPassbackActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtPassbackActivitySchedule = new DevExpress.XtraEditors.TextEdit();
            this.itemNeighbourhoodEntryCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkNeighbourhoodEntryCheck = new DevExpress.XtraEditors.CheckEdit();
            this.itemNeighbourhoodExitCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkNeighbourhoodExitCheck = new DevExpress.XtraEditors.CheckEdit();
            this.GroupOccupancySettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemOccupancyResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtResetSchedule = new DevExpress.XtraEditors.TextEdit();
            this.itemOccupancyUpperLimitInPrealarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueOccupancyUpperLimitInPrealarm = new DevExpress.XtraEditors.LookUpEdit();
            this.itemOccupancyLowerLimitInPrealarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueOccupancyLowerLimitInPrealarm = new DevExpress.XtraEditors.LookUpEdit();
            this.itemOccupancyUpperLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueOccupancyUpperLimit = new DevExpress.XtraEditors.LookUpEdit();
            this.itemOccupancyLowerLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueOccupancyLowerLimit = new DevExpress.XtraEditors.LookUpEdit();
            this.GroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemLCDMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtLCDMessage = new DevExpress.XtraEditors.TextEdit();
            this.ItemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.itemGroupLimitedZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkGroupLimitedZone = new DevExpress.XtraEditors.CheckEdit();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lueCredentialDaysRemainingResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCredentialUseRemainingResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCredentialAbsenteeTimeResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.groupCredentialResetSchedules = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCredentialUseRemainingResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCredentialAbsenteeTimeResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCredentialDaysRemainingResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPassbackMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPassbackTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupPassbackSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassbackResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassbackActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNeighbourhoodEntryCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeighbourhoodEntryCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNeighbourhoodExitCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeighbourhoodExitCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupOccupancySettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimitInPrealarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOccupancyUpperLimitInPrealarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimitInPrealarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOccupancyLowerLimitInPrealarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOccupancyUpperLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOccupancyLowerLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLCDMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupLimitedZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupLimitedZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialDaysRemainingResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialUseRemainingResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialAbsenteeTimeResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCredentialResetSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialUseRemainingResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialAbsenteeTimeResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialDaysRemainingResetSchedule)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.checkGroupLimitedZone);
            this.layoutControl1.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl1.Controls.Add(this.txtLCDMessage);
            this.layoutControl1.Controls.Add(this.txtResetSchedule);
            this.layoutControl1.Controls.Add(this.checkNeighbourhoodExitCheck);
            this.layoutControl1.Controls.Add(this.checkNeighbourhoodEntryCheck);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.spinPassbackTimeout);
            this.layoutControl1.Controls.Add(this.cmbPassbackMode);
            this.layoutControl1.Controls.Add(this.txtPassbackResetSchedule);
            this.layoutControl1.Controls.Add(this.txtPassbackActivitySchedule);
            this.layoutControl1.Controls.Add(this.lueOccupancyUpperLimitInPrealarm);
            this.layoutControl1.Controls.Add(this.lueOccupancyLowerLimitInPrealarm);
            this.layoutControl1.Controls.Add(this.lueOccupancyUpperLimit);
            this.layoutControl1.Controls.Add(this.lueOccupancyLowerLimit);
            this.layoutControl1.Controls.Add(this.lueCredentialUseRemainingResetSchedule);
            this.layoutControl1.Controls.Add(this.lueCredentialAbsenteeTimeResetSchedule);
            this.layoutControl1.Controls.Add(this.lueCredentialDaysRemainingResetSchedule);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(796, 503, 985, 467);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1353, 390);
            this.layoutControl1.Controls.SetChildIndex(this.lueCredentialDaysRemainingResetSchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueCredentialAbsenteeTimeResetSchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueCredentialUseRemainingResetSchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueOccupancyLowerLimit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueOccupancyUpperLimit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueOccupancyLowerLimitInPrealarm, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueOccupancyUpperLimitInPrealarm, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtPassbackActivitySchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtPassbackResetSchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbPassbackMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinPassbackTimeout, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkNeighbourhoodEntryCheck, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkNeighbourhoodExitCheck, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtResetSchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLCDMessage, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbKeypadShortcut, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkGroupLimitedZone, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GroupGeneral,
            this.GroupPassbackSettings,
            this.emptySpaceItem3,
            this.GroupOccupancySettings,
            this.groupAdditionalSettings,
            this.emptySpaceItem2,
            this.groupCredentialResetSchedules});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1353, 390);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 339);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1353, 51);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1349, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1353, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(1353, 20);
            // 
            // itemPassbackMode
            // 
            this.itemPassbackMode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemPassbackMode.AppearanceItemCaption.Options.UseFont = true;
            this.itemPassbackMode.Control = this.cmbPassbackMode;
            this.itemPassbackMode.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPassbackMode.CustomizationFormText = "PassbackMode";
            this.itemPassbackMode.Location = new System.Drawing.Point(0, 0);
            this.itemPassbackMode.MaxSize = new System.Drawing.Size(410, 28);
            this.itemPassbackMode.MinSize = new System.Drawing.Size(410, 28);
            this.itemPassbackMode.Name = "itemPassbackMode";
            this.itemPassbackMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackMode.Size = new System.Drawing.Size(410, 28);
            this.itemPassbackMode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemPassbackMode.Text = "Passback mode:";
            this.itemPassbackMode.TextSize = new System.Drawing.Size(197, 13);
            // 
            // cmbPassbackMode
            // 
            this.controlIdExtender.SetControlId(this.cmbPassbackMode, null);
            this.cmbPassbackMode.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbPassbackMode.Location = new System.Drawing.Point(630, 226);
            this.cmbPassbackMode.Name = "cmbPassbackMode";
            this.cmbPassbackMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbPassbackMode.Size = new System.Drawing.Size(201, 20);
            this.cmbPassbackMode.StyleController = this.layoutControl1;
            this.cmbPassbackMode.TabIndex = 7;
            // 
            // spinPassbackTimeout
            // 
            this.controlIdExtender.SetControlId(this.spinPassbackTimeout, null);
            this.spinPassbackTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPassbackTimeout.Location = new System.Drawing.Point(630, 254);
            this.spinPassbackTimeout.Name = "spinPassbackTimeout";
            this.spinPassbackTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinPassbackTimeout.Properties.IsFloatValue = false;
            this.spinPassbackTimeout.Properties.Mask.EditMask = "N00";
            this.spinPassbackTimeout.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinPassbackTimeout.Size = new System.Drawing.Size(201, 20);
            this.spinPassbackTimeout.StyleController = this.layoutControl1;
            this.spinPassbackTimeout.TabIndex = 11;
            // 
            // itemPassbackTimeout
            // 
            this.itemPassbackTimeout.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemPassbackTimeout.AppearanceItemCaption.Options.UseFont = true;
            this.itemPassbackTimeout.Control = this.spinPassbackTimeout;
            this.itemPassbackTimeout.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPassbackTimeout.CustomizationFormText = "Passback timeout [min]:";
            this.itemPassbackTimeout.Location = new System.Drawing.Point(0, 28);
            this.itemPassbackTimeout.Name = "itemPassbackTimeout";
            this.itemPassbackTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackTimeout.Size = new System.Drawing.Size(410, 28);
            this.itemPassbackTimeout.Text = "Passback timeout [min]:";
            this.itemPassbackTimeout.TextSize = new System.Drawing.Size(197, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(118, 197);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(293, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 14;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 139);
            this.itemDescription.MaxSize = new System.Drawing.Size(410, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(410, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(410, 141);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(106, 13);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(118, 86);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(293, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 15;
            this.txtName.Tag = "Name";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(410, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(106, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(118, 58);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(293, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 16;
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(410, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(106, 13);
            // 
            // GroupPassbackSettings
            // 
            this.GroupPassbackSettings.CustomizationFormText = "layoutControlGroup2";
            this.GroupPassbackSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPassbackMode,
            this.itemPassbackTimeout,
            this.itemPassbackResetSchedule,
            this.itemPassbackActivitySchedule});
            this.GroupPassbackSettings.Location = new System.Drawing.Point(420, 199);
            this.GroupPassbackSettings.Name = "GroupPassbackSettings";
            this.GroupPassbackSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.GroupPassbackSettings.Size = new System.Drawing.Size(420, 140);
            this.GroupPassbackSettings.Text = "Passback Settings";
            // 
            // itemPassbackResetSchedule
            // 
            this.itemPassbackResetSchedule.Control = this.txtPassbackResetSchedule;
            this.itemPassbackResetSchedule.CustomizationFormText = "itemPassbackResetSchedule";
            this.itemPassbackResetSchedule.Location = new System.Drawing.Point(0, 84);
            this.itemPassbackResetSchedule.Name = "itemPassbackResetSchedule";
            this.itemPassbackResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackResetSchedule.Size = new System.Drawing.Size(410, 28);
            this.itemPassbackResetSchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // txtPassbackResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.txtPassbackResetSchedule, null);
            this.txtPassbackResetSchedule.Location = new System.Drawing.Point(630, 310);
            this.txtPassbackResetSchedule.Name = "txtPassbackResetSchedule";
            this.txtPassbackResetSchedule.Size = new System.Drawing.Size(201, 20);
            this.txtPassbackResetSchedule.StyleController = this.layoutControl1;
            this.txtPassbackResetSchedule.TabIndex = 21;
            // 
            // itemPassbackActivitySchedule
            // 
            this.itemPassbackActivitySchedule.Control = this.txtPassbackActivitySchedule;
            this.itemPassbackActivitySchedule.CustomizationFormText = "itemPassbackActivitySchedule";
            this.itemPassbackActivitySchedule.Location = new System.Drawing.Point(0, 56);
            this.itemPassbackActivitySchedule.Name = "itemPassbackActivitySchedule";
            this.itemPassbackActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackActivitySchedule.Size = new System.Drawing.Size(410, 28);
            this.itemPassbackActivitySchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // txtPassbackActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.txtPassbackActivitySchedule, null);
            this.txtPassbackActivitySchedule.Location = new System.Drawing.Point(630, 282);
            this.txtPassbackActivitySchedule.Name = "txtPassbackActivitySchedule";
            this.txtPassbackActivitySchedule.Size = new System.Drawing.Size(201, 20);
            this.txtPassbackActivitySchedule.StyleController = this.layoutControl1;
            this.txtPassbackActivitySchedule.TabIndex = 21;
            // 
            // itemNeighbourhoodEntryCheck
            // 
            this.itemNeighbourhoodEntryCheck.Control = this.checkNeighbourhoodEntryCheck;
            this.itemNeighbourhoodEntryCheck.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemNeighbourhoodEntryCheck.CustomizationFormText = "itemNeighbourhoodEntryCheck";
            this.itemNeighbourhoodEntryCheck.Location = new System.Drawing.Point(0, 0);
            this.itemNeighbourhoodEntryCheck.Name = "itemNeighbourhoodEntryCheck";
            this.itemNeighbourhoodEntryCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNeighbourhoodEntryCheck.Size = new System.Drawing.Size(410, 27);
            this.itemNeighbourhoodEntryCheck.TextSize = new System.Drawing.Size(148, 13);
            // 
            // checkNeighbourhoodEntryCheck
            // 
            this.controlIdExtender.SetControlId(this.checkNeighbourhoodEntryCheck, null);
            this.checkNeighbourhoodEntryCheck.Location = new System.Drawing.Point(1000, 58);
            this.checkNeighbourhoodEntryCheck.Name = "checkNeighbourhoodEntryCheck";
            this.checkNeighbourhoodEntryCheck.Properties.Caption = "";
            this.checkNeighbourhoodEntryCheck.Size = new System.Drawing.Size(251, 19);
            this.checkNeighbourhoodEntryCheck.StyleController = this.layoutControl1;
            this.checkNeighbourhoodEntryCheck.TabIndex = 17;
            // 
            // itemNeighbourhoodExitCheck
            // 
            this.itemNeighbourhoodExitCheck.Control = this.checkNeighbourhoodExitCheck;
            this.itemNeighbourhoodExitCheck.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemNeighbourhoodExitCheck.CustomizationFormText = "itemNeighbourhoodExitCheck";
            this.itemNeighbourhoodExitCheck.Location = new System.Drawing.Point(0, 27);
            this.itemNeighbourhoodExitCheck.Name = "itemNeighbourhoodExitCheck";
            this.itemNeighbourhoodExitCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNeighbourhoodExitCheck.Size = new System.Drawing.Size(410, 27);
            this.itemNeighbourhoodExitCheck.TextSize = new System.Drawing.Size(148, 13);
            // 
            // checkNeighbourhoodExitCheck
            // 
            this.checkNeighbourhoodExitCheck.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkNeighbourhoodExitCheck, null);
            this.checkNeighbourhoodExitCheck.Location = new System.Drawing.Point(1000, 85);
            this.checkNeighbourhoodExitCheck.Name = "checkNeighbourhoodExitCheck";
            this.checkNeighbourhoodExitCheck.Properties.Caption = "";
            this.checkNeighbourhoodExitCheck.Size = new System.Drawing.Size(19, 19);
            this.checkNeighbourhoodExitCheck.StyleController = this.layoutControl1;
            this.checkNeighbourhoodExitCheck.TabIndex = 18;
            // 
            // GroupOccupancySettings
            // 
            this.GroupOccupancySettings.CustomizationFormText = "layoutControlGroup3";
            this.GroupOccupancySettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemOccupancyResetSchedule,
            this.itemOccupancyUpperLimitInPrealarm,
            this.itemOccupancyLowerLimitInPrealarm,
            this.itemOccupancyUpperLimit,
            this.itemOccupancyLowerLimit});
            this.GroupOccupancySettings.Location = new System.Drawing.Point(420, 31);
            this.GroupOccupancySettings.Name = "GroupOccupancySettings";
            this.GroupOccupancySettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.GroupOccupancySettings.Size = new System.Drawing.Size(420, 168);
            this.GroupOccupancySettings.Text = "Occupancy Settings";
            // 
            // itemOccupancyResetSchedule
            // 
            this.itemOccupancyResetSchedule.Control = this.txtResetSchedule;
            this.itemOccupancyResetSchedule.CustomizationFormText = "Occupancy reset schedule:";
            this.itemOccupancyResetSchedule.Location = new System.Drawing.Point(0, 112);
            this.itemOccupancyResetSchedule.Name = "itemOccupancyResetSchedule";
            this.itemOccupancyResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyResetSchedule.Size = new System.Drawing.Size(410, 28);
            this.itemOccupancyResetSchedule.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemOccupancyResetSchedule.Text = "Occupancy reset schedule:";
            this.itemOccupancyResetSchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // txtResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.txtResetSchedule, null);
            this.txtResetSchedule.Location = new System.Drawing.Point(630, 170);
            this.txtResetSchedule.Name = "txtResetSchedule";
            this.txtResetSchedule.Size = new System.Drawing.Size(201, 20);
            this.txtResetSchedule.StyleController = this.layoutControl1;
            this.txtResetSchedule.TabIndex = 19;
            this.txtResetSchedule.Tag = "OccupancyResetSchedule";
            // 
            // itemOccupancyUpperLimitInPrealarm
            // 
            this.itemOccupancyUpperLimitInPrealarm.Control = this.lueOccupancyUpperLimitInPrealarm;
            this.itemOccupancyUpperLimitInPrealarm.CustomizationFormText = "Occupancy Pre-Alarm upper limit:";
            this.itemOccupancyUpperLimitInPrealarm.Location = new System.Drawing.Point(0, 56);
            this.itemOccupancyUpperLimitInPrealarm.Name = "itemOccupancyUpperLimitInPrealarm";
            this.itemOccupancyUpperLimitInPrealarm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyUpperLimitInPrealarm.Size = new System.Drawing.Size(410, 28);
            this.itemOccupancyUpperLimitInPrealarm.Text = "Occupancy Pre-Alarm upper limit:";
            this.itemOccupancyUpperLimitInPrealarm.TextSize = new System.Drawing.Size(197, 13);
            // 
            // lueOccupancyUpperLimitInPrealarm
            // 
            this.controlIdExtender.SetControlId(this.lueOccupancyUpperLimitInPrealarm, null);
            this.lueOccupancyUpperLimitInPrealarm.Location = new System.Drawing.Point(630, 114);
            this.lueOccupancyUpperLimitInPrealarm.Name = "lueOccupancyUpperLimitInPrealarm";
            this.lueOccupancyUpperLimitInPrealarm.Size = new System.Drawing.Size(201, 20);
            this.lueOccupancyUpperLimitInPrealarm.StyleController = this.layoutControl1;
            this.lueOccupancyUpperLimitInPrealarm.TabIndex = 19;
            this.lueOccupancyUpperLimitInPrealarm.Tag = "OccupancyResetSchedule";
            // 
            // itemOccupancyLowerLimitInPrealarm
            // 
            this.itemOccupancyLowerLimitInPrealarm.Control = this.lueOccupancyLowerLimitInPrealarm;
            this.itemOccupancyLowerLimitInPrealarm.CustomizationFormText = "Occupancy Pre-Alarm lower limit:";
            this.itemOccupancyLowerLimitInPrealarm.Location = new System.Drawing.Point(0, 84);
            this.itemOccupancyLowerLimitInPrealarm.Name = "itemOccupancyLowerLimitInPrealarm";
            this.itemOccupancyLowerLimitInPrealarm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyLowerLimitInPrealarm.Size = new System.Drawing.Size(410, 28);
            this.itemOccupancyLowerLimitInPrealarm.Text = "Occupancy Pre-Alarm lower limit:";
            this.itemOccupancyLowerLimitInPrealarm.TextSize = new System.Drawing.Size(197, 13);
            // 
            // lueOccupancyLowerLimitInPrealarm
            // 
            this.controlIdExtender.SetControlId(this.lueOccupancyLowerLimitInPrealarm, null);
            this.lueOccupancyLowerLimitInPrealarm.Location = new System.Drawing.Point(630, 142);
            this.lueOccupancyLowerLimitInPrealarm.Name = "lueOccupancyLowerLimitInPrealarm";
            this.lueOccupancyLowerLimitInPrealarm.Size = new System.Drawing.Size(201, 20);
            this.lueOccupancyLowerLimitInPrealarm.StyleController = this.layoutControl1;
            this.lueOccupancyLowerLimitInPrealarm.TabIndex = 19;
            this.lueOccupancyLowerLimitInPrealarm.Tag = "OccupancyResetSchedule";
            // 
            // itemOccupancyUpperLimit
            // 
            this.itemOccupancyUpperLimit.Control = this.lueOccupancyUpperLimit;
            this.itemOccupancyUpperLimit.CustomizationFormText = "Occupancy upper limit:";
            this.itemOccupancyUpperLimit.Location = new System.Drawing.Point(0, 0);
            this.itemOccupancyUpperLimit.Name = "itemOccupancyUpperLimit";
            this.itemOccupancyUpperLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyUpperLimit.Size = new System.Drawing.Size(410, 28);
            this.itemOccupancyUpperLimit.Text = "Occupancy upper limit:";
            this.itemOccupancyUpperLimit.TextSize = new System.Drawing.Size(197, 13);
            // 
            // lueOccupancyUpperLimit
            // 
            this.controlIdExtender.SetControlId(this.lueOccupancyUpperLimit, null);
            this.lueOccupancyUpperLimit.Location = new System.Drawing.Point(630, 58);
            this.lueOccupancyUpperLimit.Name = "lueOccupancyUpperLimit";
            this.lueOccupancyUpperLimit.Size = new System.Drawing.Size(201, 20);
            this.lueOccupancyUpperLimit.StyleController = this.layoutControl1;
            this.lueOccupancyUpperLimit.TabIndex = 19;
            this.lueOccupancyUpperLimit.Tag = "OccupancyUpperLimit";
            // 
            // itemOccupancyLowerLimit
            // 
            this.itemOccupancyLowerLimit.Control = this.lueOccupancyLowerLimit;
            this.itemOccupancyLowerLimit.CustomizationFormText = "Occupancy lower limit:";
            this.itemOccupancyLowerLimit.Location = new System.Drawing.Point(0, 28);
            this.itemOccupancyLowerLimit.Name = "itemOccupancyLowerLimit";
            this.itemOccupancyLowerLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyLowerLimit.Size = new System.Drawing.Size(410, 28);
            this.itemOccupancyLowerLimit.Text = "Occupancy lower limit:";
            this.itemOccupancyLowerLimit.TextSize = new System.Drawing.Size(197, 13);
            // 
            // lueOccupancyLowerLimit
            // 
            this.controlIdExtender.SetControlId(this.lueOccupancyLowerLimit, null);
            this.lueOccupancyLowerLimit.Location = new System.Drawing.Point(630, 86);
            this.lueOccupancyLowerLimit.Name = "lueOccupancyLowerLimit";
            this.lueOccupancyLowerLimit.Size = new System.Drawing.Size(201, 20);
            this.lueOccupancyLowerLimit.StyleController = this.layoutControl1;
            this.lueOccupancyLowerLimit.TabIndex = 19;
            this.lueOccupancyLowerLimit.Tag = "OccupancyLowerLimit";
            // 
            // GroupGeneral
            // 
            this.GroupGeneral.CustomizationFormText = "layoutControlGroup4";
            this.GroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemDescription,
            this.ItemLCDMessage,
            this.ItemKeypadShortcut,
            this.itemGroupLimitedZone});
            this.GroupGeneral.Location = new System.Drawing.Point(0, 31);
            this.GroupGeneral.Name = "GroupGeneral";
            this.GroupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.GroupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.GroupGeneral.Size = new System.Drawing.Size(420, 308);
            this.GroupGeneral.Text = "General";
            // 
            // ItemLCDMessage
            // 
            this.ItemLCDMessage.Control = this.txtLCDMessage;
            this.ItemLCDMessage.CustomizationFormText = "itemLCDMessage";
            this.ItemLCDMessage.Location = new System.Drawing.Point(0, 83);
            this.ItemLCDMessage.Name = "ItemLCDMessage";
            this.ItemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemLCDMessage.Size = new System.Drawing.Size(410, 28);
            this.ItemLCDMessage.TextSize = new System.Drawing.Size(106, 13);
            // 
            // txtLCDMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLCDMessage, null);
            this.txtLCDMessage.Location = new System.Drawing.Point(118, 141);
            this.txtLCDMessage.Name = "txtLCDMessage";
            this.txtLCDMessage.Size = new System.Drawing.Size(293, 20);
            this.txtLCDMessage.StyleController = this.layoutControl1;
            this.txtLCDMessage.TabIndex = 22;
            // 
            // ItemKeypadShortcut
            // 
            this.ItemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.ItemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.ItemKeypadShortcut.Location = new System.Drawing.Point(0, 111);
            this.ItemKeypadShortcut.Name = "ItemKeypadShortcut";
            this.ItemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemKeypadShortcut.Size = new System.Drawing.Size(410, 28);
            this.ItemKeypadShortcut.TextSize = new System.Drawing.Size(106, 13);
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(118, 169);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(293, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl1;
            this.cmbKeypadShortcut.TabIndex = 23;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // itemGroupLimitedZone
            // 
            this.itemGroupLimitedZone.Control = this.checkGroupLimitedZone;
            this.itemGroupLimitedZone.CustomizationFormText = "itemGroupLimitedZone";
            this.itemGroupLimitedZone.Location = new System.Drawing.Point(0, 56);
            this.itemGroupLimitedZone.Name = "itemGroupLimitedZone";
            this.itemGroupLimitedZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroupLimitedZone.Size = new System.Drawing.Size(410, 27);
            this.itemGroupLimitedZone.TextSize = new System.Drawing.Size(106, 13);
            this.itemGroupLimitedZone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // checkGroupLimitedZone
            // 
            this.controlIdExtender.SetControlId(this.checkGroupLimitedZone, null);
            this.checkGroupLimitedZone.Location = new System.Drawing.Point(118, 114);
            this.checkGroupLimitedZone.Name = "checkGroupLimitedZone";
            this.checkGroupLimitedZone.Properties.Caption = "";
            this.checkGroupLimitedZone.Size = new System.Drawing.Size(293, 19);
            this.checkGroupLimitedZone.StyleController = this.layoutControl1;
            this.checkGroupLimitedZone.TabIndex = 24;
            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemNeighbourhoodEntryCheck,
            this.itemNeighbourhoodExitCheck});
            this.groupAdditionalSettings.Location = new System.Drawing.Point(840, 31);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupAdditionalSettings.Size = new System.Drawing.Size(420, 82);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(840, 225);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(420, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(420, 114);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem2.Location = new System.Drawing.Point(1260, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(93, 308);
            this.emptySpaceItem2.Text = "emptySpaceItem3";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lueCredentialDaysRemainingResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueCredentialDaysRemainingResetSchedule, null);
            this.lueCredentialDaysRemainingResetSchedule.Location = new System.Drawing.Point(1050, 168);
            this.lueCredentialDaysRemainingResetSchedule.Name = "lueCredentialDaysRemainingResetSchedule";
            this.lueCredentialDaysRemainingResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, serializableAppearanceObject16, serializableAppearanceObject17, serializableAppearanceObject18, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueCredentialDaysRemainingResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCredentialDaysRemainingResetSchedule.Properties.DisplayMember = "DisplayName";
            this.lueCredentialDaysRemainingResetSchedule.Properties.ValueMember = "ID";
            this.lueCredentialDaysRemainingResetSchedule.Size = new System.Drawing.Size(201, 20);
            this.lueCredentialDaysRemainingResetSchedule.StyleController = this.layoutControl1;
            this.lueCredentialDaysRemainingResetSchedule.TabIndex = 19;
            this.lueCredentialDaysRemainingResetSchedule.Tag = "OccupancyResetSchedule";
            // 
            // lueCredentialUseRemainingResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueCredentialUseRemainingResetSchedule, null);
            this.lueCredentialUseRemainingResetSchedule.Location = new System.Drawing.Point(1050, 140);
            this.lueCredentialUseRemainingResetSchedule.Name = "lueCredentialUseRemainingResetSchedule";
            this.lueCredentialUseRemainingResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, serializableAppearanceObject20, serializableAppearanceObject21, serializableAppearanceObject22, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueCredentialUseRemainingResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCredentialUseRemainingResetSchedule.Properties.DisplayMember = "DisplayName";
            this.lueCredentialUseRemainingResetSchedule.Properties.ValueMember = "ID";
            this.lueCredentialUseRemainingResetSchedule.Size = new System.Drawing.Size(201, 20);
            this.lueCredentialUseRemainingResetSchedule.StyleController = this.layoutControl1;
            this.lueCredentialUseRemainingResetSchedule.TabIndex = 19;
            this.lueCredentialUseRemainingResetSchedule.Tag = "OccupancyResetSchedule";
            // 
            // lueCredentialAbsenteeTimeResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueCredentialAbsenteeTimeResetSchedule, null);
            this.lueCredentialAbsenteeTimeResetSchedule.Location = new System.Drawing.Point(1050, 196);
            this.lueCredentialAbsenteeTimeResetSchedule.Name = "lueCredentialAbsenteeTimeResetSchedule";
            this.lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, serializableAppearanceObject24, serializableAppearanceObject25, serializableAppearanceObject26, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueCredentialAbsenteeTimeResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCredentialAbsenteeTimeResetSchedule.Properties.DisplayMember = "DisplayName";
            this.lueCredentialAbsenteeTimeResetSchedule.Properties.ValueMember = "ID";
            this.lueCredentialAbsenteeTimeResetSchedule.Size = new System.Drawing.Size(201, 20);
            this.lueCredentialAbsenteeTimeResetSchedule.StyleController = this.layoutControl1;
            this.lueCredentialAbsenteeTimeResetSchedule.TabIndex = 19;
            this.lueCredentialAbsenteeTimeResetSchedule.Tag = "OccupancyResetSchedule";
            // 
            // groupCredentialResetSchedules
            // 
            this.groupCredentialResetSchedules.CustomizationFormText = "groupCredentialResetSchedules";
            this.groupCredentialResetSchedules.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCredentialUseRemainingResetSchedule,
            this.itemCredentialAbsenteeTimeResetSchedule,
            this.itemCredentialDaysRemainingResetSchedule});
            this.groupCredentialResetSchedules.Location = new System.Drawing.Point(840, 113);
            this.groupCredentialResetSchedules.Name = "groupCredentialResetSchedules";
            this.groupCredentialResetSchedules.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupCredentialResetSchedules.Size = new System.Drawing.Size(420, 112);
            this.groupCredentialResetSchedules.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemCredentialUseRemainingResetSchedule
            // 
            this.itemCredentialUseRemainingResetSchedule.Control = this.lueCredentialUseRemainingResetSchedule;
            this.itemCredentialUseRemainingResetSchedule.CustomizationFormText = "CredentialUseRemainingResetSchedule:";
            this.itemCredentialUseRemainingResetSchedule.Location = new System.Drawing.Point(0, 0);
            this.itemCredentialUseRemainingResetSchedule.Name = "itemCredentialUseRemainingResetSchedule";
            this.itemCredentialUseRemainingResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCredentialUseRemainingResetSchedule.Size = new System.Drawing.Size(410, 28);
            this.itemCredentialUseRemainingResetSchedule.Text = "CredentialUseRemainingResetSchedule:";
            this.itemCredentialUseRemainingResetSchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemCredentialAbsenteeTimeResetSchedule
            // 
            this.itemCredentialAbsenteeTimeResetSchedule.Control = this.lueCredentialAbsenteeTimeResetSchedule;
            this.itemCredentialAbsenteeTimeResetSchedule.CustomizationFormText = "CredentialAbsenteeTimeResetSchedule:";
            this.itemCredentialAbsenteeTimeResetSchedule.Location = new System.Drawing.Point(0, 56);
            this.itemCredentialAbsenteeTimeResetSchedule.Name = "itemCredentialAbsenteeTimeResetSchedule";
            this.itemCredentialAbsenteeTimeResetSchedule.OptionsTableLayoutItem.RowIndex = 1;
            this.itemCredentialAbsenteeTimeResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCredentialAbsenteeTimeResetSchedule.Size = new System.Drawing.Size(410, 28);
            this.itemCredentialAbsenteeTimeResetSchedule.Text = "CredentialAbsenteeTimeResetSchedule:";
            this.itemCredentialAbsenteeTimeResetSchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemCredentialDaysRemainingResetSchedule
            // 
            this.itemCredentialDaysRemainingResetSchedule.Control = this.lueCredentialDaysRemainingResetSchedule;
            this.itemCredentialDaysRemainingResetSchedule.CustomizationFormText = "CredentialDaysRemainingResetSchedule:";
            this.itemCredentialDaysRemainingResetSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemCredentialDaysRemainingResetSchedule.Name = "itemCredentialDaysRemainingResetSchedule";
            this.itemCredentialDaysRemainingResetSchedule.OptionsTableLayoutItem.ColumnIndex = 1;
            this.itemCredentialDaysRemainingResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCredentialDaysRemainingResetSchedule.Size = new System.Drawing.Size(410, 28);
            this.itemCredentialDaysRemainingResetSchedule.Text = "CredentialDaysRemainingResetSchedule:";
            this.itemCredentialDaysRemainingResetSchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // AccessZoneDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessZoneDetailsView";
            this.Size = new System.Drawing.Size(1353, 410);
            this.Load += new System.EventHandler(this.AccessZoneDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPassbackMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPassbackTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupPassbackSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassbackResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassbackActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNeighbourhoodEntryCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeighbourhoodEntryCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNeighbourhoodExitCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeighbourhoodExitCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupOccupancySettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimitInPrealarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOccupancyUpperLimitInPrealarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimitInPrealarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOccupancyLowerLimitInPrealarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOccupancyUpperLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOccupancyLowerLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLCDMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupLimitedZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupLimitedZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialDaysRemainingResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialUseRemainingResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialAbsenteeTimeResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCredentialResetSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialUseRemainingResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialAbsenteeTimeResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialDaysRemainingResetSchedule)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container created first in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer limits this editor to whole numbers from its default minimum up to 255,
        /// using the N00 mask with floats turned off.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinPassbackTimeout;
        private DevExpress.XtraLayout.LayoutControlItem itemPassbackMode;
        private DevExpress.XtraLayout.LayoutControlItem itemPassbackTimeout;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        /// <summary>
        /// An image combo whose items come from FillPassbackModes, so it is empty until the
        /// presenter supplies the modes.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPassbackMode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        /// <summary>
        /// These three groups are protected, unlike most fields here, so derived views can reach
        /// the General, Occupancy and Passback groups.
        /// </summary>
        protected DevExpress.XtraLayout.LayoutControlGroup GroupPassbackSettings;
        protected DevExpress.XtraLayout.LayoutControlGroup GroupOccupancySettings;
        protected DevExpress.XtraLayout.LayoutControlGroup GroupGeneral;
        private DevExpress.XtraEditors.CheckEdit checkNeighbourhoodEntryCheck;
        private DevExpress.XtraLayout.LayoutControlItem itemNeighbourhoodEntryCheck;
        private DevExpress.XtraEditors.CheckEdit checkNeighbourhoodExitCheck;
        private DevExpress.XtraLayout.LayoutControlItem itemNeighbourhoodExitCheck;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtResetSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemOccupancyResetSchedule;
        private DevExpress.XtraEditors.TextEdit txtPassbackResetSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemPassbackResetSchedule;
        private DevExpress.XtraEditors.TextEdit txtLCDMessage;
        protected DevExpress.XtraLayout.LayoutControlItem ItemLCDMessage;
        /// <summary>
        /// A lookup rather than a plain combo: it displays Name, stores Value, and its header and
        /// popup resizing are turned off in the designer.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        protected DevExpress.XtraLayout.LayoutControlItem ItemKeypadShortcut;
        private DevExpress.XtraEditors.CheckEdit checkGroupLimitedZone;
        /// <summary>
        /// Starts with visibility Never. ShowIsGroupLimitedZoneOption is the only code in this
        /// class that shows it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemGroupLimitedZone;
        private DevExpress.XtraEditors.TextEdit txtPassbackActivitySchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemPassbackActivitySchedule;
        private DevExpress.XtraEditors.LookUpEdit lueOccupancyUpperLimitInPrealarm;
        private DevExpress.XtraLayout.LayoutControlItem itemOccupancyUpperLimitInPrealarm;
        private DevExpress.XtraEditors.LookUpEdit lueOccupancyLowerLimitInPrealarm;
        private DevExpress.XtraLayout.LayoutControlItem itemOccupancyLowerLimitInPrealarm;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit lueOccupancyUpperLimit;
        private DevExpress.XtraEditors.LookUpEdit lueOccupancyLowerLimit;
        private DevExpress.XtraLayout.LayoutControlItem itemOccupancyUpperLimit;
        private DevExpress.XtraLayout.LayoutControlItem itemOccupancyLowerLimit;
        private DevExpress.XtraEditors.LookUpEdit lueCredentialUseRemainingResetSchedule;
        private DevExpress.XtraEditors.LookUpEdit lueCredentialAbsenteeTimeResetSchedule;
        private DevExpress.XtraEditors.LookUpEdit lueCredentialDaysRemainingResetSchedule;
        /// <summary>
        /// Layout group for the three credential schedule lookups. It starts hidden and is toggled
        /// by ShowGroupCredentialResetSchedules.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupCredentialResetSchedules;
        private DevExpress.XtraLayout.LayoutControlItem itemCredentialUseRemainingResetSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemCredentialAbsenteeTimeResetSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemCredentialDaysRemainingResetSchedule;
        #endregion
    }
}
