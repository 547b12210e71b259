/*
 * Backs a dialog for adding a control command to an access point by wrapping one embedded
 * ObjectAssignedFunctionControl, which holds the command, function and parameter lookups and the
 * authorization check boxes. Calls from the events handler to fill lists, select items or toggle
 * settings are passed straight to that control, and the getter properties read the user's choices
 * back from it. Changes and button clicks in the lookups are turned into calls on the events
 * handler, which can then call back into the Fill, Enable and Disable methods. The string setters
 * push caption text into the embedded control's layout items, groups and lookup columns.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Commands;
using ControlCommand = Dratara.Racs.Domain.MainModule.Entities.ControlCommand;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class AccessPointControlCommandAddView : AddView, IAccessPointControlCommandAddView
	{
		private readonly BindingList<ControlCommand> _controlCommands = new BindingList<ControlCommand>();

		/// <summary>
		/// The handlers are attached after InitializeComponent because the embedded control and its
		/// lookups only exist once it has run.
		/// </summary>
		public AccessPointControlCommandAddView()
		{
			InitializeComponent();
			_objectAssignedFunctionControl.LueFunction.EditValueChanged +=
				LueFunctionEditValueChanged;
			_objectAssignedFunctionControl.LueAssignedObject.EditValueChanged +=
				LueAssignedObjectEditValueChanged;
			_objectAssignedFunctionControl.LueAssignedObject.ButtonClick +=
				LueAssignedObjectButtonClick;
		}

		protected override void OnViewLoad()
		{
			base.OnViewLoad();
			// The base load runs first, and then the embedded control's own layout control is
			// passed to the base view's group-state matching, since its groups are not part of
			// this view's layout.
			MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
		}

		void LueFunctionEditValueChanged(object sender, EventArgs e)
		{
			OnFunctionChanged();
		}

		/// <summary>
		/// The handler is notified first, and then the edit button is refreshed so that it matches
		/// the new selection.
		/// </summary>
		void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
		{
			OnControlCommandChanged();
			SetControlCommandEditButtonEnablement();
		}

		private void SetControlCommandEditButtonEnablement()
		{
			// Button index 2 is the edit button, as the click switch below shows. It is enabled
			// only while a command is selected, so an empty selection disables it. The lookup must
			// have at least three buttons, or this indexer throws.
			_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled =
				            _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
		}

		private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Index 1 opens the add view and index 2 opens the edit view. Any other index,
			// including 0, does nothing here.
			switch (e.Button.Index)
			{
				case 1:
					OnShowControlCommandAddView();
					break;
				case 2:
					OnShowControlCommandEditView();
					break;
			}
		}
		
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Code 1 is absorbed: it is neither handled nor passed to the base. Code 1146 drives
			// the OK button. Every other code falls through to the base.
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 1146:
					btnOK.Enabled = IsEnabled(commandState);
					// Visibility and enablement are separate. A state that IsEnabled rejects but
					// that is not NotAvailable leaves OK visible but greyed, and only NotAvailable
					// hides it.
					btnOK.Visible = commandState != CommandState.NotAvailable;
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override void ClearControls()
		{
			// The base is not called, so clearing touches only the embedded control's fields.
			_objectAssignedFunctionControl.ClearControls();
		}

		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// The validation result is spread over the three lookups. The base ShowErrors decides
			// which message goes to which editor.
			ShowErrors(validationResult, _objectAssignedFunctionControl.LueAssignedObject,
				_objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueParameter);
		}

		public IAccessPointControlCommandAddViewEvents EventsHandler
		{
			// The base handler is cast on each read, so a handler of another type set through the
			// base throws here. A null handler stays null, which the On methods below rely on.
			get { return (IAccessPointControlCommandAddViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value;
			}
		}

		public void FillControlCommands(List<ControlCommand> controlCommands)
		{
			// Each command is cast to ILogicDeviceObject because the embedded control works on
			// that interface. In the designer it is set to the ControlCommand object type. A null
			// list throws before anything is filled.
			_objectAssignedFunctionControl.FillAssignedObjects(
				controlCommands.ConvertAll(i => (ILogicDeviceObject) i).ToList());
		}

		public void FillFunctions(List<Function> functions)
		{
			_objectAssignedFunctionControl.FillFunctions(functions);
		}

		public bool RaiseEvents
		{
			get { return _objectAssignedFunctionControl.RaiseEvents; }
		}

		public void SetFunction(int? functionID)
		{
			_objectAssignedFunctionControl.SetFunction(functionID);
		}

		public void SetControlCommandName(int ControlCommandId, string ControlCommandName)
		{
			_objectAssignedFunctionControl.SetAssignedObjectName(ControlCommandId, ControlCommandName);
		}

		public void AddControlCommandAndSelectIt(ControlCommand ControlCommand)
		{
			_objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(ControlCommand);
		}

		public int ControlCommandID
		{
			get { return _objectAssignedFunctionControl.AssignedObjectID; }
		}
		
		public int FunctionCode
		{
			get { return _objectAssignedFunctionControl.FunctionCode; }
		}

		public bool AuthenticationRequired
		{
			get { return _objectAssignedFunctionControl.AuthenticationRequired; }
		}

		public bool AuthorizationRequired
		{
			get { return _objectAssignedFunctionControl.AuthorizationRequired; }
		}

		public bool CheckAutorisationForRequestedAction
		{
			get { return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction; }
		}

		public bool CheckAutorisationForTheControlledObject
		{
			get { return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject; }
		}

		public int? ParameterValue
		{
			get { return _objectAssignedFunctionControl.ParameterValue; }
		}

		public byte GetLogicFunction
		{
			// The value is computed by the embedded control on every read, not cached.
			get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
		}

		public void EnableAuthorizationSettings()
		{
			_objectAssignedFunctionControl.EnableAuthorizationSettings();
		}

		public void DisableAuthorizationSettings()
		{
			_objectAssignedFunctionControl.DisableAuthorizationSettings();
		}

		public void EnableAuthenticationCheckBox()
		{
			_objectAssignedFunctionControl.EnableAuthenticationCheckBox();
		}

		public void DisableAndCheckAuthenticationCheckBox()
		{
			_objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();
		}

		public void FillParameterValues(IEnumerable<ParameterValue> values)
		{
			_objectAssignedFunctionControl.FillParameterValues(values);
		}

		public void ClearAndDisableParameterSettings()
		{
			_objectAssignedFunctionControl.ClearAndDisableParameterSettings();
		}

		public void EnableParameterSettings()
		{
			_objectAssignedFunctionControl.EnableParameterSettings();
		}

		public void SetParameterLabel(string labelText)
		{
			_objectAssignedFunctionControl.SetParameterLabel(labelText);
		}

		public void DisableAddControlCommandButton()
		{
			// The add button is switched off with false. This view has no matching method to turn
			// it back on.
			_objectAssignedFunctionControl.EnableLueAssignedObjectAddButton(false);
		}

		public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
		{
			_objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
		}

		public void OnTestCommand()
		{
			// With no events handler attached, the null-conditional call drops the notification
			// silently. The same holds for the other On methods.
			EventsHandler?.OnTestCommand();
		}

		public void OnControlCommandChanged()
		{
			EventsHandler?.OnControlCommandChanged();
		}

		public void OnFunctionChanged()
		{
			EventsHandler?.OnFunctionChanged();
		}

		public void OnShowControlCommandAddView()
		{
			EventsHandler?.OnShowControlCommandAddView();
		}

		public void OnShowControlCommandEditView()
		{
			EventsHandler?.OnShowControlCommandEditView();
		}

		public string LabelControlCommandNumber
		{
			// The chained assignment gives the item's Text and its CustomizationFormText the same
			// caption.
			set { _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }
		}

		public string LabelControlCommandFunction
		{
			set { _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
		}

		public string EmptyControlCommandText
		{
			set { _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value; }
		}

		public string EmptyFunctionText
		{
			set { _objectAssignedFunctionControl.LueFunction.Properties.NullText = value; }
		}

		public string LabelCheckRaiseEvents
		{
			set { _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value; }
		}

		public string LabelAuthenticationRequired
		{
			set { _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value; }
		}

		public string LabelCheckAuthorizationForAccessPoint
		{
			set { _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value; }
		}

		public string LabelCheckAuthorizationForFunctionParameter
		{
			set { _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
		}

		public string LabelCheckAuthorizationForObject
		{
			set { _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }
		}

		public string GroupGeneralSettingsText
		{
			set { _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
		}

		public string GroupAdditionalSettingsText
		{
			set { _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
		}

		public string GroupParameterText { private get; set; }

		public string ComboBoxControlCommandColumnNameCaption
		{
			set
			{
				// The caption goes to column 1 only when that column exists. For a lookup with a
				// single column, the value is dropped without error.
				if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
				{
					_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
				}
			}
		}

		public string ComboBoxFunctionColumnNameCaption
		{
			set
			{
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
				{
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
				}
			}
		}

		public string ComboBoxControlCommandColumnUsageLimitCaption
		{
			set
			{
				// Unlike the other caption setters, this one has no count check. It looks the
				// column up by name and relies on a column called ObjectUsageLimitIndicator being
				// defined on the lookup.
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption =
					value;
			}
		}

		public string ComboBoxFunctionColumnCodeCaption
		{
			set
			{
				// Column 0 holds the function code caption. The guard skips the assignment when
				// the lookup has no columns.
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
				{
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
				}
			}
		}

		public string ComboBoxParameterNullText
		{
			set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
		}

		public string LabelLogicFunction
		{
			// Only Text is set here, so unlike the other labels the customization form keeps its
			// previous text.
			set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
		}
	}
}
