/*
 * Edit form for one access-rights record: it loads an AccessRights entity into its editors and
 * reads the user's current values back through getter-only properties. Schedule and rule lists are
 * passed straight to the embedded rules grid, and Rules reads the grid's list back. Each date
 * editor enables or disables its time editor when its value changes. The activation and expiry
 * values are rebuilt by merging the date part from one editor with the time part from the other.
 * Grid actions are forwarded to EventsHandler, and the label and caption setters let a caller put
 * display text into the layout items and the grid.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Просмотр редактирования прав доступа
	/// </summary>
	public partial class BasicAccessRightsEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView, IBasicAccessRightsEditView
	{
		public BasicAccessRightsEditView()
		{
			// Must run first, since every line below uses controls it creates. The handlers are
			// attached afterwards, so the designer's null date values raise no EditValueChanged
			// here, and the time editors keep their designer state, which is disabled.
			InitializeComponent();
			btnToolTipFunction.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.Tip2);
			btnToolTipFunction.ImageOptions.SvgImageSize = new Size(16, 16);
			accessRightsRulesGridView.ShowScheduleSelectViewButtonClick += AccessRightsRulesGridViewShowScheduleSelectViewButtonClick;
			accessRightsRulesGridView.EnableCustomRowStyle();
			dateEditActivationTime.EditValueChanged += DateEditActivationTimeEditValueChanged;
			dateEditExpiryTime.EditValueChanged += DateEditExpiryTimeEditValueChanged;
		}

		private void AccessRightsRulesGridViewShowScheduleSelectViewButtonClick(object sender, EventArgs e)
		{
			OnShowScheduleSelectViewCommand();
		}

		/// <summary>
		/// An empty date editor disables its time editor, and any date enables it. FillControls
		/// sets the dates, so loading a record also sets these states.
		/// </summary>
		private void DateEditActivationTimeEditValueChanged(object sender, EventArgs e)
		{
			SetActivationTimeState(dateEditActivationTime.EditValue != null);
		}

		private void DateEditExpiryTimeEditValueChanged(object sender, EventArgs e)
		{
			SetExpiryTimeState(dateEditExpiryTime.EditValue != null);
		}

		public void SetActivationTimeState(bool enabled)
		{
			timeEditActivationTime.Enabled = enabled;
		}

		public void SetExpiryTimeState(bool enabled)
		{
			timeEditExpiryTime.Enabled = enabled;
		}

		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			// Command code 1 is dropped without calling the base, so its state is never applied.
			// Code 4 applies the base state and then also locks the ID and the function group.
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 4:
					base.SetCommandState(command, commandState);
					txtID.Properties.ReadOnly = true;
					lueFunctionGroup.Properties.ReadOnly = true;
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override void ClearControls()
		{
			// Only the name, enable flag, function group and description are reset. ID, dates,
			// times and the rules grid keep their values.
			txtName.Text = string.Empty;
			chkEnable.Checked = false;
			lueFunctionGroup.EditValue = null;
			txtDescription.Text = string.Empty;
		}

		public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
		{
			// Only these four editors can be marked with validation errors.
			this.ShowErrors(validationResult, txtName, txtDescription, dateEditActivationTime, dateEditExpiryTime);
		}

		public new IBasicAccessRightsEditViewEvents EventsHandler
		{
			// Hides the base property with a typed view. The cast throws InvalidCastException if
			// the stored handler does not implement IBasicAccessRightsEditViewEvents, while null
			// passes through.
			get { return (IBasicAccessRightsEditViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void SetDefaultValues(AccessRights accessRights)
		{
			// Unlike FillControls, the lookup gets FunctionCode rather than FunctionGroupID, and
			// the ID, dates and times are left alone.
			txtName.Text = accessRights.Name;
			chkEnable.Checked = accessRights.Enable;
			// With no code, the lookup keeps whatever it held before.
			if(accessRights.FunctionCode != null)
			{
				lueFunctionGroup.EditValue = accessRights.FunctionCode.Value;
			}
			txtDescription.Text = accessRights.Description;
		}

		public void FillControls(AccessRights accessRights)
		{
			// A null record leaves every control unchanged.
			if (accessRights != null)
			{
				txtID.Text = "{0}".FormatWith(accessRights.ID);
				txtName.Text = accessRights.Name;
				chkEnable.Checked = accessRights.Enable;

				// A null group ID leaves the previous lookup selection in place.
				if (accessRights.FunctionGroupID != null)
				{
					lueFunctionGroup.EditValue = accessRights.FunctionGroupID.Value;
				}

				// The stored instant is split across two editors. For 14:30 on some day, the date
				// editor gets that day at midnight and the time editor gets 14:30 on DateTime's
				// minimum date. A null value gives an empty date editor and midnight on the
				// minimum date in the time editor.
				dateEditActivationTime.EditValue = accessRights.ActivationTime == null ? (DateTime?)null : accessRights.ActivationTime.Value.Date;
				dateEditExpiryTime.EditValue = accessRights.ExpiryTime == null ? (DateTime?)null : accessRights.ExpiryTime.Value.Date;
				timeEditActivationTime.EditValue = accessRights.ActivationTime == null ? new System.DateTime() : new System.DateTime(accessRights.ActivationTime.Value.TimeOfDay.Ticks);
				timeEditExpiryTime.EditValue = accessRights.ExpiryTime == null ? new System.DateTime() : new System.DateTime(accessRights.ExpiryTime.Value.TimeOfDay.Ticks);

				txtDescription.Text = accessRights.Description;
			}
		}

		public void FillFunctionGroups(IList<FunctionGroup> functionGroups)
		{
			// Keeps the current selection if the new list still contains it, and otherwise selects
			// the first entry. For example, current 5 with IDs {2,5} stays 5, and with IDs {2,3}
			// it becomes 2. With an empty list and no match, the old value is kept against the
			// empty source.
			var currentFunctionGroupId = lueFunctionGroup.EditValue.AsNullableIntValue();
			if (currentFunctionGroupId.HasValue && functionGroups.Any(function => function.ID == currentFunctionGroupId))
			{
				lueFunctionGroup.Properties.DataSource = functionGroups;
			}
			else
			{
				lueFunctionGroup.Properties.DataSource = functionGroups;
				if (functionGroups.Any())
				{
					lueFunctionGroup.EditValue = functionGroups.First().ID;
				}
			}
		}

		public void FillSchedules(IList<Dratara.Domain.Common.Entities.Schedule> schedules)
		{
			accessRightsRulesGridView.FillSchedules(schedules);
		}

		public void FillRules(IList<BasicAccessRightsRule> rules)
		{
			accessRightsRulesGridView.FillRules(rules);
		}

		public void FillFunctionsListForGroup(string title, IEnumerable<string> functions)
		{
			// A fresh tooltip is built on each call, so items from an earlier group are discarded.
			// HTML text is allowed, so the title and items may carry markup.
			btnToolTipFunction.SuperTip = new DevExpress.Utils.SuperToolTip();
			btnToolTipFunction.SuperTip.Items.Clear();
			btnToolTipFunction.SuperTip.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;

			btnToolTipFunction.SuperTip.Items.AddTitle(title);

			// Each string becomes its own tooltip item, in the given order.
			functions.ToList().ForEach(x => btnToolTipFunction.SuperTip.Items.Add(x));
		}

		public string RightsName
		{
			get { return txtName.Text; }
		}

		public bool Enable
		{
			get { return chkEnable.Checked; }
		}

		public int? FunctionGroupId
		{
			get { return lueFunctionGroup.EditValue.AsNullableIntValue(); }
		}

		public DateTime? ActivationTime
		{
			// The date part comes from the date editor and the time of day from the time editor.
			// How a missing date or time is treated is left to DateTimeHelper.MargeDateAndTime.
			get { return DateTimeHelper.MargeDateAndTime(dateEditActivationTime.EditValue.AsDateTimeValue(), timeEditActivationTime.EditValue.AsDateTimeValue()); }
		}

		public DateTime? ExpiryTime
		{
			get { return DateTimeHelper.MargeDateAndTime(dateEditExpiryTime.EditValue.AsDateTimeValue(), timeEditExpiryTime.EditValue.AsDateTimeValue()); }
		}

		public string Description
		{
			get { return txtDescription.Text; }
		}

		public IList<BasicAccessRightsRule> Rules
		{
			get { return accessRightsRulesGridView.Rules; }
		}

		public void SetSelectedCellScheduleValue(int lastSelectedScheduleId)
		{
			accessRightsRulesGridView.SetSelectedCellScheduleValue(lastSelectedScheduleId);
		}

		public void OnTestCommand()
		{
			// Without a handler, the command is ignored.
			if (EventsHandler != null)
			{
				EventsHandler.OnTestCommand();
			}
		}

		public void OnShowScheduleSelectViewCommand()
		{
			if (EventsHandler != null)
			{
				EventsHandler.OnShowScheduleSelectViewCommand();
			}
		}

		public string LabelName
		{
			// Both the visible caption and the customization text are set; the activation and
			// expiry labels below set only the caption.
			set { itemName.Text = itemName.CustomizationFormText = value; }
		}

		public string LabelEnable
		{
			set { itemEnable.Text = itemEnable.CustomizationFormText = value; }
		}

		public string LabelType
		{
			set { itemFunction.Text = itemFunction.CustomizationFormText = value; }
		}

		public string LabelDescription
		{
			set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
		}

		public string LabelActivationTime
		{
			set { itemActivationTime.Text = value; }
		}

		public string LabelExpiryTime
		{
			set { itemExpiryTime.Text = value; }
		}

		public string LabelActivationTimeNullText
		{
			// This text is shown while the date editor is empty.
			set { dateEditActivationTime.Properties.NullText = value; }
		}

		public string LabelExpiryTimeNullText
		{
			set { dateEditExpiryTime.Properties.NullText = value; }
		}

		public string GroupGeneralText
		{
			set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
		}
		
		public string GroupAllowedObjectsText
		{
			set { groupRules.Text = groupRules.CustomizationFormText = value; }
		}

		public string ButtonSelectAllText
		{
			set { accessRightsRulesGridView.ButtonSelectAllText = value; }
		}

		public string ButtonUnselectAllText
		{
			set { accessRightsRulesGridView.ButtonUnselectAllText = value; }
		}

		public string GridColumnObjectNameCaption
		{
			set { accessRightsRulesGridView.GridColumnObjectNameCaption = value; }
		}

		public string GridColumnScheduleCaption
		{
			set { accessRightsRulesGridView.GridColumnScheduleCaption = value; }
		}

		public string ComboBoxScheduleNameColumnCaption
		{
			set { accessRightsRulesGridView.ComboBoxScheduleNameColumnCaption = value; }
		}

		public string ComboBoxScheduleNullText
		{
			set { accessRightsRulesGridView.ComboBoxScheduleNullText = value; }
		}

		public string ToolTipSelectScheduleText
		{
			set { accessRightsRulesGridView.ToolTipSelectScheduleText = value; }
		}
	}
}
