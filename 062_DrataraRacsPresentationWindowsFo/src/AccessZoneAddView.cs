/*
 * Edits the settings of one access zone on a DevExpress layout form that a presenter drives
 * through the view interfaces. The presenter first pushes lookup data through the Fill methods,
 * then loads an AccessZone with SetDefaultValues, and later reads the entered values back through
 * the getter properties. Those getters convert each editor's EditValue with ConversionHelper every
 * time they are read. Label and null-text setters let localized text be pushed in, and the
 * group-limited checkbox and test command are forwarded to EventsHandler. The _isViewFilled flag
 * ties loading to events: checkbox changes raised before SetDefaultValues are not forwarded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

/// <summary>
/// Inherits errorProvider, btnOK, layoutControlBase, ShowErrors and the untyped EventsHandler from
/// its base. It implements its own events interface, so the Executer methods below forward to the
/// handler rather than doing the work themselves.
/// </summary>
public class AccessZoneAddView : AddView, IAccessZoneAddView, IAccessZoneAddViewEvents
{
    #region Fields

    /// <summary>
    /// Set to true at the end of SetDefaultValues and never reset. Until then
    /// ChkGroupLimitedZoneCheckedChanged swallows the checkbox event, so setup done in code does
    /// not reach the presenter.
    /// </summary>
    private bool _isViewFilled;

    #endregion Fields

    /// <summary>
    /// Builds the whole control tree in InitializeComponent; the combo and lookup lists stay empty
    /// until the presenter calls the Fill methods.
    /// </summary>
    public AccessZoneAddView():base()
    {
        InitializeComponent();
    }       

    #region IAccessZoneAddView Members

    /// <summary>
    /// Typed view of the base handler. The getter's explicit cast throws InvalidCastException if
    /// the base holds a handler that does not implement IAccessZoneAddViewEvents.
    /// </summary>
    public IAccessZoneAddViewEvents EventsHandler
    {
        get => (IAccessZoneAddViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #region Properties Filling Implementation

    /// <summary>
    /// Call this once, because Items.AddRange appends to the existing lists, so a second call would
    /// duplicate every entry. Passing typeof(byte) gives the passback mode items byte values,
    /// matching the byte? that PassbackMode reads back.
    /// </summary>
    public void FillControls(IList<ListItem> passbackModes)
    {
        FillOccupancyLimitsRangeValues();
        FillOccupancyPreAlarmsLimitsRangeValues();
        ImageComboBoxEditExtension.AddItemsFromListItems(cmbPassbackMode, passbackModes, typeof(byte), false);
    }

    private void FillOccupancyLimitsRangeValues()
    {
        var occupancyLimits = new List<int>();
        // Enumerable.Range(0, 65535) yields 65535 values, 0 through 65534. The same boxed ints go
        // into both limit combos, and the designer sets both to DisableTextEditor, so only these
        // entries can be picked.
        occupancyLimits.AddRange(Enumerable.Range(0, 65535));

        cmbOccupancyUpperLimit.Properties.Items.AddRange(occupancyLimits);
        cmbOccupancyLowerLimit.Properties.Items.AddRange(occupancyLimits);
    }

    private void FillOccupancyPreAlarmsLimitsRangeValues()
    {
        // Pre-alarm choices are strings "1" through "65534" from Range(1, 65534). Index 0 holds
        // the upper pre-alarm combo's current NullText, or an empty string if it is null. That
        // text is copied at fill time, so ComboBoxOccupancyLimitsNullText must be set before
        // FillControls if the first entry is to show it.
        var occupancyLimits = Enumerable.Range(1, 65534).Select(value => value.ToString()).ToList();
        occupancyLimits.Insert(0, cmbOccupancyUpperLimitInPrealarm.Properties.NullText ?? "");

        cmbOccupancyUpperLimitInPrealarm.Properties.Items.AddRange(occupancyLimits);
        cmbOccupancyLowerLimitInPrealarm.Properties.Items.AddRange(occupancyLimits);
    }

    public void FillResetSchedules(IList<Schedule> schedules)
    {
        // Both lookups bind to the same list instance. The designer maps ValueMember to ID and
        // DisplayMember to DisplayName, so EditValue holds a schedule ID while the name is
        // displayed.
        lueOccupancyResetSchedule.Properties.DataSource = schedules;
        luePassbackResetSchedule.Properties.DataSource = schedules;
    }

    public void FillCredentialResetSchedule(IList<Schedule> schedules)
    {
        // Feeds the three credential lookups, which sit in the group the designer hides until
        // ShowGroupCredentialResetSchedules runs.
        lueCredentialUseRemainingResetSchedule.Properties.DataSource = schedules;
        lueCredentialDaysRemainingResetSchedule.Properties.DataSource = schedules;
        lueCredentialAbsenteeTimeResetSchedule.Properties.DataSource = schedules;
    }

    public void FillActivitySchedules(IList<Schedule> schedules)
    {
        // The activity lookup has its own list, so it can offer different schedules from the reset
        // lookups.
        luePassbackActivitySchedule.Properties.DataSource = schedules;
    }

    public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
    {
        // The designer maps ValueMember to Value and DisplayMember to Name, so EditValue holds the
        // chosen item's Value.
        cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
    }

    #endregion Properties Filling Implementation

    /// <summary>
    /// Schedule lookups receive bare IDs, which only resolve to a displayed name once the Fill
    /// methods have supplied data sources that contain them. _isViewFilled is set last, so the
    /// group-limited handler stays silent for the whole load.
    /// </summary>
    public void SetDefaultValues(AccessZone accessZone)
    {
        txtName.Text = accessZone.Name;
        cmbOccupancyUpperLimit.EditValue = accessZone.OccupancyUpperLimit;
        cmbOccupancyLowerLimit.EditValue = accessZone.OccupancyLowerLimit;
        cmbOccupancyLowerLimitInPrealarm.EditValue = accessZone.OccupancyLowerLimitInPrealarm;
        cmbOccupancyUpperLimitInPrealarm.EditValue = accessZone.OccupancyUpperLimitInPrealarm;
        lueOccupancyResetSchedule.EditValue = accessZone.OccupancyResetScheduleID;
        lueCredentialUseRemainingResetSchedule.EditValue = accessZone.CredentialUseRemainingResetScheduleID;
        lueCredentialDaysRemainingResetSchedule.EditValue = accessZone.CredentialDaysRemainingResetScheduleID;
        lueCredentialAbsenteeTimeResetSchedule.EditValue = accessZone.CredentialAbsenteeTimeResetScheduleID;
        luePassbackResetSchedule.EditValue = accessZone.PassbackResetScheduleID;
        // A null PassbackMode leaves the combo's current selection as it is; otherwise the byte is
        // matched against the byte-valued items added in FillControls.
        if (accessZone.PassbackMode != null) cmbPassbackMode.EditValue = accessZone.PassbackMode.Value;
        spinPassbackTimeout.EditValue = accessZone.PassbackTimeout;
        checkNeighbourhoodEntryCheck.Checked = accessZone.NeighbourhoodEntryCheck;
        checkNeighbourhoodExitCheck.Checked = accessZone.NeighbourhoodExitCheck;
        txtDescription.Text = accessZone.Description;
        txtLCDMessage.Text = accessZone.LcdMessage;
        // The short is widened to int before it is boxed into EditValue; the KeypadShortcut getter
        // narrows it back to short.
        cmbKeypadShortcut.EditValue = (int)accessZone.KeypadShortcut;

        _isViewFilled = true;
    }

    /// <summary>
    /// Reveals the credential group, which the designer creates with Visibility Never, and grows
    /// the hosting form by 55 pixels. Each call adds another 55, so run it once per form.
    /// </summary>
    public void ShowGroupCredentialResetSchedules()
    {
        groupCredentialResetSchedules.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

        if (ParentForm != null)
        {
            ParentForm.Height += 55;
        }
    }

    /// <summary>
    /// These getters read the editors live on each access and cache nothing, so they always reflect
    /// the current input.
    /// </summary>
    public string ZoneName => txtName.Text;
    public bool IsGroupLimitedZone => checkGroupLimitedZone.Checked;
    /// <summary>
    /// The occupancy getters are virtual so a derived view can override them. They convert whatever
    /// EditValue holds: an int from the main limit lists, or a string from the pre-alarm lists.
    /// </summary>
    public virtual int? OccupancyUpperLimit => ConversionHelper.AsNullableIntValue(cmbOccupancyUpperLimit.EditValue);
    public virtual int? OccupancyLowerLimit => ConversionHelper.AsNullableIntValue(cmbOccupancyLowerLimit.EditValue);
    public virtual int? OccupancyUpperLimitInPrealarm => ConversionHelper.AsNullableIntValue(cmbOccupancyUpperLimitInPrealarm.EditValue);
    public virtual int? OccupancyLowerLimitInPrealarm => ConversionHelper.AsNullableIntValue(cmbOccupancyLowerLimitInPrealarm.EditValue);
    public virtual int? OccupancyResetScheduleID => ConversionHelper.AsNullableIntValue(lueOccupancyResetSchedule.EditValue);
    public int? CredentialUseRemainingResetScheduleID => ConversionHelper.AsNullableIntValue(lueCredentialUseRemainingResetSchedule.EditValue);
    public int? CredentialDaysRemainingResetScheduleID => ConversionHelper.AsNullableIntValue(lueCredentialDaysRemainingResetSchedule.EditValue);
    public int? CredentialAbsenteeTimeResetScheduleID => ConversionHelper.AsNullableIntValue(lueCredentialAbsenteeTimeResetSchedule.EditValue);
    public int? PassbackResetScheduleID => ConversionHelper.AsNullableIntValue(luePassbackResetSchedule.EditValue);
    public int? PassbackActivityScheduleID => ConversionHelper.AsNullableIntValue(luePassbackActivitySchedule.EditValue);
    /// <summary>
    /// Reads back the byte values that FillControls gave the passback mode items.
    /// </summary>
    public byte? PassbackMode => ConversionHelper.AsNullableByteValue(cmbPassbackMode.EditValue);
    public int? PassbackTimeout => ConversionHelper.AsNullableIntValue(spinPassbackTimeout.EditValue);
    public bool NeighbourhoodEntryCheck => checkNeighbourhoodEntryCheck.Checked;
    public bool NeighbourhoodExitCheck => checkNeighbourhoodExitCheck.Checked;
    public string LcdMessage => txtLCDMessage.Text;
    /// <summary>
    /// Narrows the int stored by SetDefaultValues, or the lookup's selected Value, to short.
    /// </summary>
    public short KeypadShortcut => ConversionHelper.AsShortValue(cmbKeypadShortcut.EditValue);
    public string Description => txtDescription.Text;


    #endregion IAccessZoneAddView Members

    #region IAccessZoneAddViewEvents Members

    /// <summary>
    /// The designer creates checkGroupLimitedZone disabled and its layout item hidden. Making the
    /// option usable needs both this call and ShowIsGroupLimitedZoneOption.
    /// </summary>
    public void EnableIsGroupLimitedZoneOption()
    {
        checkGroupLimitedZone.Enabled = true;
    }

    /// <summary>
    /// Only toggles whether the three credential lookups accept input. Their values stay in place;
    /// clearing them is the separate step SetNullCredentialResetSchedules.
    /// </summary>
    public void EnableIsCredentialResetSchedules(bool isEnabled)
    {
        lueCredentialAbsenteeTimeResetSchedule.Enabled = isEnabled;
        lueCredentialDaysRemainingResetSchedule.Enabled = isEnabled;
        lueCredentialUseRemainingResetSchedule.Enabled = isEnabled;
    }

    public void SetNullCredentialResetSchedules()
    {
        lueCredentialAbsenteeTimeResetSchedule.EditValue = null;
        lueCredentialDaysRemainingResetSchedule.EditValue = null;
        lueCredentialUseRemainingResetSchedule.EditValue = null;
    }

    public void ShowIsGroupLimitedZoneOption()
    {
        itemGroupLimitedZone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
    }

    #endregion IAccessZoneAddViewEvents Members

    #region IAccessZoneAddViewEvents Executers

    /// <summary>
    /// With no handler attached, the null-conditional call makes this a no-op.
    /// </summary>
    public void OnTestCommand()
    {
        EventsHandler?.OnTestCommand();        
    }

    public void OnGroupLimitedZoneCheckedChanged()
    {
        EventsHandler?.OnGroupLimitedZoneCheckedChanged();
    }

    #endregion IAccessZoneAddViewEvents Executers

    #region IAccessZoneAddViewLocalizableElements Properties

    /// <summary>
    /// Each setter writes the caption and, for most items, the customization-form text in one
    /// chained assignment. LabelIsGroupLimitedZone and LabelPassbackResetSchedule set only the
    /// caption.
    /// </summary>
    public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
    public string LabelIsGroupLimitedZone { set => itemGroupLimitedZone.Text = value; }
    public string LabelOccupancyUpperLimit { set => itemOccupancyUpperLimit.Text = itemOccupancyUpperLimit.CustomizationFormText = value; }
    public string LabelOccupancyLowerLimit { set => itemOccupancyLowerLimit.Text = itemOccupancyLowerLimit.CustomizationFormText = value; }
    public string LabelOccupancyUpperLimitInPrealarm { set => itemOccupancyUpperLimitInPrealarm.Text = itemOccupancyUpperLimitInPrealarm.CustomizationFormText = value; }
    public string LabelOccupancyLowerLimitInPrealarm { set => itemOccupancyLowerLimitInPrealarm.Text = itemOccupancyLowerLimitInPrealarm.CustomizationFormText = value; }
    public string LabelOccupancyResetSchedule { set => itemOccupancyResetSchedule.Text = itemOccupancyResetSchedule.CustomizationFormText = value; }
    public string LabelCredentialUseRemainingResetSchedule { set => itemCredentialUseRemainingResetSchedule.Text = itemCredentialUseRemainingResetSchedule.CustomizationFormText = value; }
    public string LabelCredentialDaysRemainingResetSchedule { set => itemCredentialDaysRemainingResetSchedule.Text = itemCredentialDaysRemainingResetSchedule.CustomizationFormText = value; }
    public string LabelCredentialAbsenteeTimeResetSchedule { set => itemCredentialAbsenteeTimeResetSchedule.Text = itemCredentialAbsenteeTimeResetSchedule.CustomizationFormText = value; }
    public string LabelPassbackResetSchedule { set => itemPassbackResetSchedule.Text = value; }
    public string LabelPassbackActivitySchedule { set => itemPassbackActivitySchedule.Text = itemPassbackActivitySchedule.CustomizationFormText = value; }
    public string LabelPassbackMode { set => itemPassbackMode.Text = itemPassbackMode.CustomizationFormText = value; }
    public string LabelPassbackTimeout { set => itemPassbackTimeout.Text = itemPassbackTimeout.CustomizationFormText = value; }
    public string LabelNeighbourhoodEntryCheck { set => itemNeighbourhoodEntryCheck.Text = itemNeighbourhoodEntryCheck.CustomizationFormText = value; }
    public string LabelNeighbourhoodExitCheck { set => itemNeighbourhoodExitCheck.Text = itemNeighbourhoodExitCheck.CustomizationFormText = value; }
    public string LabelLcdMessage { set => ItemLCDMessage.Text = ItemLCDMessage.CustomizationFormText = value; }
    public string LabelKeypadShortcut { set => ItemKeypadShortcut.Text = ItemKeypadShortcut.CustomizationFormText = value; }
    public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }
    public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
    public string GroupOccupancySettingsText { set => GroupOccupancySettings.Text = GroupOccupancySettings.CustomizationFormText = value; }
    public string GroupCredentialResetSchedules { set => groupCredentialResetSchedules.Text = groupCredentialResetSchedules.CustomizationFormText = value; }
    public string GroupPassbackSettingsText { set => groupPassbackSettings.Text = groupPassbackSettings.CustomizationFormText = value; }
    public string GroupAdditionalSettingsText { set => groupAdditionalSettings.Text = groupAdditionalSettings.CustomizationFormText = value; }
    /// <summary>
    /// Sets the text shown when an occupancy combo has no value.
    /// FillOccupancyPreAlarmsLimitsRangeValues copies the upper pre-alarm combo's NullText into its
    /// first item, so set this before FillControls.
    /// </summary>
    public string ComboBoxOccupancyLimitsNullText
    {
        set
        {
            cmbOccupancyUpperLimit.Properties.NullText = value;
            cmbOccupancyLowerLimit.Properties.NullText = value;
            cmbOccupancyUpperLimitInPrealarm.Properties.NullText = value;
            cmbOccupancyLowerLimitInPrealarm.Properties.NullText = value;
        }
    }

    public string ComboBoxResetScheduleClearButtonText
    {
        set
        {
            // One SuperToolTipSetupArgs is built and applied to each lookup's clear button. Index
            // 1 is the Delete button the designer adds after the Combo button. The Count check
            // skips a lookup without a second button, and ??= creates a tooltip only where the
            // button has none.
            SuperToolTipSetupArgs additionalSetup = new();
            additionalSetup.Title.Text = value;

            if (lueOccupancyResetSchedule.Properties.Buttons.Count > 1)
            {
                lueOccupancyResetSchedule.Properties.Buttons[1].SuperTip ??= new SuperToolTip();
                lueOccupancyResetSchedule.Properties.Buttons[1].SuperTip.Setup(additionalSetup);
            }

            if (luePassbackResetSchedule.Properties.Buttons.Count > 1)
            {
                luePassbackResetSchedule.Properties.Buttons[1].SuperTip ??= new SuperToolTip();
                luePassbackResetSchedule.Properties.Buttons[1].SuperTip.Setup(additionalSetup);
            }

            if (luePassbackActivitySchedule.Properties.Buttons.Count > 1)
            {
                luePassbackActivitySchedule.Properties.Buttons[1].SuperTip ??= new SuperToolTip();
                luePassbackActivitySchedule.Properties.Buttons[1].SuperTip.Setup(additionalSetup);
            }
        }
    }
    /// <summary>
    /// The chained assignment gives both reset lookups the same null text; the activity lookup has
    /// its own setter on the next line.
    /// </summary>
    public string ComboBoxResetScheduleNullText { set => lueOccupancyResetSchedule.Properties.NullText = luePassbackResetSchedule.Properties.NullText = value; }
    public string ComboBoxActivityScheduleNullText { set => luePassbackActivitySchedule.Properties.NullText = value; }

    public string ComboBoxResetScheduleColumnNameCaption
    {
        set
        {
            // Column 1 is the DisplayName column the designer adds after ID, so this renames the
            // visible name header. Lookups with fewer than two columns are skipped.
            if (lueOccupancyResetSchedule.Properties.Columns.Count > 1)
            {
                lueOccupancyResetSchedule.Properties.Columns[1].Caption = value;
            }

            if (luePassbackResetSchedule.Properties.Columns.Count > 1)
            {
                luePassbackResetSchedule.Properties.Columns[1].Caption = value;
            }
        }
    }

    public string ComboBoxesCredentialResetScheduleClearButtonText
    {
        set
        {
            // Same pattern as ComboBoxResetScheduleClearButtonText, applied to the three
            // credential lookups' Delete buttons at index 1.
            SuperToolTipSetupArgs additionalSetup = new();
            additionalSetup.Title.Text = value;

            if (lueCredentialUseRemainingResetSchedule.Properties.Buttons.Count > 1)
            {
                lueCredentialUseRemainingResetSchedule.Properties.Buttons[1].SuperTip ??= new SuperToolTip();
                lueCredentialUseRemainingResetSchedule.Properties.Buttons[1].SuperTip.Setup(additionalSetup);
            }

            if (lueCredentialDaysRemainingResetSchedule.Properties.Buttons.Count > 1)
            {
                lueCredentialDaysRemainingResetSchedule.Properties.Buttons[1].SuperTip ??= new SuperToolTip();
                lueCredentialDaysRemainingResetSchedule.Properties.Buttons[1].SuperTip.Setup(additionalSetup);
            }

            if (lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons.Count > 1)
            {
                lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons[1].SuperTip ??= new SuperToolTip();
                lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons[1].SuperTip.Setup(additionalSetup);
            }
        }
    }

    public string ComboBoxesCredentialResetScheduleNullText
    {
        set
        {
            lueCredentialUseRemainingResetSchedule.Properties.NullText = value;
            lueCredentialDaysRemainingResetSchedule.Properties.NullText = value;
            lueCredentialAbsenteeTimeResetSchedule.Properties.NullText = value;
        }
    }

    public string ComboBoxesCredentialResetScheduleColumnNameCaption
    {
        set
        {
            // Renames the DisplayName column (index 1) of each credential lookup that has at least
            // two columns.
            if (lueCredentialUseRemainingResetSchedule.Properties.Columns.Count > 1)
            {
                lueCredentialUseRemainingResetSchedule.Properties.Columns[1].Caption = value;
            }

            if (lueCredentialDaysRemainingResetSchedule.Properties.Columns.Count > 1)
            {
                lueCredentialDaysRemainingResetSchedule.Properties.Columns[1].Caption = value;
            }

            if (lueCredentialAbsenteeTimeResetSchedule.Properties.Columns.Count > 1)
            {
                lueCredentialAbsenteeTimeResetSchedule.Properties.Columns[1].Caption = value;
            }
        }
    }

    #endregion IAccessZoneAddViewLocalizableElements Properties

    #region Events implementation

    /// <summary>
    /// Wired to checkGroupLimitedZone.CheckedChanged in InitializeComponent. The flag check drops
    /// any change made before SetDefaultValues has run.
    /// </summary>
    private void ChkGroupLimitedZoneCheckedChanged(object sender, EventArgs e)
    {
        if (_isViewFilled)
        {
            OnGroupLimitedZoneCheckedChanged();
        }
    }

    private void LueOccupancyResetScheduleButtonClick(object sender, ButtonPressedEventArgs e)
    {
        // A lookup's Delete button clears its selection by setting EditValue to null; clicks on
        // any other button are ignored here.
        if (e.Button.Kind == ButtonPredefines.Delete)
        {
            lueOccupancyResetSchedule.EditValue = null;
        }
    }

    private void LuePassbackResetScheduleButtonClick(object sender, ButtonPressedEventArgs e)
    {
        if (e.Button.Kind == ButtonPredefines.Delete)
        {
            luePassbackResetSchedule.EditValue = null;
        }
    }

    /// <summary>
    /// Wired through Properties.ButtonClick instead of the editor's ButtonClick used by the others.
    /// The Delete check and the null assignment are the same.
    /// </summary>
    private void LuePassbackActivitySchedulePropertiesButtonClick(object sender, ButtonPressedEventArgs e)
    {
        if (e.Button.Kind == ButtonPredefines.Delete)
        {
            luePassbackActivitySchedule.EditValue = null;
        }
    }

    private void lueCredentialUseRemainingResetSchedule_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        if (e.Button.Kind == ButtonPredefines.Delete)
        {
            lueCredentialUseRemainingResetSchedule.EditValue = null;
        }
    }

    private void lueCredentialAbsenteeTimeResetSchedule_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        if (e.Button.Kind == ButtonPredefines.Delete)
        {
            lueCredentialAbsenteeTimeResetSchedule.EditValue = null;
        }
    }

    private void lueCredentialDaysRemainingResetSchedule_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        if (e.Button.Kind == ButtonPredefines.Delete)
        {
            lueCredentialDaysRemainingResetSchedule.EditValue = null;
        }
    }

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
        // Requests for the command whose CommandCode is 1 return early, so this view never changes
        // that command's state. All other commands go to the base handling.
        if (command.CommandCode == 1) return;
        
        base.SetCommandState(command, commandState);        
    }

    protected override void OnViewLoad()
    {
        // The base load runs first. Then the inner layoutControl2, which holds the collapsible
        // settings groups, is passed to MatchViewToLayoutControlGroupsStates.
        base.OnViewLoad();
        MatchViewToLayoutControlGroupsStates(layoutControl2);
    }

    #endregion Events implementation

    /// <summary>
    /// Resets text editors to empty strings, check boxes to false, and the remaining listed editors
    /// to a null EditValue, which makes them show their NullText.
    /// </summary>
    public override void ClearControls()
    {
        txtName.Text = string.Empty;
        cmbOccupancyUpperLimit.EditValue = null;
        cmbOccupancyLowerLimit.EditValue = null;
        cmbOccupancyUpperLimitInPrealarm.EditValue = null;
        cmbOccupancyLowerLimitInPrealarm.EditValue = null;
        lueOccupancyResetSchedule.EditValue = null;
        lueCredentialUseRemainingResetSchedule.EditValue = null;
        lueCredentialDaysRemainingResetSchedule.EditValue = null;
        lueCredentialAbsenteeTimeResetSchedule.EditValue = null;
        luePassbackResetSchedule.EditValue = null;
        cmbPassbackMode.EditValue = null;
        spinPassbackTimeout.EditValue = null;
        checkNeighbourhoodEntryCheck.Checked = false;
        checkNeighbourhoodExitCheck.Checked = false;
        txtLCDMessage.Text = string.Empty;
        cmbKeypadShortcut.EditValue = null;
        txtDescription.Text = string.Empty;
    }

    public override void ShowValidatingErrors(ValidationResult validationResult)
    {
        // Passes the validation result and these nine controls to the inherited ShowErrors. Each
        // control carries a Tag set in InitializeComponent that names its field, such as Name or
        // PassbackTimeout.
        ShowErrors(
            validationResult,
            txtName,
            cmbPassbackMode,
            cmbOccupancyUpperLimit,
            cmbOccupancyUpperLimitInPrealarm,
            txtDescription,
            spinPassbackTimeout,
            lueOccupancyResetSchedule,
            txtLCDMessage,
            cmbKeypadShortcut
        );
    }

    #region Component Designer generated code

    /// <summary>
    /// Designer-created fields. GroupOccupancySettings, ItemLCDMessage and ItemKeypadShortcut are
    /// protected so derived views can reach them.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.MemoEdit txtDescription;
    private DevExpress.XtraEditors.SpinEdit spinPassbackTimeout;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbPassbackMode;
    private DevExpress.XtraLayout.LayoutControlItem itemPassbackMode;
    private DevExpress.XtraLayout.LayoutControlItem itemPassbackTimeout;
    private DevExpress.XtraLayout.LayoutControlItem itemDescription;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraLayout.LayoutControlItem itemName;
    private DevExpress.XtraLayout.LayoutControlGroup groupPassbackSettings;
    protected DevExpress.XtraLayout.LayoutControlGroup GroupOccupancySettings;
    private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
    private DevExpress.XtraEditors.CheckEdit checkNeighbourhoodEntryCheck;
    private DevExpress.XtraLayout.LayoutControlItem itemNeighbourhoodEntryCheck;
    private DevExpress.XtraEditors.CheckEdit checkNeighbourhoodExitCheck;
    private DevExpress.XtraLayout.LayoutControlItem itemNeighbourhoodExitCheck;
    private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
    private DevExpress.XtraEditors.LookUpEdit lueOccupancyResetSchedule;
    private DevExpress.XtraLayout.LayoutControlItem itemOccupancyResetSchedule;
    private DevExpress.XtraEditors.LookUpEdit luePassbackResetSchedule;
    private DevExpress.XtraLayout.LayoutControlItem itemPassbackResetSchedule;
    private DevExpress.XtraEditors.TextEdit txtLCDMessage;
    protected DevExpress.XtraLayout.LayoutControlItem ItemLCDMessage;
    private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
    protected DevExpress.XtraLayout.LayoutControlItem ItemKeypadShortcut;
    private DevExpress.XtraEditors.CheckEdit checkGroupLimitedZone;
    private DevExpress.XtraLayout.LayoutControlItem itemGroupLimitedZone;
    private DevExpress.XtraEditors.LookUpEdit luePassbackActivitySchedule;
    private DevExpress.XtraLayout.LayoutControlItem itemPassbackActivitySchedule;
    private DevExpress.XtraLayout.LayoutControlItem itemOccupancyUpperLimitInPrealarm;
    private DevExpress.XtraLayout.LayoutControlItem itemOccupancyLowerLimitInPrealarm;
    private DevExpress.XtraLayout.LayoutControlItem itemOccupancyUpperLimit;
    private DevExpress.XtraLayout.LayoutControlItem itemOccupancyLowerLimit;
    private DevExpress.XtraEditors.LookUpEdit lueCredentialUseRemainingResetSchedule;
    private DevExpress.XtraEditors.LookUpEdit lueCredentialDaysRemainingResetSchedule;
    private DevExpress.XtraEditors.LookUpEdit lueCredentialAbsenteeTimeResetSchedule;
    private DevExpress.XtraLayout.LayoutControlGroup groupCredentialResetSchedules;
    private DevExpress.XtraLayout.LayoutControlItem itemCredentialUseRemainingResetSchedule;
    private DevExpress.XtraLayout.LayoutControlItem itemCredentialDaysRemainingResetSchedule;
    private DevExpress.XtraLayout.LayoutControlItem itemCredentialAbsenteeTimeResetSchedule;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.ComboBoxEdit cmbOccupancyUpperLimit;
    private DevExpress.XtraEditors.ComboBoxEdit cmbOccupancyLowerLimit;
    private DevExpress.XtraEditors.ComboBoxEdit cmbOccupancyUpperLimitInPrealarm;
    private DevExpress.XtraEditors.ComboBoxEdit cmbOccupancyLowerLimitInPrealarm;

    /// <summary>
    /// Disposes the designer's component container, when one exists, before the base disposes the
    /// rest of the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The designer layout fixes several rules the code relies on. Passback timeout is an integer
    /// spin edit capped at 255. The LCD message is limited to 32 characters. Each schedule lookup
    /// holds an ID column and a DisplayName column. The occupancy, passback, additional and
    /// credential groups start collapsed, and the credential group and the group-limited item start
    /// hidden with the checkbox disabled.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessZoneAddView));
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
        layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
        checkGroupLimitedZone = new DevExpress.XtraEditors.CheckEdit();
        cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
        txtLCDMessage = new DevExpress.XtraEditors.TextEdit();
        luePassbackResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
        lueOccupancyResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
        checkNeighbourhoodExitCheck = new DevExpress.XtraEditors.CheckEdit();
        checkNeighbourhoodEntryCheck = new DevExpress.XtraEditors.CheckEdit();
        txtName = new DevExpress.XtraEditors.TextEdit();
        txtDescription = new DevExpress.XtraEditors.MemoEdit();
        spinPassbackTimeout = new DevExpress.XtraEditors.SpinEdit();
        cmbPassbackMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
        luePassbackActivitySchedule = new DevExpress.XtraEditors.LookUpEdit();
        lueCredentialUseRemainingResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
        lueCredentialDaysRemainingResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
        lueCredentialAbsenteeTimeResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
        cmbOccupancyUpperLimit = new DevExpress.XtraEditors.ComboBoxEdit();
        cmbOccupancyLowerLimit = new DevExpress.XtraEditors.ComboBoxEdit();
        cmbOccupancyUpperLimitInPrealarm = new DevExpress.XtraEditors.ComboBoxEdit();
        cmbOccupancyLowerLimitInPrealarm = new DevExpress.XtraEditors.ComboBoxEdit();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
        itemName = new DevExpress.XtraLayout.LayoutControlItem();
        itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
        ItemLCDMessage = new DevExpress.XtraLayout.LayoutControlItem();
        ItemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
        itemGroupLimitedZone = new DevExpress.XtraLayout.LayoutControlItem();
        GroupOccupancySettings = new DevExpress.XtraLayout.LayoutControlGroup();
        itemOccupancyResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
        itemOccupancyUpperLimitInPrealarm = new DevExpress.XtraLayout.LayoutControlItem();
        itemOccupancyLowerLimitInPrealarm = new DevExpress.XtraLayout.LayoutControlItem();
        itemOccupancyLowerLimit = new DevExpress.XtraLayout.LayoutControlItem();
        itemOccupancyUpperLimit = new DevExpress.XtraLayout.LayoutControlItem();
        groupPassbackSettings = new DevExpress.XtraLayout.LayoutControlGroup();
        itemPassbackMode = new DevExpress.XtraLayout.LayoutControlItem();
        itemPassbackTimeout = new DevExpress.XtraLayout.LayoutControlItem();
        itemPassbackResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
        itemPassbackActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
        groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
        itemNeighbourhoodEntryCheck = new DevExpress.XtraLayout.LayoutControlItem();
        itemNeighbourhoodExitCheck = new DevExpress.XtraLayout.LayoutControlItem();
        groupCredentialResetSchedules = new DevExpress.XtraLayout.LayoutControlGroup();
        itemCredentialUseRemainingResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
        itemCredentialAbsenteeTimeResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
        itemCredentialDaysRemainingResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        ((System.ComponentModel.ISupportInitialize)(layoutControlBase)).BeginInit();
        layoutControlBase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(editBottomEmptySpaceItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
        layoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(checkGroupLimitedZone.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cmbKeypadShortcut.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtLCDMessage.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(luePassbackResetSchedule.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(lueOccupancyResetSchedule.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(checkNeighbourhoodExitCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(checkNeighbourhoodEntryCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(spinPassbackTimeout.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cmbPassbackMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(luePassbackActivitySchedule.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(lueCredentialUseRemainingResetSchedule.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(lueCredentialDaysRemainingResetSchedule.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(lueCredentialAbsenteeTimeResetSchedule.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cmbOccupancyUpperLimit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cmbOccupancyLowerLimit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cmbOccupancyUpperLimitInPrealarm.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cmbOccupancyLowerLimitInPrealarm.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(groupGeneral)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemName)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemDescription)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ItemLCDMessage)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ItemKeypadShortcut)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemGroupLimitedZone)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(GroupOccupancySettings)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemOccupancyResetSchedule)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemOccupancyUpperLimitInPrealarm)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemOccupancyLowerLimitInPrealarm)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemOccupancyLowerLimit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemOccupancyUpperLimit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(groupPassbackSettings)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemPassbackMode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemPassbackTimeout)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemPassbackResetSchedule)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemPassbackActivitySchedule)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(groupAdditionalSettings)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemNeighbourhoodEntryCheck)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemNeighbourhoodExitCheck)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(groupCredentialResetSchedules)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemCredentialUseRemainingResetSchedule)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemCredentialAbsenteeTimeResetSchedule)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemCredentialDaysRemainingResetSchedule)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
        SuspendLayout();
        // 
        // btnOK
        // 
        btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
        btnOK.Appearance.Options.UseBackColor = true;
        controlIdExtender.SetControlId(btnOK, null);
        btnOK.Location = new System.Drawing.Point(272, 2);
        // 
        // btnCancel
        // 
        controlIdExtender.SetControlId(btnCancel, null);
        btnCancel.Location = new System.Drawing.Point(362, 2);
        // 
        // layoutControlBase
        // 
        layoutControlBase.AllowCustomization = false;
        controlIdExtender.SetControlId(layoutControlBase, null);
        layoutControlBase.Location = new System.Drawing.Point(0, 287);
        layoutControlBase.Size = new System.Drawing.Size(450, 28);
        layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
        layoutControlBase.Controls.SetChildIndex(btnOK, 0);
        // 
        // editBottomEmptySpaceItem
        // 
        editBottomEmptySpaceItem.Size = new System.Drawing.Size(270, 28);
        // 
        // lblError
        // 
        lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
        lblError.Appearance.ForeColor = System.Drawing.Color.Red;
        lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        lblError.Appearance.ImageIndex = 0;
        lblError.Appearance.Options.UseBackColor = true;
        lblError.Appearance.Options.UseForeColor = true;
        lblError.Appearance.Options.UseImageAlign = true;
        lblError.Appearance.Options.UseImageIndex = true;
        lblError.Appearance.Options.UseImageList = true;
        lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
        lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        lblError.Size = new System.Drawing.Size(450, 20);
        // 
        // layoutControl2
        // 
        controlIdExtender.SetControlId(layoutControl2, null);
        layoutControl2.Controls.Add(checkGroupLimitedZone);
        layoutControl2.Controls.Add(cmbKeypadShortcut);
        layoutControl2.Controls.Add(txtLCDMessage);
        layoutControl2.Controls.Add(luePassbackResetSchedule);
        layoutControl2.Controls.Add(lueOccupancyResetSchedule);
        layoutControl2.Controls.Add(checkNeighbourhoodExitCheck);
        layoutControl2.Controls.Add(checkNeighbourhoodEntryCheck);
        layoutControl2.Controls.Add(txtName);
        layoutControl2.Controls.Add(txtDescription);
        layoutControl2.Controls.Add(spinPassbackTimeout);
        layoutControl2.Controls.Add(cmbPassbackMode);
        layoutControl2.Controls.Add(luePassbackActivitySchedule);
        layoutControl2.Controls.Add(lueCredentialUseRemainingResetSchedule);
        layoutControl2.Controls.Add(lueCredentialDaysRemainingResetSchedule);
        layoutControl2.Controls.Add(lueCredentialAbsenteeTimeResetSchedule);
        layoutControl2.Controls.Add(cmbOccupancyUpperLimit);
        layoutControl2.Controls.Add(cmbOccupancyLowerLimit);
        layoutControl2.Controls.Add(cmbOccupancyUpperLimitInPrealarm);
        layoutControl2.Controls.Add(cmbOccupancyLowerLimitInPrealarm);
        layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl2.Location = new System.Drawing.Point(0, 20);
        layoutControl2.Name = "layoutControl2";
        layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(319, 48, 250, 350);
        layoutControl2.Root = layoutControlGroup1;
        layoutControl2.Size = new System.Drawing.Size(450, 267);
        layoutControl2.TabIndex = 1;
        layoutControl2.Text = "layoutControl2";
        // 
        // checkGroupLimitedZone
        // 
        controlIdExtender.SetControlId(checkGroupLimitedZone, null);
        checkGroupLimitedZone.Enabled = false;
        checkGroupLimitedZone.Location = new System.Drawing.Point(127, 58);
        checkGroupLimitedZone.Name = "checkGroupLimitedZone";
        checkGroupLimitedZone.Properties.Caption = "";
        checkGroupLimitedZone.Size = new System.Drawing.Size(297, 18);
        checkGroupLimitedZone.StyleController = layoutControl2;
        checkGroupLimitedZone.TabIndex = 23;
        checkGroupLimitedZone.CheckedChanged += new System.EventHandler(ChkGroupLimitedZoneCheckedChanged);
        // 
        // cmbKeypadShortcut
        // 
        controlIdExtender.SetControlId(cmbKeypadShortcut, null);
        cmbKeypadShortcut.Location = new System.Drawing.Point(127, 112);
        cmbKeypadShortcut.Name = "cmbKeypadShortcut";
        cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
        cmbKeypadShortcut.Properties.DisplayMember = "Name";
        cmbKeypadShortcut.Properties.PopupSizeable = false;
        cmbKeypadShortcut.Properties.ShowHeader = false;
        cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        cmbKeypadShortcut.Properties.ValueMember = "Value";
        cmbKeypadShortcut.Size = new System.Drawing.Size(297, 20);
        cmbKeypadShortcut.StyleController = layoutControl2;
        cmbKeypadShortcut.TabIndex = 22;
        cmbKeypadShortcut.Tag = "KeypadShortcut";
        // 
        // txtLCDMessage
        // 
        controlIdExtender.SetControlId(txtLCDMessage, null);
        txtLCDMessage.Location = new System.Drawing.Point(127, 84);
        txtLCDMessage.Name = "txtLCDMessage";
        txtLCDMessage.Properties.MaxLength = 32;
        txtLCDMessage.Size = new System.Drawing.Size(297, 20);
        txtLCDMessage.StyleController = layoutControl2;
        txtLCDMessage.TabIndex = 21;
        txtLCDMessage.Tag = "LCDMessage";
        // 
        // luePassbackResetSchedule
        // 
        controlIdExtender.SetControlId(luePassbackResetSchedule, null);
        luePassbackResetSchedule.Location = new System.Drawing.Point(213, 329);
        luePassbackResetSchedule.Name = "luePassbackResetSchedule";
        luePassbackResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        luePassbackResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
        luePassbackResetSchedule.Properties.DisplayMember = "DisplayName";
        luePassbackResetSchedule.Properties.ValueMember = "ID";
        luePassbackResetSchedule.Size = new System.Drawing.Size(206, 20);
        luePassbackResetSchedule.StyleController = layoutControl2;
        luePassbackResetSchedule.TabIndex = 20;
        luePassbackResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LuePassbackResetScheduleButtonClick);
        // 
        // lueOccupancyResetSchedule
        // 
        controlIdExtender.SetControlId(lueOccupancyResetSchedule, null);
        lueOccupancyResetSchedule.Location = new System.Drawing.Point(213, 327);
        lueOccupancyResetSchedule.Name = "lueOccupancyResetSchedule";
        lueOccupancyResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        lueOccupancyResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
        lueOccupancyResetSchedule.Properties.DisplayMember = "DisplayName";
        lueOccupancyResetSchedule.Properties.ValueMember = "ID";
        lueOccupancyResetSchedule.Size = new System.Drawing.Size(206, 20);
        lueOccupancyResetSchedule.StyleController = layoutControl2;
        lueOccupancyResetSchedule.TabIndex = 18;
        lueOccupancyResetSchedule.Tag = "OccupancyResetSchedule";
        lueOccupancyResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueOccupancyResetScheduleButtonClick);
        // 
        // checkNeighbourhoodExitCheck
        // 
        checkNeighbourhoodExitCheck.AutoSizeInLayoutControl = true;
        controlIdExtender.SetControlId(checkNeighbourhoodExitCheck, null);
        checkNeighbourhoodExitCheck.Location = new System.Drawing.Point(164, 302);
        checkNeighbourhoodExitCheck.Name = "checkNeighbourhoodExitCheck";
        checkNeighbourhoodExitCheck.Properties.Caption = "";
        checkNeighbourhoodExitCheck.Size = new System.Drawing.Size(255, 18);
        checkNeighbourhoodExitCheck.StyleController = layoutControl2;
        checkNeighbourhoodExitCheck.TabIndex = 17;
        // 
        // checkNeighbourhoodEntryCheck
        // 
        checkNeighbourhoodEntryCheck.AutoSizeInLayoutControl = true;
        controlIdExtender.SetControlId(checkNeighbourhoodEntryCheck, null);
        checkNeighbourhoodEntryCheck.Location = new System.Drawing.Point(164, 275);
        checkNeighbourhoodEntryCheck.Name = "checkNeighbourhoodEntryCheck";
        checkNeighbourhoodEntryCheck.Properties.Caption = "";
        checkNeighbourhoodEntryCheck.Size = new System.Drawing.Size(255, 18);
        checkNeighbourhoodEntryCheck.StyleController = layoutControl2;
        checkNeighbourhoodEntryCheck.TabIndex = 16;
        // 
        // txtName
        // 
        controlIdExtender.SetControlId(txtName, null);
        txtName.Location = new System.Drawing.Point(127, 30);
        txtName.Name = "txtName";
        txtName.Size = new System.Drawing.Size(297, 20);
        txtName.StyleController = layoutControl2;
        txtName.TabIndex = 15;
        txtName.Tag = "Name";
        // 
        // txtDescription
        // 
        controlIdExtender.SetControlId(txtDescription, null);
        txtDescription.Location = new System.Drawing.Point(127, 140);
        txtDescription.Name = "txtDescription";
        txtDescription.Size = new System.Drawing.Size(297, 62);
        txtDescription.StyleController = layoutControl2;
        txtDescription.TabIndex = 14;
        txtDescription.Tag = "Description";
        // 
        // spinPassbackTimeout
        // 
        controlIdExtender.SetControlId(spinPassbackTimeout, null);
        spinPassbackTimeout.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        spinPassbackTimeout.Location = new System.Drawing.Point(213, 273);
        spinPassbackTimeout.Name = "spinPassbackTimeout";
        spinPassbackTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        spinPassbackTimeout.Properties.IsFloatValue = false;
        spinPassbackTimeout.Properties.Mask.EditMask = "N00";
        spinPassbackTimeout.Properties.MaxValue = new decimal(new int[] { 255, 0, 0, 0 });
        spinPassbackTimeout.Size = new System.Drawing.Size(206, 20);
        spinPassbackTimeout.StyleController = layoutControl2;
        spinPassbackTimeout.TabIndex = 11;
        spinPassbackTimeout.Tag = "PassbackTimeout";
        // 
        // cmbPassbackMode
        // 
        controlIdExtender.SetControlId(cmbPassbackMode, null);
        cmbPassbackMode.Location = new System.Drawing.Point(213, 245);
        cmbPassbackMode.Name = "cmbPassbackMode";
        cmbPassbackMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cmbPassbackMode.Size = new System.Drawing.Size(206, 20);
        cmbPassbackMode.StyleController = layoutControl2;
        cmbPassbackMode.TabIndex = 10;
        cmbPassbackMode.Tag = "PassbackMode";
        // 
        // luePassbackActivitySchedule
        // 
        controlIdExtender.SetControlId(luePassbackActivitySchedule, null);
        luePassbackActivitySchedule.Location = new System.Drawing.Point(213, 301);
        luePassbackActivitySchedule.Name = "luePassbackActivitySchedule";
        luePassbackActivitySchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        luePassbackActivitySchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
        luePassbackActivitySchedule.Properties.DisplayMember = "DisplayName";
        luePassbackActivitySchedule.Properties.ValueMember = "ID";
        luePassbackActivitySchedule.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LuePassbackActivitySchedulePropertiesButtonClick);
        luePassbackActivitySchedule.Size = new System.Drawing.Size(206, 20);
        luePassbackActivitySchedule.StyleController = layoutControl2;
        luePassbackActivitySchedule.TabIndex = 18;
        luePassbackActivitySchedule.Tag = "OccupancyResetSchedule";
        // 
        // lueCredentialUseRemainingResetSchedule
        // 
        controlIdExtender.SetControlId(lueCredentialUseRemainingResetSchedule, null);
        lueCredentialUseRemainingResetSchedule.Location = new System.Drawing.Point(213, 305);
        lueCredentialUseRemainingResetSchedule.Name = "lueCredentialUseRemainingResetSchedule";
        lueCredentialUseRemainingResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        lueCredentialUseRemainingResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
        lueCredentialUseRemainingResetSchedule.Properties.DisplayMember = "DisplayName";
        lueCredentialUseRemainingResetSchedule.Properties.ValueMember = "ID";
        lueCredentialUseRemainingResetSchedule.Size = new System.Drawing.Size(206, 20);
        lueCredentialUseRemainingResetSchedule.StyleController = layoutControl2;
        lueCredentialUseRemainingResetSchedule.TabIndex = 19;
        lueCredentialUseRemainingResetSchedule.Tag = "OccupancyResetSchedule";
        lueCredentialUseRemainingResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lueCredentialUseRemainingResetSchedule_ButtonClick);
        // 
        // lueCredentialDaysRemainingResetSchedule
        // 
        controlIdExtender.SetControlId(lueCredentialDaysRemainingResetSchedule, null);
        lueCredentialDaysRemainingResetSchedule.Location = new System.Drawing.Point(213, 333);
        lueCredentialDaysRemainingResetSchedule.Name = "lueCredentialDaysRemainingResetSchedule";
        lueCredentialDaysRemainingResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        lueCredentialDaysRemainingResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
        lueCredentialDaysRemainingResetSchedule.Properties.DisplayMember = "DisplayName";
        lueCredentialDaysRemainingResetSchedule.Properties.ValueMember = "ID";
        lueCredentialDaysRemainingResetSchedule.Size = new System.Drawing.Size(206, 20);
        lueCredentialDaysRemainingResetSchedule.StyleController = layoutControl2;
        lueCredentialDaysRemainingResetSchedule.TabIndex = 19;
        lueCredentialDaysRemainingResetSchedule.Tag = "OccupancyResetSchedule";
        lueCredentialDaysRemainingResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lueCredentialDaysRemainingResetSchedule_ButtonClick);
        // 
        // lueCredentialAbsenteeTimeResetSchedule
        // 
        controlIdExtender.SetControlId(lueCredentialAbsenteeTimeResetSchedule, null);
        lueCredentialAbsenteeTimeResetSchedule.Location = new System.Drawing.Point(213, 361);
        lueCredentialAbsenteeTimeResetSchedule.Name = "lueCredentialAbsenteeTimeResetSchedule";
        lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        lueCredentialAbsenteeTimeResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
        lueCredentialAbsenteeTimeResetSchedule.Properties.DisplayMember = "DisplayName";
        lueCredentialAbsenteeTimeResetSchedule.Properties.ValueMember = "ID";
        lueCredentialAbsenteeTimeResetSchedule.Size = new System.Drawing.Size(206, 20);
        lueCredentialAbsenteeTimeResetSchedule.StyleController = layoutControl2;
        lueCredentialAbsenteeTimeResetSchedule.TabIndex = 19;
        lueCredentialAbsenteeTimeResetSchedule.Tag = "OccupancyResetSchedule";
        lueCredentialAbsenteeTimeResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lueCredentialAbsenteeTimeResetSchedule_ButtonClick);
        // 
        // cmbOccupancyUpperLimit
        // 
        controlIdExtender.SetControlId(cmbOccupancyUpperLimit, null);
        cmbOccupancyUpperLimit.Location = new System.Drawing.Point(213, 215);
        cmbOccupancyUpperLimit.Name = "cmbOccupancyUpperLimit";
        cmbOccupancyUpperLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cmbOccupancyUpperLimit.Properties.NullText = "[EditValue is null]";
        cmbOccupancyUpperLimit.Properties.PopupSizeable = true;
        cmbOccupancyUpperLimit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cmbOccupancyUpperLimit.Size = new System.Drawing.Size(206, 20);
        cmbOccupancyUpperLimit.StyleController = layoutControl2;
        cmbOccupancyUpperLimit.TabIndex = 19;
        cmbOccupancyUpperLimit.Tag = "OccupancyUpperLimit";
        // 
        // cmbOccupancyLowerLimit
        // 
        controlIdExtender.SetControlId(cmbOccupancyLowerLimit, null);
        cmbOccupancyLowerLimit.Location = new System.Drawing.Point(213, 243);
        cmbOccupancyLowerLimit.Name = "cmbOccupancyLowerLimit";
        cmbOccupancyLowerLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cmbOccupancyLowerLimit.Properties.NullText = "[EditValue is null]";
        cmbOccupancyLowerLimit.Properties.PopupSizeable = true;
        cmbOccupancyLowerLimit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cmbOccupancyLowerLimit.Size = new System.Drawing.Size(206, 20);
        cmbOccupancyLowerLimit.StyleController = layoutControl2;
        cmbOccupancyLowerLimit.TabIndex = 19;
        cmbOccupancyLowerLimit.Tag = "OccupancyLowerLimit";
        // 
        // cmbOccupancyUpperLimitInPrealarm
        // 
        controlIdExtender.SetControlId(cmbOccupancyUpperLimitInPrealarm, null);
        cmbOccupancyUpperLimitInPrealarm.Location = new System.Drawing.Point(213, 271);
        cmbOccupancyUpperLimitInPrealarm.Name = "cmbOccupancyUpperLimitInPrealarm";
        cmbOccupancyUpperLimitInPrealarm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cmbOccupancyUpperLimitInPrealarm.Properties.NullText = "[EditValue is null]";
        cmbOccupancyUpperLimitInPrealarm.Properties.PopupSizeable = true;
        cmbOccupancyUpperLimitInPrealarm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cmbOccupancyUpperLimitInPrealarm.Size = new System.Drawing.Size(206, 20);
        cmbOccupancyUpperLimitInPrealarm.StyleController = layoutControl2;
        cmbOccupancyUpperLimitInPrealarm.TabIndex = 19;
        cmbOccupancyUpperLimitInPrealarm.Tag = "OccupancyUpperLimitInPrealarm";
        // 
        // cmbOccupancyLowerLimitInPrealarm
        // 
        controlIdExtender.SetControlId(cmbOccupancyLowerLimitInPrealarm, null);
        cmbOccupancyLowerLimitInPrealarm.Location = new System.Drawing.Point(213, 299);
        cmbOccupancyLowerLimitInPrealarm.Name = "cmbOccupancyLowerLimitInPrealarm";
        cmbOccupancyLowerLimitInPrealarm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cmbOccupancyLowerLimitInPrealarm.Properties.NullText = "[EditValue is null]";
        cmbOccupancyLowerLimitInPrealarm.Properties.PopupSizeable = true;
        cmbOccupancyLowerLimitInPrealarm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cmbOccupancyLowerLimitInPrealarm.Size = new System.Drawing.Size(206, 20);
        cmbOccupancyLowerLimitInPrealarm.StyleController = layoutControl2;
        cmbOccupancyLowerLimitInPrealarm.TabIndex = 19;
        cmbOccupancyLowerLimitInPrealarm.Tag = "OccupancyLowerLimitInPrealarm";
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            groupGeneral,
            GroupOccupancySettings,
            groupPassbackSettings,
            groupAdditionalSettings,
            groupCredentialResetSchedules,
            emptySpaceItem1});
        layoutControlGroup1.Name = "Root";
        layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        layoutControlGroup1.Size = new System.Drawing.Size(433, 341);
        layoutControlGroup1.TextVisible = false;
        // 
        // groupGeneral
        // 
        groupGeneral.CustomizationFormText = "General";
        groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemName,
            itemDescription,
            ItemLCDMessage,
            ItemKeypadShortcut,
            itemGroupLimitedZone});
        groupGeneral.Location = new System.Drawing.Point(0, 0);
        groupGeneral.Name = "groupGeneral";
        groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
        groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        groupGeneral.Size = new System.Drawing.Size(433, 211);
        groupGeneral.Text = "General";
        // 
        // itemName
        // 
        itemName.AppearanceItemCaption.Options.UseFont = true;
        itemName.Control = txtName;
        itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        itemName.CustomizationFormText = "Object Name:";
        itemName.Location = new System.Drawing.Point(0, 0);
        itemName.Name = "itemName";
        itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemName.Size = new System.Drawing.Size(423, 28);
        itemName.Text = "Name:";
        itemName.TextSize = new System.Drawing.Size(106, 13);
        // 
        // itemDescription
        // 
        itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
        itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        itemDescription.Control = txtDescription;
        itemDescription.CustomizationFormText = "Description:";
        itemDescription.Location = new System.Drawing.Point(0, 110);
        itemDescription.MaxSize = new System.Drawing.Size(0, 70);
        itemDescription.MinSize = new System.Drawing.Size(151, 70);
        itemDescription.Name = "itemDescription";
        itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemDescription.Size = new System.Drawing.Size(423, 70);
        itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemDescription.Text = "Description:";
        itemDescription.TextSize = new System.Drawing.Size(106, 13);
        // 
        // ItemLCDMessage
        // 
        ItemLCDMessage.Control = txtLCDMessage;
        ItemLCDMessage.CustomizationFormText = "itemLCDMessage";
        ItemLCDMessage.Location = new System.Drawing.Point(0, 54);
        ItemLCDMessage.Name = "ItemLCDMessage";
        ItemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        ItemLCDMessage.Size = new System.Drawing.Size(423, 28);
        ItemLCDMessage.TextSize = new System.Drawing.Size(106, 13);
        // 
        // ItemKeypadShortcut
        // 
        ItemKeypadShortcut.Control = cmbKeypadShortcut;
        ItemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
        ItemKeypadShortcut.Location = new System.Drawing.Point(0, 82);
        ItemKeypadShortcut.Name = "ItemKeypadShortcut";
        ItemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        ItemKeypadShortcut.Size = new System.Drawing.Size(423, 28);
        ItemKeypadShortcut.TextSize = new System.Drawing.Size(106, 13);
        // 
        // itemGroupLimitedZone
        // 
        itemGroupLimitedZone.Control = checkGroupLimitedZone;
        itemGroupLimitedZone.CustomizationFormText = "itemGroupLimitedZone";
        itemGroupLimitedZone.Location = new System.Drawing.Point(0, 28);
        itemGroupLimitedZone.Name = "itemGroupLimitedZone";
        itemGroupLimitedZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemGroupLimitedZone.Size = new System.Drawing.Size(423, 26);
        itemGroupLimitedZone.TextSize = new System.Drawing.Size(106, 13);
        itemGroupLimitedZone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // GroupOccupancySettings
        // 
        GroupOccupancySettings.CustomizationFormText = "layoutControlGroup3";
        GroupOccupancySettings.ExpandButtonVisible = true;
        GroupOccupancySettings.Expanded = false;
        GroupOccupancySettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
        GroupOccupancySettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemOccupancyResetSchedule,
            itemOccupancyUpperLimitInPrealarm,
            itemOccupancyLowerLimitInPrealarm,
            itemOccupancyLowerLimit,
            itemOccupancyUpperLimit});
        GroupOccupancySettings.Location = new System.Drawing.Point(0, 211);
        GroupOccupancySettings.Name = "GroupOccupancySettings";
        GroupOccupancySettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        GroupOccupancySettings.Size = new System.Drawing.Size(433, 30);
        GroupOccupancySettings.Text = "Occupancy settings";
        // 
        // itemOccupancyResetSchedule
        // 
        itemOccupancyResetSchedule.Control = lueOccupancyResetSchedule;
        itemOccupancyResetSchedule.CustomizationFormText = "Occupancy reset schedule:";
        itemOccupancyResetSchedule.Location = new System.Drawing.Point(0, 112);
        itemOccupancyResetSchedule.Name = "itemOccupancyResetSchedule";
        itemOccupancyResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemOccupancyResetSchedule.Size = new System.Drawing.Size(423, 28);
        itemOccupancyResetSchedule.Text = "Occupancy reset schedule:";
        itemOccupancyResetSchedule.TextSize = new System.Drawing.Size(197, 13);
        // 
        // itemOccupancyUpperLimitInPrealarm
        // 
        itemOccupancyUpperLimitInPrealarm.Control = cmbOccupancyUpperLimitInPrealarm;
        itemOccupancyUpperLimitInPrealarm.CustomizationFormText = "Occupancy pre-alarm upper limit:";
        itemOccupancyUpperLimitInPrealarm.Location = new System.Drawing.Point(0, 56);
        itemOccupancyUpperLimitInPrealarm.Name = "itemOccupancyUpperLimitInPrealarm";
        itemOccupancyUpperLimitInPrealarm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemOccupancyUpperLimitInPrealarm.Size = new System.Drawing.Size(423, 28);
        itemOccupancyUpperLimitInPrealarm.Text = "Occupancy pre-alarm upper limit:";
        itemOccupancyUpperLimitInPrealarm.TextSize = new System.Drawing.Size(197, 13);
        // 
        // itemOccupancyLowerLimitInPrealarm
        // 
        itemOccupancyLowerLimitInPrealarm.Control = cmbOccupancyLowerLimitInPrealarm;
        itemOccupancyLowerLimitInPrealarm.CustomizationFormText = "Occupancy pre-alarm lower limit:";
        itemOccupancyLowerLimitInPrealarm.Location = new System.Drawing.Point(0, 84);
        itemOccupancyLowerLimitInPrealarm.Name = "itemOccupancyLowerLimitInPrealarm";
        itemOccupancyLowerLimitInPrealarm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemOccupancyLowerLimitInPrealarm.Size = new System.Drawing.Size(423, 28);
        itemOccupancyLowerLimitInPrealarm.Text = "Occupancy pre-alarm lower limit:";
        itemOccupancyLowerLimitInPrealarm.TextSize = new System.Drawing.Size(197, 13);
        // 
        // itemOccupancyLowerLimit
        // 
        itemOccupancyLowerLimit.Control = cmbOccupancyLowerLimit;
        itemOccupancyLowerLimit.CustomizationFormText = "Occupancy lower limit:";
        itemOccupancyLowerLimit.Location = new System.Drawing.Point(0, 28);
        itemOccupancyLowerLimit.Name = "itemOccupancyLowerLimit";
        itemOccupancyLowerLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemOccupancyLowerLimit.Size = new System.Drawing.Size(423, 28);
        itemOccupancyLowerLimit.Text = "Occupancy lower limit:";
        itemOccupancyLowerLimit.TextSize = new System.Drawing.Size(197, 13);
        // 
        // itemOccupancyUpperLimit
        // 
        itemOccupancyUpperLimit.Control = cmbOccupancyUpperLimit;
        itemOccupancyUpperLimit.CustomizationFormText = "Occupancy upper limit:";
        itemOccupancyUpperLimit.Location = new System.Drawing.Point(0, 0);
        itemOccupancyUpperLimit.Name = "itemOccupancyUpperLimit";
        itemOccupancyUpperLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemOccupancyUpperLimit.Size = new System.Drawing.Size(423, 28);
        itemOccupancyUpperLimit.Text = "Occupancy upper limit:";
        itemOccupancyUpperLimit.TextSize = new System.Drawing.Size(197, 13);
        // 
        // groupPassbackSettings
        // 
        groupPassbackSettings.CustomizationFormText = "layoutControlGroup2";
        groupPassbackSettings.ExpandButtonVisible = true;
        groupPassbackSettings.Expanded = false;
        groupPassbackSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
        groupPassbackSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemPassbackMode,
            itemPassbackTimeout,
            itemPassbackResetSchedule,
            itemPassbackActivitySchedule});
        groupPassbackSettings.Location = new System.Drawing.Point(0, 241);
        groupPassbackSettings.Name = "groupPassbackSettings";
        groupPassbackSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        groupPassbackSettings.Size = new System.Drawing.Size(433, 30);
        groupPassbackSettings.Text = "Passback Settings";
        // 
        // itemPassbackMode
        // 
        itemPassbackMode.Control = cmbPassbackMode;
        itemPassbackMode.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        itemPassbackMode.CustomizationFormText = "Passback mode:";
        itemPassbackMode.Location = new System.Drawing.Point(0, 0);
        itemPassbackMode.Name = "itemPassbackMode";
        itemPassbackMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemPassbackMode.Size = new System.Drawing.Size(423, 28);
        itemPassbackMode.Text = "Passback mode:";
        itemPassbackMode.TextSize = new System.Drawing.Size(197, 13);
        // 
        // itemPassbackTimeout
        // 
        itemPassbackTimeout.Control = spinPassbackTimeout;
        itemPassbackTimeout.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        itemPassbackTimeout.CustomizationFormText = "Passback timeout [min]:";
        itemPassbackTimeout.Location = new System.Drawing.Point(0, 28);
        itemPassbackTimeout.Name = "itemPassbackTimeout";
        itemPassbackTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemPassbackTimeout.Size = new System.Drawing.Size(423, 28);
        itemPassbackTimeout.Text = "Passback timeout [min]:";
        itemPassbackTimeout.TextSize = new System.Drawing.Size(197, 13);
        // 
        // itemPassbackResetSchedule
        // 
        itemPassbackResetSchedule.Control = luePassbackResetSchedule;
        itemPassbackResetSchedule.CustomizationFormText = "itemPassbackResetSchedule";
        itemPassbackResetSchedule.Location = new System.Drawing.Point(0, 84);
        itemPassbackResetSchedule.Name = "itemPassbackResetSchedule";
        itemPassbackResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemPassbackResetSchedule.Size = new System.Drawing.Size(423, 28);
        itemPassbackResetSchedule.TextSize = new System.Drawing.Size(197, 13);
        // 
        // itemPassbackActivitySchedule
        // 
        itemPassbackActivitySchedule.Control = luePassbackActivitySchedule;
        itemPassbackActivitySchedule.CustomizationFormText = "Occupancy reset schedule:";
        itemPassbackActivitySchedule.Location = new System.Drawing.Point(0, 56);
        itemPassbackActivitySchedule.Name = "itemPassbackActivitySchedule";
        itemPassbackActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemPassbackActivitySchedule.Size = new System.Drawing.Size(423, 28);
        itemPassbackActivitySchedule.Text = "Passback activity schedule:";
        itemPassbackActivitySchedule.TextSize = new System.Drawing.Size(197, 13);
        // 
        // groupAdditionalSettings
        // 
        groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
        groupAdditionalSettings.ExpandButtonVisible = true;
        groupAdditionalSettings.Expanded = false;
        groupAdditionalSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
        groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemNeighbourhoodEntryCheck,
            itemNeighbourhoodExitCheck});
        groupAdditionalSettings.Location = new System.Drawing.Point(0, 271);
        groupAdditionalSettings.Name = "groupAdditionalSettings";
        groupAdditionalSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
        groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        groupAdditionalSettings.Size = new System.Drawing.Size(433, 30);
        // 
        // itemNeighbourhoodEntryCheck
        // 
        itemNeighbourhoodEntryCheck.Control = checkNeighbourhoodEntryCheck;
        itemNeighbourhoodEntryCheck.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        itemNeighbourhoodEntryCheck.CustomizationFormText = "itemNeighbourhoodEntryCheck";
        itemNeighbourhoodEntryCheck.Location = new System.Drawing.Point(0, 0);
        itemNeighbourhoodEntryCheck.Name = "itemNeighbourhoodEntryCheck";
        itemNeighbourhoodEntryCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemNeighbourhoodEntryCheck.Size = new System.Drawing.Size(423, 27);
        itemNeighbourhoodEntryCheck.TextSize = new System.Drawing.Size(148, 13);
        // 
        // itemNeighbourhoodExitCheck
        // 
        itemNeighbourhoodExitCheck.Control = checkNeighbourhoodExitCheck;
        itemNeighbourhoodExitCheck.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        itemNeighbourhoodExitCheck.CustomizationFormText = "itemNeighbourhoodExitCheck";
        itemNeighbourhoodExitCheck.Location = new System.Drawing.Point(0, 27);
        itemNeighbourhoodExitCheck.Name = "itemNeighbourhoodExitCheck";
        itemNeighbourhoodExitCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemNeighbourhoodExitCheck.Size = new System.Drawing.Size(423, 27);
        itemNeighbourhoodExitCheck.TextSize = new System.Drawing.Size(148, 13);
        // 
        // groupCredentialResetSchedules
        // 
        groupCredentialResetSchedules.CustomizationFormText = "groupCredentialResetSchedules";
        groupCredentialResetSchedules.ExpandButtonVisible = true;
        groupCredentialResetSchedules.Expanded = false;
        groupCredentialResetSchedules.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
        groupCredentialResetSchedules.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemCredentialUseRemainingResetSchedule,
            itemCredentialAbsenteeTimeResetSchedule,
            itemCredentialDaysRemainingResetSchedule});
        groupCredentialResetSchedules.Location = new System.Drawing.Point(0, 301);
        groupCredentialResetSchedules.Name = "groupCredentialResetSchedules";
        groupCredentialResetSchedules.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        groupCredentialResetSchedules.Size = new System.Drawing.Size(433, 30);
        groupCredentialResetSchedules.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // itemCredentialUseRemainingResetSchedule
        // 
        itemCredentialUseRemainingResetSchedule.Control = lueCredentialUseRemainingResetSchedule;
        itemCredentialUseRemainingResetSchedule.CustomizationFormText = "CredentialUseRemainingResetSchedule:";
        itemCredentialUseRemainingResetSchedule.Location = new System.Drawing.Point(0, 0);
        itemCredentialUseRemainingResetSchedule.Name = "itemCredentialUseRemainingResetSchedule";
        itemCredentialUseRemainingResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCredentialUseRemainingResetSchedule.Size = new System.Drawing.Size(423, 28);
        itemCredentialUseRemainingResetSchedule.Text = "CredentialUseRemainingResetSchedule:";
        itemCredentialUseRemainingResetSchedule.TextSize = new System.Drawing.Size(197, 13);
        // 
        // itemCredentialAbsenteeTimeResetSchedule
        // 
        itemCredentialAbsenteeTimeResetSchedule.Control = lueCredentialAbsenteeTimeResetSchedule;
        itemCredentialAbsenteeTimeResetSchedule.CustomizationFormText = "CredentialAbsenteeTimeResetSchedule:";
        itemCredentialAbsenteeTimeResetSchedule.Location = new System.Drawing.Point(0, 56);
        itemCredentialAbsenteeTimeResetSchedule.Name = "itemCredentialAbsenteeTimeResetSchedule";
        itemCredentialAbsenteeTimeResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCredentialAbsenteeTimeResetSchedule.Size = new System.Drawing.Size(423, 28);
        itemCredentialAbsenteeTimeResetSchedule.Text = "CredentialAbsenteeTimeResetSchedule:";
        itemCredentialAbsenteeTimeResetSchedule.TextSize = new System.Drawing.Size(197, 13);
        // 
        // itemCredentialDaysRemainingResetSchedule
        // 
        itemCredentialDaysRemainingResetSchedule.Control = lueCredentialDaysRemainingResetSchedule;
        itemCredentialDaysRemainingResetSchedule.CustomizationFormText = "CredentialDaysRemainingResetSchedule:";
        itemCredentialDaysRemainingResetSchedule.Location = new System.Drawing.Point(0, 28);
        itemCredentialDaysRemainingResetSchedule.Name = "itemCredentialDaysRemainingResetSchedule";
        itemCredentialDaysRemainingResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCredentialDaysRemainingResetSchedule.Size = new System.Drawing.Size(423, 28);
        itemCredentialDaysRemainingResetSchedule.Text = "CredentialDaysRemainingResetSchedule:";
        itemCredentialDaysRemainingResetSchedule.TextSize = new System.Drawing.Size(197, 13);
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.Location = new System.Drawing.Point(0, 331);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(433, 10);
        emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // AccessZoneAddView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        controlIdExtender.SetControlId(this, null);
        Controls.Add(layoutControl2);
        Name = "AccessZoneAddView";
        ParentHeight = 315;
        ParentWidth = 450;
        Size = new System.Drawing.Size(450, 315);
        Controls.SetChildIndex(layoutControlBase, 0);
        Controls.SetChildIndex(lblError, 0);
        Controls.SetChildIndex(layoutControl2, 0);
        ((System.ComponentModel.ISupportInitialize)(layoutControlBase)).EndInit();
        layoutControlBase.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(editBottomEmptySpaceItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
        layoutControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(checkGroupLimitedZone.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cmbKeypadShortcut.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(txtLCDMessage.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(luePassbackResetSchedule.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(lueOccupancyResetSchedule.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(checkNeighbourhoodExitCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(checkNeighbourhoodEntryCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(spinPassbackTimeout.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cmbPassbackMode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(luePassbackActivitySchedule.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(lueCredentialUseRemainingResetSchedule.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(lueCredentialDaysRemainingResetSchedule.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(lueCredentialAbsenteeTimeResetSchedule.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cmbOccupancyUpperLimit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cmbOccupancyLowerLimit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cmbOccupancyUpperLimitInPrealarm.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cmbOccupancyLowerLimitInPrealarm.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(groupGeneral)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemName)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemDescription)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ItemLCDMessage)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ItemKeypadShortcut)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemGroupLimitedZone)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(GroupOccupancySettings)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemOccupancyResetSchedule)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemOccupancyUpperLimitInPrealarm)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemOccupancyLowerLimitInPrealarm)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemOccupancyLowerLimit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemOccupancyUpperLimit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(groupPassbackSettings)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemPassbackMode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemPassbackTimeout)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemPassbackResetSchedule)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemPassbackActivitySchedule)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(groupAdditionalSettings)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemNeighbourhoodEntryCheck)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemNeighbourhoodExitCheck)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(groupCredentialResetSchedules)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemCredentialUseRemainingResetSchedule)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemCredentialAbsenteeTimeResetSchedule)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemCredentialDaysRemainingResetSchedule)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
        ResumeLayout(false);
    }

    #endregion Component Designer generated code
}
