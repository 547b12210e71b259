/*
 * Binds an automation point control command to an edit form: the presenter fills the lookups and
 * check boxes, reads the user's choices back through getters, and receives user actions as
 * forwarded event calls. The function lookup drives the logic-function combo, the three
 * authorization boxes lock the authentication box, and the control-command lookup carries add and
 * edit buttons that open other views. The control-command list is held in a binding list so that
 * names changed or commands added elsewhere show up in the lookup without rebinding. FillControls
 * expects the function lookup's data source to be filled first so that the selected row can be
 * resolved.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout.Utils;

    using Dratara.Application.Commands;
    using Dratara.Domain.Core.Entities;
    using Dratara.Presentation.WindowsForms.StandardView;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Racs.Application.Commands;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Presentation.WindowsForms.Core.ServicesCache;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Infrastructure.Data.Validation;

    public partial class AutomationPointControlCommandEditView : EditView
        , IAutomationPointControlCommandEditView 
    {
        /// <summary>
        /// Backing list for the control-command lookup; replaced by FillControlCommands and changed
        /// in place by SetControlCommandName and AddControlCommandAndSelectIt.
        /// </summary>
        private BindingList<ControlCommand> _controlCommands = new BindingList<ControlCommand>();

        #region constructors

        public AutomationPointControlCommandEditView()
        {
            // Must run first, because every editor used below is created here.
            this.InitializeComponent();
            this.AssignLookUpEditImages();

            this.checkAuthorizationRequired.CheckedChanged += CheckAuthorizationRequiredCheckedChanged;
            this.checkCheckAutorisationForRequestedAction.CheckedChanged += CheckCheckAutorisationForRequestedActionCheckedChanged;
            this.checkCheckAutorisationForTheControlledObject.CheckedChanged += CheckCheckAutorisationForTheControlledObjectCheckedChanged;

            // The logic-function combo starts empty and disabled; only choosing a status function
            // in the function lookup turns it on.
            this.CmbLogicFunction.EditValue = null;
            this.CmbLogicFunction.Enabled = false;

            this.lueFunction.EditValueChanged += LueFunctionEditValueChanged;
        }

        /// <summary>
        /// Sets the icons of the two glyph buttons on the control-command lookup, which sit at
        /// indexes 1 and 2; index 0 is the dropdown button. LueControlCommandButtonClick uses the
        /// same indexes.
        /// </summary>
        private void AssignLookUpEditImages()
        {
            this.lueControlCommand.Properties.Buttons[1].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["add_circle"];
            this.lueControlCommand.Properties.Buttons[1].ImageOptions.SvgImageSize = new Size(16, 16);

            this.lueControlCommand.Properties.Buttons[2].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["edit"];
            this.lueControlCommand.Properties.Buttons[2].ImageOptions.SvgImageSize = new Size(16, 16);
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            this.MatchViewToLayoutControlGroupsStates(this.layoutControl2);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            // The presenter is notified before the logic combo is updated, so a handler that reads
            // GetLogicFunction here still sees the previous combo value.
            OnFunctionChanged();
           
            if (sender is LookUpEdit lookUpEdit)
            {
                // GetSelectedDataRow returns the row from the lookup's data source, so a cleared
                // value or a code missing from FillFunctions' list lands in the else branch.
                if (lookUpEdit.GetSelectedDataRow() is Racs.Domain.MainModule.Entities.Function selectedFunction
                    && selectedFunction.IsStatusFunction())
                {
                    this.CmbLogicFunction.Enabled = true;
                    // Status functions default to OR. FillControls writes the stored logic
                    // function after setting the function, so a loaded record overrides this
                    // default.
                    this.CmbLogicFunction.EditValue = (byte)LogicFunction.OR;
                }
                else
                {
                    this.CmbLogicFunction.Enabled = false;
                    this.CmbLogicFunction.EditValue = null;
                }
            }
        }

        private void LueControlCommandEditValueChanged(object sender, EventArgs e)
        {
            this.OnControlCommandChanged();
        }

        private void LueControlCommandButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 opens the add view and index 2 the edit view; the dropdown button at index 0
            // does nothing here.
            if (e.Button.Index == 1)
            {
                this.OnShowControlCommandAddView();
            }
            else if (e.Button.Index == 2)
            {
                this.OnShowControlCommandEditView();
            }
        }

        private void CheckCheckAutorisationForTheControlledObjectCheckedChanged(object sender, EventArgs e)
        {
            this.SetCheckedControlStates();
        }

        private void CheckCheckAutorisationForRequestedActionCheckedChanged(object sender, EventArgs e)
        {
            this.SetCheckedControlStates();
        }

        private void CheckAuthorizationRequiredCheckedChanged(object sender, EventArgs e)
        {
            this.SetCheckedControlStates();
        }

        /// <summary>
        /// Enforces the rule that any authorization check implies authentication. Example: checking
        /// authorization sets authentication to checked and greys it out; unchecking it again with
        /// the other two clear re-enables authentication but leaves it checked.
        /// </summary>
        private void SetCheckedControlStates()
        {
            if (IsAuthorizationOptionChecked())
            {
                this.checkAuthenticationRequired.Checked = true;
                this.checkAuthenticationRequired.Enabled = false;
            }
            else
            {
                this.checkAuthenticationRequired.Enabled = true;
            }
        }

        /// <summary>
        /// True when at least one of the three authorization-related boxes is checked; shared by
        /// SetCheckedControlStates and EnableAuthorizationSettings.
        /// </summary>
        private bool IsAuthorizationOptionChecked()
        {
            return this.checkAuthorizationRequired.Checked
                || this.checkCheckAutorisationForRequestedAction.Checked
                || this.checkCheckAutorisationForTheControlledObject.Checked;
        }

        #endregion

        #region overriden methods

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is ignored here, so the base class never handles it. Code 1146 drives
            // the OK button, and every other code goes to the base implementation.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1146:
                    this.btnOK.Enabled = this.IsEnabled(commandState);
                    // Only the Hidden state hides the button; other states keep it visible and
                    // leave enabling to IsEnabled.
                    this.btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears only the two main lookups and the four authorization boxes. The parameter
        /// lookups, the raise-events box and the logic combo keep their current values.
        /// </summary>
        public override void ClearControls()
        {
            this.lueControlCommand.EditValue = null;
            this.lueFunction.EditValue = null;

            this.checkAuthorizationRequired.EditValue = null;
            this.checkCheckAutorisationForRequestedAction.EditValue = null;
            this.checkCheckAutorisationForTheControlledObject.EditValue = null;
            this.checkAuthenticationRequired.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these two editors are passed as targets for showing validation errors.
            ShowErrors(validationResult, this.lueControlCommand, this.lueFunction);
        }
        #endregion

        #region IAutomationPointControlCommandEditView Members
        /// <summary>
        /// Hides the base property with a typed view; the getter cast throws if the base handler
        /// does not implement the events interface.
        /// </summary>
        public new IAutomationPointControlCommandEditViewEvents EventsHandler
        {
            get { return (IAutomationPointControlCommandEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Setting the lookups raises their EditValueChanged handlers, so the presenter hears about
        /// the command and function changes while the form is being filled.
        /// </summary>
        public void FillControls(AutomationPointControlCommand pointControlCommand)
        {
            this.lueControlCommand.EditValue = pointControlCommand.ControlCommandID;
            this.lueFunction.EditValue = pointControlCommand.FunctionCode;
            this.checkRaiseEvents.Checked = pointControlCommand.RaiseEvents;
            // Written after the function so that it replaces the OR default set by
            // LueFunctionEditValueChanged.
            this.CmbLogicFunction.EditValue = pointControlCommand.LogicFunction;

            this.checkAuthenticationRequired.EditValue = pointControlCommand.AuthenticationRequired;
            this.checkAuthorizationRequired.EditValue = pointControlCommand.CheckAuthorizationForAccessPoint;
            this.checkCheckAutorisationForRequestedAction.EditValue = pointControlCommand.CheckAuthorizationForFunctionParameter;
            this.checkCheckAutorisationForTheControlledObject.EditValue = pointControlCommand.CheckAuthorizationForObject;

            if (pointControlCommand.ParameterValue.HasValue)
            {
                // For these two function codes the stored int is reinterpreted as uint and passed
                // through two extension helpers, with one result going to each parameter lookup.
                if (this.IsDelaySwitchOnFunctionSelected(pointControlCommand.FunctionCode))
                {
                    this.lueParameter.EditValue = (int)((uint)pointControlCommand.ParameterValue.Value).GetLastTwoBytesValue();
                    this.lueParameter2.EditValue = (int)((uint)pointControlCommand.ParameterValue.Value).GetFirstTwoBytesValue();
                }
                else if (this.IsSwitchOnWithMultipleTimeFunction(pointControlCommand.FunctionCode))
                {
                    this.lueParameter.EditValue = pointControlCommand.ParameterValue.Value;
                    this.lueParameter2.EditValue = null;
                }
                else
                {
                    this.lueParameter.EditValue = null;
                    this.lueParameter2.EditValue = null;
                }
            }
            else
            {
                this.lueParameter.EditValue = null;
                this.lueParameter2.EditValue = null;
            }
        }

        private bool IsDelaySwitchOnFunctionSelected(int functionCode)
        {
            return functionCode == 167 || functionCode == 168;
        }

        private bool IsSwitchOnWithMultipleTimeFunction(int functionCode)
        {
            return functionCode == 145 || functionCode == 146;
        }

        /// <summary>
        /// Replaces the backing list and rebinds it, so later rename and add calls act on this new
        /// list.
        /// </summary>
        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            this._controlCommands = new BindingList<ControlCommand>(controlCommands);
            this.lueControlCommand.Properties.DataSource = this._controlCommands;
        }

        public void FillFunctions(IList<Function> functions)
        {
            this.lueFunction.Properties.DataSource = functions;
        }

        public void SetFunction(int? functionID)
        {
            this.lueFunction.EditValue = functionID;
        }
        /// <summary>
        /// Changes the matching item in place, then ResetItem makes the binding list report that
        /// index as changed so the lookup redraws the new name. An unknown ID does nothing.
        /// </summary>
        public void SetControlCommandName(int controlCommandId, string controlCommandName)
        {
            var controlCommand = this._controlCommands.FirstOrDefault(cc => cc.ID == controlCommandId);

            if (controlCommand != null)
            {
                controlCommand.Name = controlCommandName;
                this._controlCommands.ResetItem(this._controlCommands.IndexOf(controlCommand));
            }
        }

        /// <summary>
        /// The item is added before it is selected so that the lookup can resolve the ID to a row.
        /// Selecting it raises OnControlCommandChanged.
        /// </summary>
        public void AddControlCommandAndSelectIt(ControlCommand controlCommand)
        {
            this._controlCommands.Add(controlCommand);
            this.lueControlCommand.EditValue = controlCommand.ID;
        }

        public int ControlCommandID
        {
            get { return this.lueControlCommand.EditValue.AsIntValue(); }
        }

        public int FunctionCode
        {
            get { return this.lueFunction.EditValue.AsIntValue(); }
        }

        public bool RaiseEvents
        {
            get { return this.checkRaiseEvents.Checked; }
        }

        public bool AuthorizationRequired
        {
            get { return this.checkAuthorizationRequired.EditValue.AsBooleanValue(); }
        }

        public bool AuthenticationRequired
        {
            get { return this.checkAuthenticationRequired.EditValue.AsBooleanValue(); }
        }

        public bool CheckAutorisationForRequestedAction
        {
            get { return this.checkCheckAutorisationForRequestedAction.EditValue.AsBooleanValue(); }
        }

        public bool CheckAutorisationForTheControlledObject
        {
            get { return this.checkCheckAutorisationForTheControlledObject.EditValue.AsBooleanValue(); }
        }

        /// <summary>
        /// The authentication box is only unlocked when no authorization box is checked, so the
        /// lock kept by SetCheckedControlStates still holds.
        /// </summary>
        public void EnableAuthorizationSettings()
        {
            if (!this.IsAuthorizationOptionChecked())
            {
                this.checkAuthenticationRequired.Enabled = true;
            }

            this.checkAuthorizationRequired.Enabled = true;
            this.checkCheckAutorisationForRequestedAction.Enabled = true;
            this.checkCheckAutorisationForTheControlledObject.Enabled = true;
        }

        /// <summary>
        /// The unchecks come first because each one fires CheckedChanged, which can re-enable the
        /// authentication box. The disable lines then run last and fix the final state.
        /// </summary>
        public void DisableAuthorizationSettings()
        {
            this.checkCheckAutorisationForRequestedAction.Checked = false;
            this.checkCheckAutorisationForTheControlledObject.Checked = false;
            this.checkAuthorizationRequired.Checked = false;
            this.checkAuthenticationRequired.Checked = false;

            this.checkCheckAutorisationForRequestedAction.Enabled = false;
            this.checkCheckAutorisationForTheControlledObject.Enabled = false;
            this.checkAuthorizationRequired.Enabled = false;
            this.checkAuthenticationRequired.Enabled = false;
        }

        public int? ParameterValue
        {
            get { return this.lueParameter.EditValue.AsNullableIntValue(); }
        }

        public int? Parameter2Value
        {
            get { return this.lueParameter2.EditValue.AsNullableIntValue(); }
        }
        /// <summary>
        /// A null combo value maps to None. Any other value is unboxed, so the combo must hold a
        /// byte, which FillLogicFunctions ensures by adding its items typed as byte.
        /// </summary>
        public byte GetLogicFunction
        {
            get => this.CmbLogicFunction.EditValue == null ? (byte)LogicFunction.None : (byte)this.CmbLogicFunction.EditValue;
        }
        public string LogicFunctionNullCaption { set => this.CmbLogicFunction.Properties.NullText = value; }
        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            this.CmbLogicFunction.AddItemsFromListItems(listLogicFunctions, typeof(byte), false);
        }

        /// <summary>
        /// When the list is non-empty, the first entry is preselected. A null or empty list leaves
        /// the current selection unchanged.
        /// </summary>
        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            this.lueParameter.Properties.DataSource = values;
            if (values != null && values.Any())
            {
                this.lueParameter.EditValue = values.First().Value;
            }
        }

        /// <summary>
        /// Same as FillParameterValues, but for the second parameter lookup.
        /// </summary>
        public void FillParameter2Values(IEnumerable<ParameterValue> values)
        {
            this.lueParameter2.Properties.DataSource = values;
            if (values != null && values.Any())
            {
                this.lueParameter2.EditValue = values.First().Value;
            }
        }

        /// <summary>
        /// An empty NullText keeps the disabled lookup blank instead of showing placeholder text.
        /// </summary>
        public void ClearAndDisableParameterSettings()
        {
            this.lueParameter.Properties.DataSource = null;
            this.lueParameter.Properties.NullText = string.Empty;
            this.lueParameter.Enabled = false;
        }

        public void ClearAndDisableParameter2Settings()
        {
            this.lueParameter2.Properties.DataSource = null;
            this.lueParameter2.Properties.NullText = string.Empty;
            this.lueParameter2.Enabled = false;
        }


        public void EnableParameterSettings()
        {
            this.lueParameter.Enabled = true;
        }

        public void EnableParameter2Settings()
        {
            this.lueParameter2.Enabled = true;
        }

        public void SetParameterLabel(string labelText)
        {
            this.itemParameter.Text = this.itemParameter.CustomizationFormText = labelText;
        }

        public void SetParameter2Label(string labelText)
        {
            this.itemParameter2.Text = this.itemParameter2.CustomizationFormText = labelText;
        }

        /// <summary>
        /// Like the forwarders below, this uses the null-conditional call, so nothing happens while
        /// no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IAutomationPointControlCommandEditViewEvents Members

        public void OnControlCommandChanged()
        {
            this.EventsHandler?.OnControlCommandChanged();
        }

        public void OnFunctionChanged()
        {
            this.EventsHandler?.OnFunctionChanged();
        }

        public void OnShowControlCommandAddView()
        {
            this.EventsHandler?.OnShowControlCommandAddView();
        }

        public void OnShowControlCommandEditView()
        {
            this.EventsHandler?.OnShowControlCommandEditView();
        }
        #endregion

        #region localization
        public string LabelControlCommandNumber { set => this.itemControlCommandNumber.Text = this.itemControlCommandNumber.CustomizationFormText = value; }
        public string LabelControlCommandFunction { set => this.itemControlCommandFunction.Text = this.itemControlCommandFunction.CustomizationFormText = value; }
        
        public string EmptyControlCommandText { set => this.lueControlCommand.Properties.NullText = value; }
        public string EmptyFunctionText { set => this.lueFunction.Properties.NullText = value; }
        
        public string LabelCheckRaiseEvents { set => this.itemRaiseEvents.Text = this.itemRaiseEvents.CustomizationFormText = value; }
        public string LabelCheckAuthorizationForAccessPoint { set => this.itemAuthorizationRequired.Text = this.itemAuthorizationRequired.CustomizationFormText = value; }
        public string LabelAuthenticationRequired { set => this.itemAuthenticationRequired.Text = this.itemAuthenticationRequired.CustomizationFormText = value; }
        public string LabelCheckAuthorizationForFunctionParameter { set => this.itemCheckAutorisationForRequestedAction.Text = this.itemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
        public string LabelCheckAuthorizationForObject { set => this.itemCheckAutorisationForTheControlledObject.Text = this.itemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }

        public string GroupGeneralSettingsText { set => this.layoutGeneralSettings.Text = this.layoutGeneralSettings.CustomizationFormText = value; }
        public string GroupAdditionalSettingsText { set => this.layoutAdditionalSettings.Text = this.layoutAdditionalSettings.CustomizationFormText = value; }
        public string GroupParameterText { set => _ = value; }

        /// <summary>
        /// The caption is written only if the column exists; the discard just absorbs the
        /// conditional expression's result.
        /// </summary>
        public string ComboBoxControlCommandColumnNameCaption { set => _ = (this.lueControlCommand.Properties.Columns.Count > 1) ? this.lueControlCommand.Properties.Columns[1].Caption = value : null; }
        public string ComboBoxFunctionColumnNameCaption { set => _ = (this.lueFunction.Properties.Columns.Count > 1) ? this.lueFunction.Properties.Columns[1].Caption = value : null; }
        /// <summary>
        /// Looked up by field name rather than index, so the target column is the usage-limit
        /// column even if the column order changes.
        /// </summary>
        public string ComboBoxControlCommandColumnUsageLimitCaption { set => this.lueControlCommand.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value; }
        public string ComboBoxFunctionColumnCodeCaption { set => _ = (this.lueFunction.Properties.Columns.Count > 0) ? this.lueFunction.Properties.Columns[0].Caption = value : null; }
        public string ComboBoxParameterNullText
        {
            // Both parameter lookups share one placeholder text.
            set => this.lueParameter.Properties.NullText = this.lueParameter2.Properties.NullText = value;
        }
        public string ComboBoxOutputColumnUsageLimitCaption { set => this.lueControlCommand.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value; }

        public string LabelLogicFunction { set => this.itemLogicFunctions.Text = value;}
        #endregion
    }
}
