/*
 * Edits one schedule in a form with general fields, a type combo, a default-value lookup and start
 * and end dates. FillControls first loads the data sources for the type combo and the default
 * lookup, then copies the Schedule's values into the editors, and only then sets _isViewFilled.
 * Type changes reach EventsHandler only after that point. The getters read the editors back
 * through ConversionHelper, and the setters in the last region replace captions and null texts.
 * PrepareControlsToDefaultValueEditMode switches the form into a mode where type and default can
 * be edited and ID and Name are hidden.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Enumeration;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.Utils.Extensions;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Common;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Cytabex.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
  public partial class ScheduleEditView : EditView, IScheduleEditView
  {
    /// <summary>
    /// Stays false until FillControls ends, so setting cmbType.EditValue while filling raises no
    /// presenter event; ClearControls does not reset it.
    /// </summary>
    private bool _isViewFilled;

    public ScheduleEditView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Wired to cmbType.SelectedIndexChanged in InitializeComponent.
    /// </summary>
    private void CmbTypeSelectedIndexChanged(object sender, EventArgs e)
    {
      if (_isViewFilled)
      {
        OnScheduleTypeComboBoxSelectedIndexChanged();
      }
    }

    /// <summary>
    /// Requests for the command whose CommandCode is 1 are dropped here, so that command keeps
    /// whatever state it had.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      if (command.CommandCode == 1)
        return;

      base.SetCommandState(command, commandState);
    }

    /// <summary>
    /// Only editor values are cleared; the lookup and combo data sources stay loaded.
    /// </summary>
    public override void ClearControls()
    {
      txtScheduleName.Text = string.Empty;
      txtID.Text = string.Empty;
      dateStart.EditValue = null;
      dateEnd.EditValue = null;
      cmbType.EditValue = null;
      lueScheduleDefault.EditValue = null;
      txtDescription.Text = string.Empty;
    }

    /// <summary>
    /// Only these five editors are handed to ShowErrors; the ID and type editors are not.
    /// </summary>
    public override void ShowValidatingErrors(ValidationResult validationResult)
    {
      ShowErrors(validationResult, txtScheduleName, lueScheduleDefault, txtDescription, dateStart,
                 dateEnd);
    }

    /// <summary>
    /// For "Name" the visible argument is ignored and itemName is always moved to the customization
    /// form.
    /// </summary>
    public override void SetControlVisible(string controlId, bool visible)
    {
      if (controlId == "ID")
      {
        base.SetControlVisible(controlId, visible);
      }
      else if (controlId == "Name")
      {
        itemName.HideToCustomization();
      }
      else
        base.SetControlVisible(controlId, visible);
    }

    #region Methods

    /// <summary>
    /// The getter casts the base handler, so a handler set through the base type that is not
    /// IScheduleEditViewEvents throws InvalidCastException here; null passes through.
    /// </summary>
    public new IScheduleEditViewEvents EventsHandler
    {
      set { base.EventsHandler = value; }
      get { return (IScheduleEditViewEvents)base.EventsHandler; }
    }

    /// <summary>
    /// The data sources are set before the values, so the lookup can match the ScheduleDefault
    /// value against its "ID" value member when EditValue is assigned.
    /// </summary>
    public void FillControls(Dratara.Domain.Common.Entities.Schedule schedule, IList<BaseScheduleMode> scheduleModes, IList<ScheduleModeValue> scheduleModeValues)
    {
      FillScheduleTypes(scheduleModes);
      FillScheduleDefaults(scheduleModeValues);
      txtID.Text = "{0}".FormatWith(schedule.ID);
      txtScheduleName.Text = schedule.DisplayName;
      cmbType.EditValue = schedule.Type;
      dateStart.EditValue = schedule.StartDate;
      dateEnd.EditValue = schedule.EndDate;
      lueScheduleDefault.EditValue = schedule.ScheduleDefault;
      txtDescription.Text = schedule.Description;
      _isViewFilled = true;
    }

    /// <summary>
    /// Replaces the lookup's data source and selects its first row.
    /// </summary>
    public void FillDefaultScheduleValues(IList<ScheduleModeValue> scheduleModeValues)
    {
      lueScheduleDefault.Properties.DataSource = scheduleModeValues;
      lueScheduleDefault.ItemIndex = 0;
    }

    /// <summary>
    /// Parent must be non-null; each call takes another 50 pixels off its height.
    /// </summary>
    public void PrepareControlsToDefaultValueEditMode()
    {
      cmbType.Enabled = true;
      cmbType.Properties.ReadOnly = false;
      lueScheduleDefault.Enabled = true;
      lueScheduleDefault.Properties.ReadOnly = false;
      itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      itemName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      Parent.Height -= 50;
    }

    private void FillScheduleTypes(IList<BaseScheduleMode> scheduleModes)
    {
      cmbType.AddScheduleModes(scheduleModes);
    }

    private void FillScheduleDefaults(IList<ScheduleModeValue> scheduleModeValues)
    {
      lueScheduleDefault.Properties.DataSource = scheduleModeValues;
    }
    #endregion

    #region Properties

    public string ScheduleName
    {
      get { return txtScheduleName.Text; }
    }

    /// <summary>
    /// A date left at its "[not limited]" null text gives a null EditValue, which is passed to the
    /// helper.
    /// </summary>
    public DateTime? StartDate
    {
      get { return ConversionHelper.AsDateTimeValue(dateStart.EditValue); }
    }

    public DateTime? EndDate
    {
      get { return ConversionHelper.AsDateTimeValue(dateEnd.EditValue); }
    }

    public int ScheduleDefault
    {
      get { return ConversionHelper.AsIntValue(lueScheduleDefault.EditValue); }
    }

    public string Description
    {
      get { return txtDescription.Text; }
    }

    public byte ScheduleType
    {
      get { return ConversionHelper.AsByteValue(cmbType.EditValue); }
    }
    #endregion

    #region Events
    /// <summary>
    /// Both forwarders do nothing while no EventsHandler is set.
    /// </summary>
    public void OnTestCommand()
    {
      if (EventsHandler != null)
        EventsHandler.OnTestCommand();
    }

    public void OnScheduleTypeComboBoxSelectedIndexChanged()
    {
      if (EventsHandler != null)
        EventsHandler.OnScheduleTypeComboBoxSelectedIndexChanged();
    }
    #endregion

    #region

    /// <summary>
    /// Each label setter writes the same text to the visible caption and to the customization form
    /// caption.
    /// </summary>
    public string LabelName
    {
      set { itemName.Text = itemName.CustomizationFormText = value; }
    }

    public string LabelType
    {
      set { itemType.Text = itemType.CustomizationFormText = value; }
    }

    public string LabelStartDate
    {
      set { itemStartDate.Text = itemStartDate.CustomizationFormText = value; }
    }

    public string LabelEndDate
    {
      set { itemEndDate.Text = itemEndDate.CustomizationFormText = value; }
    }

    public string LabelScheduleDefault
    {
      set { itemScheduleDefault.Text = itemScheduleDefault.CustomizationFormText = value; }
    }

    public string LabelDescription
    {
      set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
    }

    public string LabelStartDateNullText
    {
      set { ((RepositoryItemDateEdit) dateStart.Properties).NullText = value; }
    }

    public string LabelEndDateNullText
    {
      set { ((RepositoryItemDateEdit) dateEnd.Properties).NullText = value; }
    }

    public string GroupGeneralText
    {
      set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
    }

    public string GroupAdditionalInformationText
    {
      set { groupAdditionalInformation.Text = groupAdditionalInformation.CustomizationFormText = value; }
    }

    /// <summary>
    /// Column 0 is the "Code" column added in InitializeComponent; the count check skips the write
    /// if the columns were removed.
    /// </summary>
    public string ComboBoxScheduleDefaultColumnCodeCaption
    {
      set
      {
        if (lueScheduleDefault.Properties.Columns.Count > 0)
        {
          lueScheduleDefault.Properties.Columns[0].Caption = value;
        }
      }
    }

    /// <summary>
    /// Column 1 is the "Name" column, so at least two columns must exist.
    /// </summary>
    public string ComboBoxScheduleDefaultColumnNameCaption
    {
      set
      {
        if (lueScheduleDefault.Properties.Columns.Count > 1)
        {
          lueScheduleDefault.Properties.Columns[1].Caption = value;
        }
      }
    }
    #endregion
  }
}
