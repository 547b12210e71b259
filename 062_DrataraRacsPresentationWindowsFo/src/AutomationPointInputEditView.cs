/*
 * Edits one automation point input, which pairs an input with a function, parameter values, a
 * logic function and authorization flags. The presenter behind EventsHandler feeds the view
 * through the Fill*, Set* and Enable/Disable calls and reads the result back through the get-only
 * properties, while user actions go back to it through the On* methods. Changing the input or the
 * function raises events on that handler. The three authorization check boxes force and lock the
 * authentication check box whenever any of them is on. _inputs holds the list behind the input
 * lookup, so renamed and added inputs show without rebinding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using AccessPoint = Dratara.Racs.Domain.MainModule.Entities.AccessPoint;
using Function = Dratara.Racs.Domain.MainModule.Entities.Function;
using AutomationPointInput = Dratara.Racs.Domain.MainModule.Entities.AutomationPointInput;
using ParameterValue = Dratara.Domain.Core.Entities.ParameterValue;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AutomationPointInputEditView : EditView, IAutomationPointInputEditView
    {
        /// <summary>
        /// Backing list for lueInput. It is replaced by FillInputs and then changed in place by
        /// SetInputName and AddInputAndSelectIt, whose BindingList notifications refresh the
        /// lookup.
        /// </summary>
        private BindingList<Input> _inputs = new BindingList<Input>();

        /// <summary>
        /// Handlers are attached after InitializeComponent, so the designer's initial values raise
        /// none of them.
        /// </summary>
        public AutomationPointInputEditView()
        {
            InitializeComponent();
            AssignLookUpEditImages();
            checkAuthorizationRequired.CheckedChanged += checkAuthorizationRequired_CheckedChanged;
            checkCheckAutorisationForRequestedAction.CheckedChanged += checkCheckAutorisationForRequestedAction_CheckedChanged;
            checkCheckAutorisationForTheControlledObject.CheckedChanged += checkCheckAutorisationForTheControlledObject_CheckedChanged;
            // The logic function stays empty and locked until a function that IsStatusFunction
            // accepts is picked in lueFunction.
            CmbLogicFunction.EditValue = null;
            CmbLogicFunction.Enabled = false;
            lueFunction.EditValueChanged += LueFunctionEditValueChanged;
        }

        /// <summary>
        /// Index 0 of lueInput's buttons is the drop-down button, and indexes 1 and 2 are the glyph
        /// buttons from the designer. LueInputButtonClick maps them to the add and edit views.
        /// </summary>
        private void AssignLookUpEditImages()
        {            
            lueInput.Properties.Buttons[1].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["add_circle"];
            lueInput.Properties.Buttons[1].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lueInput.Properties.Buttons[2].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["edit"];
            lueInput.Properties.Buttons[2].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Runs after base.OnViewLoad, on layoutControl2, which holds the general group and the
            // collapsible additional settings group.
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        #region Event Handlers

        /// <summary>
        /// The handler is told of the change first, and the logic function combo is updated
        /// afterwards.
        /// </summary>
        private void LueFunctionEditValueChanged(object sender, System.EventArgs e)
        {
            OnFunctionChanged();
          
            if (sender is LookUpEdit lookUpEdit)
            {
                // A status function enables the combo and preselects (byte)0. Any other function,
                // or no selection, empties and locks it, so GetLogicFunction then returns 2.
                if (lookUpEdit.GetSelectedDataRow() is Function selectedFunction && selectedFunction.IsStatusFunction())
                {
                    CmbLogicFunction.Enabled = true;
                    CmbLogicFunction.EditValue = (byte)0;
                }
                else
                {
                   CmbLogicFunction.Enabled = false;
                   CmbLogicFunction.EditValue = null;
                }
            }
          
        }

        private void LueInputEditValueChanged(object sender, EventArgs e)
        {
            OnInputChanged();
        }

        /// <summary>
        /// Button 1 opens the add view and button 2 the edit view. Index 0, the drop-down, falls
        /// through and does nothing here.
        /// </summary>
        private void LueInputButtonClick(object sender, ButtonPressedEventArgs e)
        {           
            if (e.Button.Index == 1)
            {
                OnShowInputAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowInputEditView();
            }
        }

        private void checkCheckAutorisationForTheControlledObject_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckedControlStates();
        }

        private void checkCheckAutorisationForRequestedAction_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckedControlStates();
        }

        private void checkAuthorizationRequired_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckedControlStates();
        }

        /// <summary>
        /// Keeps the rule that authorization implies authentication. If any authorization option is
        /// checked, authentication is forced on and locked. When all are cleared it is unlocked but
        /// keeps its checked state. For example, ticking the controlled-object option and then
        /// unticking it leaves authentication checked but editable.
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
            return checkAuthorizationRequired.Checked || checkCheckAutorisationForRequestedAction.Checked || checkCheckAutorisationForTheControlledObject.Checked;
        }
        #endregion

        #region BaseView

        /// <summary>
        /// Code 1 is swallowed and never reaches the base. Code 1039 drives the OK button, which is
        /// hidden only for CommandState.Hidden, and IsEnabled decides whether it is enabled. Any
        /// other code goes to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1039:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region EditView 

        /// <summary>
        /// The authorization options are cleared before authentication. Their CheckedChanged
        /// handlers unlock authentication once none is checked, and only then is it unchecked.
        /// Clearing lueFunction also runs LueFunctionEditValueChanged, which empties the logic
        /// function.
        /// </summary>
        public override void ClearControls()
        {
            lueInput.EditValue = null;
            lueFunction.EditValue = null;
            checkAuthorizationRequired.Checked = false;
            checkCheckAutorisationForRequestedAction.Checked = false;
            checkCheckAutorisationForTheControlledObject.Checked = false;
            checkAuthenticationRequired.Checked = false;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the input and function lookups are passed to ShowErrors as error targets.
            ShowErrors(validationResult, lueInput, lueFunction);
        }

        #endregion

        #region IAutomationPointInputEditView

        /// <summary>
        /// Hides the base property with a typed view. The getter casts base.EventsHandler, so a
        /// handler of another type throws InvalidCastException when read.
        /// </summary>
        public new IAutomationPointInputEditViewEvents EventsHandler
        {
            get => (IAutomationPointInputEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        /// <summary>
        /// Order matters here. Setting lueFunction raises LueFunctionEditValueChanged, which resets
        /// the logic function and notifies the handler. The logic function and the parameters are
        /// therefore written after it, so those resets do not overwrite the stored values.
        /// </summary>
        public void FillControls(AutomationPointInput pointInput)
        {
            lueInput.EditValue = pointInput.InputID;
            lueFunction.EditValue = pointInput.FunctionCode;
            checkRaiseEvents.Checked = pointInput.RaiseEvents;
            CmbLogicFunction.EditValue = pointInput.LogicFunction;
            checkAuthenticationRequired.EditValue = pointInput.AuthenticationRequired;
            checkAuthorizationRequired.EditValue = pointInput.CheckAuthorizationForAccessPoint;
            checkCheckAutorisationForRequestedAction.EditValue = pointInput.CheckAuthorizationForFunctionParameter;
            checkCheckAutorisationForTheControlledObject.EditValue = pointInput.CheckAuthorizationForObject;

            // How ParameterValue is used depends on the function code. For the first pair of codes
            // it is read as a uint, and two helpers split it into lueParameter and lueParameter2.
            // For the second pair the value goes whole into lueParameter. Any other code, or no
            // value, empties both lookups.
            if (pointInput.ParameterValue.HasValue)
            {
                if (IsDelaySwitchOnFunctionSelected(pointInput.FunctionCode))
                {
                    lueParameter.EditValue = (int)((uint)pointInput.ParameterValue.Value).GetLastTwoBytesValue();
                    lueParameter2.EditValue = (int)((uint)pointInput.ParameterValue.Value).GetFirstTwoBytesValue();
                }
                else if (IsSwitchOnWithMultipleTimeFunction(pointInput.FunctionCode))
                {
                    lueParameter.EditValue = pointInput.ParameterValue.Value;
                    lueParameter2.EditValue = null;
                }
                else
                {
                    lueParameter.EditValue = null;
                    lueParameter2.EditValue = null;
                }                    
            }
            else
            {
                lueParameter.EditValue = null;
                lueParameter2.EditValue = null;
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
        /// The new BindingList wraps the passed list. Later adds and renames therefore go into the
        /// caller's list too.
        /// </summary>
        public void FillInputs(IList<Input> inputs)
        {
            _inputs = new BindingList<Input>(inputs);
            lueInput.Properties.DataSource = _inputs;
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
        /// If no input has this ID, nothing changes. ResetItem raises a change notification for
        /// that row, so the lookup shows the new name.
        /// </summary>
        public void SetInputName(int inputId, string inputName)
        {
            Input input = _inputs.FirstOrDefault(inp => inp.ID == inputId);
            if (input != null)
            {
                input.Name = inputName;
                _inputs.ResetItem(_inputs.IndexOf(input));
            }
        }

        /// <summary>
        /// The input is added before it is selected, so its ID is already in the data source.
        /// Selecting it raises LueInputEditValueChanged and so OnInputChanged.
        /// </summary>
        public void AddInputAndSelectIt(Input input)
        {
            _inputs.Add(input);
            lueInput.EditValue = input.ID;
        }

        public int InputID => lueInput.EditValue.AsIntValue();

        public int FunctionCode => lueFunction.EditValue.AsIntValue();

        public bool RaiseEvents => checkRaiseEvents.Checked;

        public bool AuthorizationRequired => checkAuthorizationRequired.EditValue.AsBooleanValue();

        public bool AuthenticationRequired => checkAuthenticationRequired.EditValue.AsBooleanValue();

        public bool CheckAutorisationForRequestedAction => checkCheckAutorisationForRequestedAction.EditValue.AsBooleanValue();

        public bool CheckAutorisationForTheControlledObject => checkCheckAutorisationForTheControlledObject.EditValue.AsBooleanValue();

        /// <summary>
        /// Authentication is unlocked only when no authorization option is checked, so the rule in
        /// SetCheckedControlStates still holds. The other three options are always enabled.
        /// </summary>
        public void EnableAuthorizationSettings()
        {
            if (!IsAuthorizationOptionChecked())
            {
                checkAuthenticationRequired.Enabled = true;
            }           
                checkAuthorizationRequired.Enabled = true;
                checkCheckAutorisationForRequestedAction.Enabled = true;
                checkCheckAutorisationForTheControlledObject.Enabled = true;
        }

        /// <summary>
        /// Each unchecking raises the CheckedChanged handlers, which can re-enable authentication.
        /// The Enabled=false lines come after all of them, so every box ends up unchecked and
        /// locked.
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

        public int? ParameterValue => lueParameter.EditValue.AsNullableIntValue();

        public int? Parameter2Value => lueParameter2.EditValue.AsNullableIntValue();

        /// <summary>
        /// An empty combo returns 2. Otherwise the boxed value is unboxed as byte. This relies on
        /// the items being added as byte in FillLogicFunctions and on the (byte)0 set in
        /// LueFunctionEditValueChanged.
        /// </summary>
        public byte GetLogicFunction => CmbLogicFunction.EditValue == null ? (byte)2: (byte)CmbLogicFunction.EditValue;

        /// <summary>
        /// No setter exists and nothing in the class assigns it, so it reads null.
        /// </summary>
        public int? BelongsToID { get; }

        public int? ActivityScheduleID { get; }

        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        public void FillPoints(IList<AccessPoint> points)
        {
        }

        public string LogicFunctionNullCaption { set => CmbLogicFunction.Properties.NullText = value; }

        /// <summary>
        /// Items are typed as byte so that the unboxing cast in GetLogicFunction holds.
        /// </summary>
        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            CmbLogicFunction.AddItemsFromListItems(listLogicFunctions, typeof(byte), false);
        }
        
        /// <summary>
        /// An empty or null sequence leaves the current EditValue alone. Otherwise the first
        /// entry's Value is selected. For example, values 5, 10 and 15 select 5.
        /// </summary>
        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            lueParameter.Properties.DataSource = values;
            if (values != null && values.Any())
            {
                lueParameter.EditValue = values.First().Value;
            }           
        }

        public void FillParameter2Values(IEnumerable<ParameterValue> values)
        {
            lueParameter2.Properties.DataSource = values;
            if (values != null && values.Any())
            {
                lueParameter2.EditValue = values.First().Value;
            }
        }

        /// <summary>
        /// The data source is dropped and the null text emptied before the lookup is locked.
        /// EditValue itself is left as it was.
        /// </summary>
        public void ClearAndDisableParameterSettings()
        {
            lueParameter.Properties.DataSource = null;
            lueParameter.Properties.NullText = string.Empty;
            lueParameter.Enabled = false;
        }

        public void ClearAndDisableParameter2Settings()
        {
            lueParameter2.Properties.DataSource = null;
            lueParameter2.Properties.NullText = string.Empty;
            lueParameter2.Enabled = false;
        }

        public void EnableParameterSettings()
        {
            lueParameter.Enabled = true;
        }

        public void EnableParameter2Settings()
        {
            lueParameter2.Enabled = true;
        }

        public void SetParameterLabel(string labelText)
        {
            // Text and CustomizationFormText are set together, so the customization form shows the
            // same caption.
            itemParameter.Text = itemParameter.CustomizationFormText = labelText;
        }

        public void SetParameter2Label(string labelText)
        {
            itemParameter2.Text = itemParameter2.CustomizationFormText = labelText;
        }

        /// <summary>
        /// The On* forwarders use the null-conditional call, so nothing happens while no handler is
        /// set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnInputChanged()
        {
            EventsHandler?.OnInputChanged();
        }

        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        public void OnShowInputAddView()
        {
            EventsHandler?.OnShowInputAddView();
        }

        public void OnShowInputEditView()
        {
            EventsHandler?.OnShowInputEditView();
        }       

        #region Localization

        public string LabelInputNumber
        {
            set => itemInputNumber.Text = itemInputNumber.CustomizationFormText = value;
        }

        public string LabelInputFunction
        {
            set => itemInputFunction.Text = itemInputFunction.CustomizationFormText = value;
        }

        public string EmptyInputText
        {
            set => lueInput.Properties.NullText = value;
        }

        public string EmptyFunctionText
        {
            set => lueFunction.Properties.NullText = value;
        }

        public string LabelCheckRaiseEvents
        {
            set => itemRaiseEvents.Text = itemRaiseEvents.CustomizationFormText = value;
        }

        public string GroupParameterText
        {
            set { }
        }

        public string ComboBoxInputColumnNameCaption
        {
            // Column 1 is the Name column from the designer. The count check skips the caption if
            // that column is absent.
            set { if (lueInput.Properties.Columns.Count > 1) lueInput.Properties.Columns[1].Caption = value; }
        }

        public string ComboBoxInputColumnUsageLimitCaption
        {
            // Looked up by field name rather than index, unlike the other column captions.
            set => lueInput.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
        }

        public string ComboBoxFunctionColumnNameCaption
        {
            set { if (lueFunction.Properties.Columns.Count > 1) lueFunction.Properties.Columns[1].Caption = value; }
        }

        /// <summary>
        /// Column 0 is the Code column of the function lookup.
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set { if (lueFunction.Properties.Columns.Count > 0) lueFunction.Properties.Columns[0].Caption = value; }
        }

        public string LabelCheckAuthorizationForAccessPoint
        {
            set => itemAuthorizationRequired.Text = itemAuthorizationRequired.CustomizationFormText = value;
        }

        public string LabelAuthenticationRequired
        {
            set => itemAuthenticationRequired.Text = itemAuthenticationRequired.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set => itemCheckAutorisationForRequestedAction.Text = itemCheckAutorisationForRequestedAction.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForObject
        {
            set => itemCheckAutorisationForTheControlledObject.Text = itemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
        }

        public string GroupGeneralSettingsText
        {
            set => layoutGeneralSettings.Text = layoutGeneralSettings.CustomizationFormText = value;
        }

        public string GroupAdditionalSettingsText
        {
            set => layoutAdditionalSettings.Text = layoutAdditionalSettings.CustomizationFormText = value;
        }

        /// <summary>
        /// One null text serves both parameter lookups.
        /// </summary>
        public string ComboBoxParameterNullText
        {
            set {
                lueParameter.Properties.NullText = value;
                lueParameter2.Properties.NullText = value;
            }
        }

        public string LabelLogicFunction
        {
            set => itemLogicFunctions.Text = value;
        }

        public string ComboBoxActivityScheduleNullText { set { /*not implemented*/ } }

        public string ComboBoxBelongsToNullText { set { /*not implemented*/ } }

        public string ComboBoxBelongsToColumnNameCaption { set { /*not implemented*/ } }

        public string ComboBoxActivityScheduleColumnNameCaption { set { /*not implemented*/ } }

        public string LabelActivitySchedule { set { /*not implemented*/ } }

        public string LabelBelongsTo { set { /*not implemented*/ } }

        public string GroupInputSettingsText { get; set; }

        /// <summary>
        /// Puts a title-only super tip on button index 2, the button that opens the edit view.
        /// </summary>
        public string LueClearButtonText { set {
                SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs() { Title = { Text = value } };
                SuperToolTip superToolTip3 = new SuperToolTip();
                superToolTip3.Setup(superToolTipSetupArgs);
                lueInput.Properties.Buttons[2].SuperTip = superToolTip3;
            }
        }

        /// <summary>
        /// Read when LueEditButtonToolTipDesc is set, so it must be assigned first to appear in
        /// that tooltip's title.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }

        /// <summary>
        /// Builds a tooltip from the stored title and this description and attaches it to button
        /// index 1, the button that opens the add view.
        /// </summary>
        public string LueEditButtonToolTipDesc { set {
                SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs { Title = { Text = LueEditButtonTooltipTitleText }, Contents = { Text = value } };
                SuperToolTip superToolTip2 = new SuperToolTip();
                superToolTip2.Setup(superToolTipSetupArgs);
                lueInput.Properties.Buttons[1].SuperTip = superToolTip2;
            }
        }

        public string GridColumnDescriptionCaption { private get; set; }
        
        public string GridColumnDeviceCaption { private get; set; }
        
        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }
        
        public string GridColumnCommentCaption { private get; set; }

        #endregion
    }
}
