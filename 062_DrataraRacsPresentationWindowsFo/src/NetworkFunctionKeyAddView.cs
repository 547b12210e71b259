/*
 * Edit form for adding a function key assignment: two look-up lists pick the key and its function,
 * and four check boxes set the authentication and authorization options. The presenter behind
 * EventsHandler fills the lists, sets every caption through the write-only properties and reads
 * the user's choices back through the getters. Selection changes are forwarded to the presenter:
 * the key list's handler is wired in InitializeComponent, the function list's in the constructor.
 * A local rule ties the check boxes together, so any checked authorization option forces
 * Authentication Required on and locks it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class NetworkFunctionKeyAddView : AddView, INetworkFunctionKeyAddView
	{
		/// <summary>
		/// InitializeComponent creates the check boxes and look-ups, so it must run before any of
		/// the subscriptions below.
		/// </summary>
		public NetworkFunctionKeyAddView()
		{
			InitializeComponent();

			checkAuthorizationRequired.CheckedChanged += CheckAuthorizationRequiredCheckedChanged;
			checkCheckAutorisationForRequestedAction.CheckedChanged +=
				CheckCheckAutorisationForRequestedActionCheckedChanged;
			checkCheckAutorisationForTheControlledObject.CheckedChanged +=
				CheckCheckAutorisationForTheControlledObjectCheckedChanged;
			lueFunction.EditValueChanged += LueFunctionEditValueChanged;
		}

        void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

		void LueFunctionKeyEditValueChanged(object sender, EventArgs e)
		{
			OnFunctionKeyChanged();
		}

		private void CheckCheckAutorisationForTheControlledObjectCheckedChanged(object sender, EventArgs e)
		{
			SetCheckedControlStates();
		}

		private void CheckCheckAutorisationForRequestedActionCheckedChanged(object sender, EventArgs e)
		{
			SetCheckedControlStates();
		}

		private void CheckAuthorizationRequiredCheckedChanged(object sender, EventArgs e)
		{
			SetCheckedControlStates();
		}

		/// <summary>
		/// Runs after each of the three authorization boxes changes. For example, checking
		/// Authorization Required sets Authentication Required to true and disables it. Unchecking
		/// all three re-enables it but leaves it checked, so the user has to clear it by hand.
		/// </summary>
		private void SetCheckedControlStates()
		{
			if (IsAuthorizationOptionChecked())
			{
				checkAuthenticationRequired.Checked = true;
				checkAuthenticationRequired.Enabled = false;
			}
			else
			{
				checkAuthenticationRequired.Enabled = true;
			}
		}

		/// <summary>
		/// True if at least one of the three authorization options is checked; Authentication
		/// Required itself does not count.
		/// </summary>
		private bool IsAuthorizationOptionChecked()
		{
			return checkAuthorizationRequired.Checked ||
				   checkCheckAutorisationForRequestedAction.Checked ||
				   checkCheckAutorisationForTheControlledObject.Checked;
		}

		#region IViewCommandTarget Members

		/// <summary>
		/// The test command drives the OK button: its state sets Enabled through the base IsEnabled
		/// helper, and only CommandState.Invisible hides it. The exit command is swallowed here and
		/// never reaches the base class. Every other command goes to the base handling.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case CommandAlias.ToolBar_FunctionKeyAssign_Test:
					btnOK.Enabled = IsEnabled(commandState);
					btnOK.Visible = commandState != CommandState.Invisible;
					break;
				case CommandAlias.MainMenu_File_Exit:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		#endregion

		/// <summary>
		/// Clearing the look-ups fires their EditValueChanged handlers, so the presenter gets both
		/// change events. The three authorization boxes are cleared before Authentication Required,
		/// so it ends unchecked and enabled. The other boxes keep their current Enabled state.
		/// </summary>
		public override void ClearControls()
		{
			lueFunctionKey.EditValue = null;
			lueFunction.EditValue = null;
			checkAuthorizationRequired.Checked = false;
			checkCheckAutorisationForRequestedAction.Checked = false;
			checkCheckAutorisationForTheControlledObject.Checked = false;
			checkAuthenticationRequired.Checked = false;
		}

		/// <summary>
		/// Only the two look-ups are passed to ShowErrors, so validation errors are never marked on
		/// the check boxes.
		/// </summary>
		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			ShowErrors(validationResult, new Control[] { lueFunctionKey, lueFunction });
		}

		#region INetworkFunctionKeyAddView Members

		/// <summary>
		/// Hides the base property with a typed view of the same object. The getter's cast throws
		/// InvalidCastException if the base handler does not implement
		/// INetworkFunctionKeyAddViewEvents.
		/// </summary>
		public new INetworkFunctionKeyAddViewEvents EventsHandler
		{
			get { return (INetworkFunctionKeyAddViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillFunctionKeys(IList<FunctionKey> functionKeys)
		{
			lueFunctionKey.Properties.DataSource = functionKeys;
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
		/// Both IDs come from the look-ups' EditValue, which holds the ValueMember column set in
		/// the designer: ID for keys and Code for functions.
		/// </summary>
		public int FunctionKeyID
		{
			get { return lueFunctionKey.EditValue.AsIntValue(); }
		}

		public int FunctionCode
		{
			get { return lueFunction.EditValue.AsIntValue(); }
		}

		public bool AuthorizationRequired
		{
			get { return checkAuthorizationRequired.Checked; }
		}

		public bool AuthenticationRequired
		{
			get { return checkAuthenticationRequired.Checked; }
		}

		public bool CheckAutorisationForRequestedAction
		{
			get { return checkCheckAutorisationForRequestedAction.Checked; }
		}

		public bool CheckAutorisationForTheControlledObject
		{
			get { return checkCheckAutorisationForTheControlledObject.Checked; }
		}

		/// <summary>
		/// Authentication Required is unlocked only when no authorization option is checked, which
		/// keeps the rule enforced by SetCheckedControlStates.
		/// </summary>
		public void EnableAuthorizationSettings()
		{
			if (!IsAuthorizationOptionChecked()) checkAuthenticationRequired.Enabled = true;
			checkAuthorizationRequired.Enabled = true;
			checkCheckAutorisationForRequestedAction.Enabled = true;
			checkCheckAutorisationForTheControlledObject.Enabled = true;
		}

		/// <summary>
		/// The boxes are unchecked before they are disabled because each uncheck runs
		/// SetCheckedControlStates. When the last authorization option clears, that method
		/// re-enables Authentication Required, so the disable steps must come last for it to stay
		/// disabled.
		/// </summary>
		public void DisableAuthorizationSettings()
		{
            checkCheckAutorisationForRequestedAction.Checked = false;
            checkCheckAutorisationForTheControlledObject.Checked = false;
            checkAuthorizationRequired.Checked = false;
            checkAuthenticationRequired.Checked = false;
            checkCheckAutorisationForRequestedAction.Enabled = false;
			checkCheckAutorisationForTheControlledObject.Enabled = false;
			checkAuthorizationRequired.Enabled = false;
			checkAuthenticationRequired.Enabled = false;
		}


		/// <summary>
		/// Forwards the test request to the presenter; SetCommandState, not this method, governs
		/// the OK button.
		/// </summary>
		public void OnTestCommand()
		{
			EventsHandler.OnTestCommand();
		}

		public void OnFunctionKeyChanged()
		{
			EventsHandler.OnFunctionKeyChanged();
		}

        public void OnFunctionChanged() {
            EventsHandler.OnFunctionChanged();
        }

		/// <summary>
		/// Each label setter writes both the item text shown on the form and the customization form
		/// text, so the two always match.
		/// </summary>
		public string LabelFunctionKeyNumber
		{
			set { itemFunctionKeyNumber.Text = itemFunctionKeyNumber.CustomizationFormText = value; }
		}

		public string LabelFunctionKeyFunction
		{
			set { itemFunctionKeyFunction.Text = itemFunctionKeyFunction.CustomizationFormText = value; }
		}

        public string LabelCheckRaiseEvents { get; set; }

        public string EmptyFunctionKeyText
        {
            set { lueFunctionKey.Properties.NullText = value; }
        }

        public string EmptyFunctionText
        {
            set { lueFunction.Properties.NullText = value; }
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
			set { itemAuthenticationRequired.Text = itemAuthenticationRequired.CustomizationFormText = value; }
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
			set { layoutGeneralSettings.Text = layoutGeneralSettings.CustomizationFormText = value; }
		}

		public string GroupAdditionalSettingsText
		{
			set { layoutAdditionalSettings.Text = layoutAdditionalSettings.CustomizationFormText = value; }
		}

        public string GroupParameterText { private get; set; }

		/// <summary>
		/// The setter is guarded by the column count because a missing column would make the
		/// indexer throw. Column 1 is the Name column in both look-ups.
		/// </summary>
		public string ComboBoxFunctionKeyColumnNameCaption
		{
			set { if (lueFunctionKey.Properties.Columns.Count > 1) lueFunctionKey.Properties.Columns[1].Caption = value; }
		}

		public string ComboBoxFunctionColumnNameCaption
		{
			set { if (lueFunction.Properties.Columns.Count > 1) lueFunction.Properties.Columns[1].Caption = value; }
		}

		/// <summary>
		/// Column 0 of the function list is the Code column; the key list's ID column has no
		/// caption setter here.
		/// </summary>
		public string ComboBoxFunctionColumnCodeCaption
		{
			set { if (lueFunction.Properties.Columns.Count > 0) lueFunction.Properties.Columns[0].Caption = value; }
		}

		/// <summary>
		/// Captions of the usage limit, parameter, schedule, belongs-to, object grid and look-up buttons, which this view
		/// does not show: the values are discarded.
		/// </summary>
		public string ComboBoxFunctionKeyColumnUsageLimitCaption { set { } }
		public string ComboBoxParameterNullText { set { } }
		public string LabelLogicFunction { set { } }
		public string ComboBoxActivityScheduleNullText { set { } }
		public string ComboBoxBelongsToNullText { set { } }
		public string ComboBoxBelongsToColumnNameCaption { set { } }
		public string ComboBoxActivityScheduleColumnNameCaption { set { } }
		public string LabelActivitySchedule { set { } }
		public string LabelBelongsTo { set { } }
		public string GroupFunctionKeySettingsText { set { } }
		public string GridColumnDescriptionCaption { set { } }
		public string GridColumnDeviceCaption { set { } }
		public string GridColumnObjectTypeCaption { set { } }
		public string GridColumnRsAddressCaption { set { } }
		public string GridColumnCommentCaption { set { } }
		public string LueClearButtonText { set { } }
		public string LueEditButtonTooltipTitleText { set { } }
		public string LueEditButtonToolTipDesc { set { } }

		#endregion
	}
}
