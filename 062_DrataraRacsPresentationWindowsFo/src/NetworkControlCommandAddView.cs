/*
 * A DevExpress input view for adding a network control command. The user picks a control command
 * and a function from two lookup editors and sets four check boxes, and the properties read those
 * choices back out. Changes in the lookups are forwarded to EventsHandler through
 * OnControlCommandChanged and OnFunctionChanged. While any of the three authorization check boxes
 * is checked, the authentication box is kept checked and locked. The Label and Group setters
 * replace the designer's default captions.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Base;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Presentation.Utils;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// A view used for entering all the data required to add a new NetworkControl command.
	/// </summary>
	public partial class NetworkControlCommandAddView : AddView, INetworkControlCommandAddView
	{
		/// <summary>
		/// SetCommandState matches this command code and drives the OK button itself instead of
		/// passing it to the base view.
		/// </summary>
		private const int TestCommandCode = 1146;

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="NetworkControlCommandAddView"/> class.
		/// </summary>
		public NetworkControlCommandAddView()
		{
			// This must run first because it creates the check boxes and lookups subscribed below.
			// The control command lookup's EditValueChanged handler is already wired inside
			// InitializeComponent.
			InitializeComponent();
			chkAuthorizationRequired.CheckedChanged += new EventHandler(CheckAuthorizationRequiredCheckedChanged);
			chkCheckAutorisationForRequestedAction.CheckedChanged += new EventHandler(CheckCheckAutorisationForRequestedActionCheckedChanged);
			chkCheckAutorisationForTheControlledObject.CheckedChanged += new EventHandler(CheckCheckAutorisationForTheControlledObjectCheckedChanged);
			lueFunction.EditValueChanged += LueFunctionEditValueChanged;
		}
		#endregion

		#region Event Handlers
		private void LueFunctionEditValueChanged(object sender, EventArgs e)
		{
			OnFunctionChanged();
		}

		private void LueControlCommandEditValueChanged(object sender, EventArgs e)
		{
			OnControlCommandChanged();
		}

		private void CheckCheckAutorisationForTheControlledObjectCheckedChanged(object sender, System.EventArgs e)
		{
			SetCheckedControlStates();
		}

		private void CheckCheckAutorisationForRequestedActionCheckedChanged(object sender, System.EventArgs e)
		{
			SetCheckedControlStates();
		}

		private void CheckAuthorizationRequiredCheckedChanged(object sender, System.EventArgs e)
		{
			SetCheckedControlStates();
		}
		#endregion

		#region Setting States
		/// <summary>
		/// While any authorization option is checked, authentication is forced on and disabled.
		/// Example: checking authorization sets authentication to true and locks it. Unchecking it
		/// again only re-enables authentication, which stays checked until the user clears it.
		/// </summary>
		private void SetCheckedControlStates()
		{
			if (IsAuthorizationOptionChecked())
			{
				chkAuthenticationRequired.Checked = true;
				chkAuthenticationRequired.Enabled = false;
			}
			else
			{
				chkAuthenticationRequired.Enabled = true;
			}
		}

		private bool IsAuthorizationOptionChecked()
		{
			return chkAuthorizationRequired.Checked
			       || chkCheckAutorisationForRequestedAction.Checked
			       || chkCheckAutorisationForTheControlledObject.Checked;
		}
		#endregion

		#region Overrided methods

		/// <summary>
		/// For the test command, OK is enabled according to IsEnabled and hidden only for
		/// CommandState.Invisible. Commands with code 1 change nothing, and every other code goes
		/// to the base view.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case TestCommandCode:
					btnOK.Enabled = IsEnabled(commandState);
					btnOK.Visible = commandState != CommandState.Invisible;
					break;
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Authentication is cleared last. Each option unchecked above fires
		/// SetCheckedControlStates, which would re-check authentication while another option was
		/// still checked.
		/// </summary>
		public override void ClearControls()
		{
			lueControlCommand.EditValue = null;
			lueFunction.EditValue = null;
			chkAuthorizationRequired.Checked = false;
			chkCheckAutorisationForRequestedAction.Checked = false;
			chkCheckAutorisationForTheControlledObject.Checked = false;
			chkAuthenticationRequired.Checked = false;
		}

		/// <summary>
		/// Only the two lookups are passed for error display; the check boxes get no error markers.
		/// </summary>
		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			ShowErrors(validationResult, lueControlCommand, lueFunction);
		}
		#endregion

		#region INetworkControlCommandAddView implementation
		/// <summary>
		/// This hides the base property with the specific events type. The cast throws if the base
		/// holds a handler of another type.
		/// </summary>
		public new INetworkControlCommandAddViewEvents EventsHandler
		{
			get
			{
				return (INetworkControlCommandAddViewEvents)base.EventsHandler;
			}
			set
			{
				base.EventsHandler = value;
			}
		}

		public void FillControlCommands(IList<ControlCommand> controlCommands)
		{
			lueControlCommand.Properties.DataSource = controlCommands;
		}

		public void FillFunctions(IList<Function> functions)
		{
			lueFunction.Properties.DataSource = functions;
		}

		public void SetFunction(int? functionID)
		{
			lueFunction.EditValue = functionID;
		}

		/// <summary>
		/// The lookup's ValueMember is "ID", so EditValue holds the selected command's ID.
		/// </summary>
		public int ControlCommandID
		{
			get
			{
				return ConversionHelper.AsIntValue(lueControlCommand.EditValue);
			}
		}

		/// <summary>
		/// The lookup's ValueMember is "Code", so this returns the function's code, the same value
		/// SetFunction expects.
		/// </summary>
		public int FunctionCode
		{
			get
			{
				return ConversionHelper.AsIntValue(lueFunction.EditValue);
			}
		}

		public bool AuthorizationRequired
		{
			get
			{
				return chkAuthorizationRequired.Checked;
			}
		}

		public bool AuthenticationRequired
		{
			get
			{
				return chkAuthenticationRequired.Checked;
			}
		}

		public bool CheckAutorisationForRequestedAction
		{
			get
			{
				return chkCheckAutorisationForRequestedAction.Checked;
			}
		}

		public bool CheckAutorisationForTheControlledObject
		{
			get
			{
				return chkCheckAutorisationForTheControlledObject.Checked;
			}
		}

		/// <summary>
		/// Authentication is re-enabled only when no authorization option is checked, so the lock
		/// from SetCheckedControlStates holds.
		/// </summary>
		public void EnableAuthorizationSettings()
		{
			if (!IsAuthorizationOptionChecked())
				chkAuthenticationRequired.Enabled = true;

			chkAuthorizationRequired.Enabled = true;
			chkCheckAutorisationForRequestedAction.Enabled = true;
			chkCheckAutorisationForTheControlledObject.Enabled = true;
		}

		/// <summary>
		/// Everything is unchecked before anything is disabled, and authentication is unchecked
		/// last. Each uncheck runs SetCheckedControlStates, which may re-check or re-enable
		/// authentication.
		/// </summary>
		public void DisableAuthorizationSettings()
		{
			chkCheckAutorisationForRequestedAction.Checked = false;
			chkCheckAutorisationForTheControlledObject.Checked = false;
			chkAuthorizationRequired.Checked = false;
			chkAuthenticationRequired.Checked = false;

			chkCheckAutorisationForRequestedAction.Enabled = false;
			chkCheckAutorisationForTheControlledObject.Enabled = false;
			chkAuthorizationRequired.Enabled = false;
			chkAuthenticationRequired.Enabled = false;
		}

		public void OnTestCommand()
		{
			EventsHandler.OnTestCommand();
		}

		public void OnControlCommandChanged()
		{
			EventsHandler.OnControlCommandChanged();
		}

		public void OnFunctionChanged()
		{
			EventsHandler.OnFunctionChanged();
		}
		#endregion

		#region INetworkControlCommandAddViewLocalizableElements implementation
		public string LabelControlCommandNumber
		{
			set
			{
				// The chained assignment puts the same text on the visible label and on the layout
				// customization form.
				itemControlCommandNumber.Text = itemControlCommandNumber.CustomizationFormText = value;
			}
		}

		public string LabelControlCommandFunction
		{
			set
			{
				itemControlCommandFunction.Text = itemControlCommandFunction.CustomizationFormText = value;
			}
		}

		/// <summary>
		/// This text shows whenever the lookup's EditValue is null, for example after
		/// ClearControls.
		/// </summary>
		public string EmptyControlCommandText
		{
			set
			{
				lueControlCommand.Properties.NullText = value;
			}
		}

		public string EmptyFunctionText
		{
			set
			{
				lueFunction.Properties.NullText = value;
			}
		}

		/// <summary>
		/// The value is only stored; no control in this view shows it.
		/// </summary>
		public string LabelCheckRaiseEvents
		{
			get;
			set;
		}
		public string LabelCheckAuthorizationForAccessPoint
		{
			set
			{
				itemAuthorizationRequired.Text = itemAuthorizationRequired.CustomizationFormText = value;
			}
		}

		public string LabelAuthenticationRequired
		{
			set
			{
				itemAuthenticationRequired.Text = itemAuthenticationRequired.CustomizationFormText = value;
			}
		}
		public string LabelCheckAuthorizationForFunctionParameter
		{
			set
			{
				itemCheckAutorisationForRequestedAction.Text = 
					itemCheckAutorisationForRequestedAction.CustomizationFormText = value;
			}
		}
		public string LabelCheckAuthorizationForObject
		{
			set
			{
				itemCheckAutorisationForTheControlledObject.Text =
					itemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
			}
		}
		public string GroupGeneralSettingsText
		{
			set
			{
				layoutGeneralSettings.Text = layoutGeneralSettings.CustomizationFormText = value;
			}
		}
		public string GroupAdditionalSettingsText
		{
			set
			{
				layoutAdditionalSettings.Text = layoutAdditionalSettings.CustomizationFormText = value;
			}
		}

		/// <summary>
		/// Only stored, and readable only inside this class, where nothing reads it.
		/// </summary>
		public string GroupParameterText
		{
			private get; set;
		}
		/// <summary>
		/// Column 1 is the "Name" column added in InitializeComponent. The count check skips the
		/// caption when that column is absent.
		/// </summary>
		public string ComboBoxControlCommandColumnNameCaption
		{
			set
			{
				if (lueControlCommand.Properties.Columns.Count > 1)
					lueControlCommand.Properties.Columns[1].Caption = value;
			}
		}

		/// <summary>
		/// These three values are only stored; no control here uses them.
		/// </summary>
		public string ComboBoxControlCommandColumnUsageLimitCaption { get; set; }

		public string ComboBoxParameterNullText { get; set; }

		public string LabelLogicFunction { get; set; }
		public string ComboBoxFunctionColumnNameCaption
		{
			set
			{
				if (lueFunction.Properties.Columns.Count > 1)
					lueFunction.Properties.Columns[1].Caption = value;
			}
		}
		/// <summary>
		/// Column 0 is the "Code" column of the function lookup.
		/// </summary>
		public string ComboBoxFunctionColumnCodeCaption
		{
			set
			{
				if (lueFunction.Properties.Columns.Count > 0)
					lueFunction.Properties.Columns[0].Caption = value;
			}
		}
		#endregion
	}
}
