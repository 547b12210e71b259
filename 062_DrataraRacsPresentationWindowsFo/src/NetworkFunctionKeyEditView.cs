/*
 * Edits a network function key: two look-up editors pick the function key (by ID) and the function
 * (by code), and four check boxes hold the authentication and authorization flags. Changes in
 * either look-up go straight to the presenter through EventsHandler. The check boxes keep one
 * rule: while any of the three authorization options is checked, authentication is forced on and
 * locked. The presenter supplies data sources, stored values and captions through this view's
 * setters and fill methods, then reads the edited values back through its read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class NetworkFunctionKeyEditView : EditView, INetworkFunctionKeyEditView
	{
		public NetworkFunctionKeyEditView()
		{
			// The designer code already subscribes the function-key look-up's EditValueChanged.
			// The remaining handlers are wired here, after the controls exist.
			InitializeComponent();

			checkAuthorizationRequired.CheckedChanged += CheckAuthorizationRequiredCheckedChanged;
			// The authentication check box has no handler, so toggling it never changes the other
			// boxes.
			checkCheckAutorisationForRequestedAction.CheckedChanged += CheckCheckAutorisationForRequestedActionCheckedChanged;
			checkCheckAutorisationForTheControlledObject.CheckedChanged += CheckCheckAutorisationForTheControlledObjectCheckedChanged;

			lueFunction.EditValueChanged += LueFunctionEditValueChanged;
		}

		#region Event handlers
		private void LueFunctionEditValueChanged(object sender, EventArgs e)
		{
			OnFunctionChanged();
		}

		private void LueFunctionKeyEditValueChanged(object sender, EventArgs e)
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
		/// Called after each change to an authorization box. If any option is checked,
		/// authentication becomes checked and disabled. Otherwise it is only re-enabled and keeps
		/// its current tick. For example, checking the access-point option and then unchecking it
		/// leaves authentication checked but editable again.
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

		private bool IsAuthorizationOptionChecked()
		{
			return checkAuthorizationRequired.Checked == true
					|| checkCheckAutorisationForRequestedAction.Checked == true
					|| checkCheckAutorisationForTheControlledObject.Checked == true;
		}
		#endregion

		#region INetworkFunctionKeyEditView members
		/// <summary>
		/// Command code 1041 drives the OK button. It is enabled according to IsEnabled and is
		/// hidden only when the state is Disabled. Code 1 is ignored, and every other code goes to
		/// the base view.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1041:
					btnOK.Enabled = IsEnabled(commandState);
					btnOK.Visible = commandState != CommandState.Disabled;

					break;
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);

					break;
			}
		}

		/// <summary>
		/// When an authorization box really changes to unchecked, its handler runs
		/// SetCheckedControlStates. The last such change re-enables the authentication box, so it
		/// is not left locked from an earlier state.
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

		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Only these two look-ups are passed to the base error display.
			ShowErrors(validationResult, new Control[]
			                             	{
			                             		lueFunctionKey,
			                             		lueFunction
			                             	});
		}

		/// <summary>
		/// The cast throws InvalidCastException if the stored handler does not implement
		/// INetworkFunctionKeyEditViewEvents.
		/// </summary>
		public new INetworkFunctionKeyEditViewEvents EventsHandler
		{
			get { return (INetworkFunctionKeyEditViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		/// <summary>
		/// Setting the look-up values raises their EditValueChanged, which notifies the presenter.
		/// Authentication is written before the authorization flags. If a stored authorization flag
		/// is true, its handler then forces authentication to checked, whatever value was stored
		/// for it.
		/// </summary>
		public void FillControls(NetworkFunctionKey networkFunctionKey)
		{
            lueFunctionKey.EditValue = networkFunctionKey.FunctionKeyID;
            lueFunction.EditValue = networkFunctionKey.FunctionCode;
			checkAuthenticationRequired.Checked = networkFunctionKey.AuthenticationRequired;
			checkAuthorizationRequired.Checked = networkFunctionKey.CheckAuthorizationForAccessPoint;
			checkCheckAutorisationForRequestedAction.Checked = networkFunctionKey.CheckAuthorizationForFunctionParameter;
			checkCheckAutorisationForTheControlledObject.Checked = networkFunctionKey.CheckAuthorizationForObject;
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
        /// The value is read from the look-up's current EditValue, which is the selected row's ID
        /// column.
        /// </summary>
        public int FunctionKeyID
		{
			get { return lueFunctionKey.EditValue.AsIntValue(); }
		}

		/// <summary>
		/// The value is read from the look-up's current EditValue, which is the selected row's Code
		/// column.
		/// </summary>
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
		/// Authentication is re-enabled only when no authorization option is checked, so the lock
		/// from SetCheckedControlStates is kept.
		/// </summary>
		public void EnableAuthorizationSettings()
		{
			if (IsAuthorizationOptionChecked() == false)
			{
				checkAuthenticationRequired.Enabled = true;
			}

			checkAuthorizationRequired.Enabled = true;
			checkCheckAutorisationForRequestedAction.Enabled = true;
			checkCheckAutorisationForTheControlledObject.Enabled = true;
		}

		/// <summary>
		/// The boxes are unchecked before they are disabled. Unchecking can run
		/// SetCheckedControlStates, which re-enables the authentication box, and the disable lines
		/// that follow undo that. Swapping the two blocks would leave authentication enabled.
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
		/// These three methods only forward to the presenter. The two look-up handlers above use
		/// the last two.
		/// </summary>
		public void OnTestCommand()
		{
			EventsHandler.OnTestCommand();
		}

		public void OnFunctionKeyChanged()
		{
			EventsHandler.OnFunctionKeyChanged();
		}

		public void OnFunctionChanged()
		{
			EventsHandler.OnFunctionChanged();
		}

		public string LabelFunctionKeyNumber
		{
			// The caption shown in the layout and the caption in the layout's customization form
			// are set to the same text. The other label and group setters below follow the same
			// pattern.
			set { itemFunctionKeyNumber.Text = itemFunctionKeyNumber.CustomizationFormText = value; }
		}

		public string LabelFunctionKeyFunction
		{
			set { itemFunctionKeyFunction.Text = itemFunctionKeyFunction.CustomizationFormText = value; }
		}

		public string LabelCheckRaiseEvents { get; set; }

		/// <summary>
		/// NullText is what the look-up shows while EditValue is null, for example after
		/// ClearControls.
		/// </summary>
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
			set { itemAuthorizationRequired.Text = itemAuthorizationRequired.CustomizationFormText = value; }
		}

		public string LabelAuthenticationRequired
		{
			set { itemAuthenticationRequired.Text = itemAuthenticationRequired.CustomizationFormText = value; }
		}

		public string LabelCheckAuthorizationForFunctionParameter
		{
			set { itemCheckAutorisationForRequestedAction.Text = itemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
		}

		public string LabelCheckAuthorizationForObject
		{
			set { itemCheckAutorisationForTheControlledObject.Text = itemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }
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
        /// The designer gives this look-up columns ID and Name, so index 1 is the Name column. The
        /// count check skips the write if that column is missing.
        /// </summary>
        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                if (lueFunctionKey.Properties.Columns.Count > 1)
                    lueFunctionKey.Properties.Columns[1].Caption = value;
            }
        }


        /// <summary>
        /// For the function look-up, index 1 is the DisplayName column, which the designer captions
        /// "Name".
        /// </summary>
        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if (lueFunction.Properties.Columns.Count > 1)
                    lueFunction.Properties.Columns[1].Caption = value;
            }
        }


        /// <summary>
        /// For the function look-up, index 0 is the Code column, so the write is skipped only when
        /// no columns exist.
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                if (lueFunction.Properties.Columns.Count > 0)
                    lueFunction.Properties.Columns[0].Caption = value;
            }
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
