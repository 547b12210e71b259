/*
 * A data-entry view for adding a function-key assignment to an automation point. Most view state
 * is pushed in by a presenter through the Fill, Set, Label and Enable/Disable members and read
 * back through the getter properties. User edits flow back to the presenter through the
 * EventsHandler callbacks. Local handlers keep a few rules in the UI. The logic-function combo is
 * usable only for status functions. The authentication box is forced on and locked while any
 * authorization option is checked. The function-key edit button is enabled only when a key is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AutomationPointFunctionKeyAddView : Dratara.Presentation.WindowsForms.StandardView.Core.AddView, IAutomationPointFunctionKeyAddView
    {
        /// <summary>
        /// Backing list for the function-key lookup. It is kept as a field so that
        /// SetFunctionKeyName and AddFunctionKeyAndSelectIt change the same list the editor is
        /// bound to. FillFunctionKeys replaces it, so call that first.
        /// </summary>
        BindingList<FunctionKey> _functionKeys = new BindingList<FunctionKey>();

        public AutomationPointFunctionKeyAddView()
            : base()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the lookup buttons it decorates are created
            // there.
            AssignLookUpEditImages();

            // FunctionKey details
            ClearAndDisableParameterSettings();
            // Starts both parameter lookups empty and disabled. The presenter enables them later
            // through EnableParameterSettings and EnableParameter2Settings.
            ClearAndDisableParameter2Settings();
            
            // Authorization
            checkAuthorizationRequired.CheckedChanged += CheckAuthorizationRequiredCheckedChanged;
            // These handlers are attached here rather than in the designer, so the designer's
            // default values do not trigger SetCheckedControlStates during initialization.
            checkCheckAutorisationForRequestedAction.CheckedChanged += CheckCheckAutorisationForRequestedActionCheckedChanged;
            checkCheckAutorisationForTheControlledObject.CheckedChanged += CheckCheckAutorisationForTheControlledObjectCheckedChanged;
            
            // Logic function
            CmbLogicFunction.EditValue = null;
            // The logic combo stays disabled and null until LueFunctionEditValueChanged sees a
            // status function.
            CmbLogicFunction.Enabled = false;
            // The function-key lookup's handlers are wired in the designer. The function lookup's
            // handler is wired here, after the combo has been reset.
            lueFunction.EditValueChanged += LueFunctionEditValueChanged;
        }

        /// <summary>
        /// Button index 0 is the drop-down. Indexes 1 and 2 are the two glyph buttons that
        /// LueFunctionKeyButtonClick maps to add and edit, so they get the add and edit images.
        /// </summary>
        private void AssignLookUpEditImages()
        {
            lueFunctionKey.Properties.Buttons[1].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["add_circle"];
            lueFunctionKey.Properties.Buttons[1].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);

            lueFunctionKey.Properties.Buttons[2].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["edit"];
            lueFunctionKey.Properties.Buttons[2].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after the base load has completed, passing in the control that holds the
            // general and additional settings groups.
            this.MatchViewToLayoutControlGroupsStates(layoutControl2);
        }
        /// <summary>
        /// Notifies the presenter first, then sets the logic combo. A status function enables the
        /// combo and preselects Or, stored as a byte so GetLogicFunction can unbox it. Any other
        /// function, or no selected row, disables and clears the combo.
        /// </summary>
        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // GetSelectedDataRow yields the Function object from the bound list that matches
                // EditValue. When nothing is selected, the cast gives null.
                var function = lookUpEdit.GetSelectedDataRow() as Function;

                if (function != null && function.IsStatusFunction())
                {
                    CmbLogicFunction.Enabled = true;
                    CmbLogicFunction.EditValue = (byte)Racs.Domain.MainModule.Entities.LogicalFunctions.Or;
                }
                else
                {
                    CmbLogicFunction.Enabled = false;
                    CmbLogicFunction.EditValue = null;
                }
            }
        }
        /// <summary>
        /// Also fires when ClearControls or AddFunctionKeyAndSelectIt set EditValue in code, so the
        /// presenter hears about those changes as well.
        /// </summary>
        private void LueFunctionKeyEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionKeyChanged();
            SetFunctionKeyEditButtonEnablement();
        }
        private void SetFunctionKeyEditButtonEnablement()
        {
            // The edit button (index 2) only makes sense for an existing key, so it follows
            // whether a key is selected.
            lueFunctionKey.Properties.Buttons[2].Enabled = (lueFunctionKey.EditValue != null);
        }
        private void LueFunctionKeyButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Indexes match the button order built in the designer: 1 opens the add view, 2 opens
            // the edit view. A click on the drop-down button (0) falls through and does nothing.
            if (e.Button.Index == 1)
            {
                OnShowFunctionKeyAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowFunctionKeyEditView();
            }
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
        /// Authentication is implied by any authorization option. With one on, authentication is
        /// forced to checked and locked. When all are off, it is only unlocked and stays checked.
        /// Example: check authorization, and authentication becomes checked and disabled; uncheck
        /// it, and authentication is enabled but still checked.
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
            // Uses the non-short-circuit |, so all three boxes are read. For bool operands the
            // result equals ||.
            return (checkAuthorizationRequired.Checked |
                    checkCheckAutorisationForRequestedAction.Checked |
                    checkCheckAutorisationForTheControlledObject.Checked);
        }

        /// <summary>
        /// Command code 1041 drives the OK button: it is enabled per IsEnabled and hidden only when
        /// the state is Absent. Code 1 is consumed with no effect and never reaches the base. Every
        /// other code is left to the base view.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1041:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Absent;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public IAutomationPointFunctionKeyAddViewEvents EventsHandler
        {
            get
            {
                // An explicit cast, so a base handler of another type throws InvalidCastException
                // when read.
                return (IAutomationPointFunctionKeyAddViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillFunctionKeys(IList<FunctionKey> functionKeys)
        {
            // A BindingList raises list-change notifications, so later additions and ResetItem
            // calls refresh the lookup.
            _functionKeys = new BindingList<FunctionKey>(functionKeys);

            lueFunctionKey.Properties.DataSource = _functionKeys;
        }
        public void FillFunctions(IList<Function> functions)
        {
            lueFunction.Properties.DataSource = functions;
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        public void FillPoints(IList<AccessPoint> points)
        {
        }

        /// <summary>
        /// Resets only the key, the function and the four authorization boxes. Parameters, Raise
        /// events and the logic combo keep their values. Nulling the two lookups fires their
        /// EditValueChanged handlers, which notify the presenter, disable the edit button and
        /// disable the logic combo. The three authorization options are unchecked before
        /// authentication. Each uncheck reruns SetCheckedControlStates, which re-checks
        /// authentication while any option remains on, so clearing authentication earlier would not
        /// stick.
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
            // Only these two editors are handed to ShowErrors for validation errors.
            this.ShowErrors(validationResult, new []
            {
                lueFunctionKey,
                lueFunction
            });
        }

        public void SetFunction(int? functionID)
        {
            // Assigning fires LueFunctionEditValueChanged, so the presenter is notified and the
            // logic combo is re-evaluated.
            lueFunction.EditValue = functionID;
        }

        public void SetFunctionKeyName(int functionKeyId, string functionKeyName)
        {
            // An ID not in the list is silently ignored.
            var functionKey = _functionKeys.FirstOrDefault(fk => fk.ID == functionKeyId);
            if (functionKey != null)
            {
                functionKey.Name = functionKeyName;
                // Renaming changes a property, not the list, so ResetItem is needed to raise a
                // change event and make the lookup redraw the new name.
                _functionKeys.ResetItem(_functionKeys.IndexOf(functionKey));
            }
        }

        public void AddFunctionKeyAndSelectIt(FunctionKey functionKey)
        {
            // Added before selection, so the ID resolves to a row in the lookup. Setting EditValue
            // then fires LueFunctionKeyEditValueChanged, which notifies the presenter and enables
            // the edit button.
            _functionKeys.Add(functionKey);
            lueFunctionKey.EditValue = functionKey.ID;
        }

        /// <summary>
        /// These read the lookups' ValueMember values: ID for the key and Code for the function.
        /// </summary>
        public int FunctionKeyID => lueFunctionKey.EditValue.AsIntValue();
        public int FunctionCode => lueFunction.EditValue.AsIntValue();

        public bool RaiseEvents => checkRaiseEvents.Checked;

        public bool AuthorizationRequired => checkAuthorizationRequired.Checked;
        public bool AuthenticationRequired => checkAuthenticationRequired.Checked;
        public bool CheckAutorisationForRequestedAction => checkCheckAutorisationForRequestedAction.Checked;
        public bool CheckAutorisationForTheControlledObject => checkCheckAutorisationForTheControlledObject.Checked;

        /// <summary>
        /// Authentication is unlocked only when no authorization option is checked, so the lock
        /// rule of SetCheckedControlStates still holds after re-enabling.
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

        public void DisableAuthorizationSettings()
        {
            // The boxes are unchecked while still enabled. Authentication is unchecked last, after
            // the option handlers have stopped re-checking it. Disabling comes afterwards, so the
            // Enabled=true set by SetCheckedControlStates is overridden.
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
        /// A null combo maps to Undefined. Otherwise the value is unboxed as byte, which works
        /// because FillLogicFunctions registers items as byte and LueFunctionEditValueChanged
        /// assigns a byte. A value of any other boxed type would throw on unboxing.
        /// </summary>
        public byte GetLogicFunction => CmbLogicFunction.EditValue == null ? (byte) Racs.Domain.MainModule.Entities.LogicalFunctions.Undefined : (byte) CmbLogicFunction.EditValue;

        public string LogicFunctionNullCaption
        {
            set { CmbLogicFunction.Properties.NullText = value; }
        }
        public int? BelongsToID
        {
            get { return null; }
        }

        public int? ActivityScheduleID
        {
            get { return null; }
        }

        /// <summary>
        /// Items are typed as byte so their values fit the unboxing in GetLogicFunction.
        /// </summary>
        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            CmbLogicFunction.AddItemsFromListItems(listLogicFunctions, typeof(byte), false);
        }

        /// <summary>
        /// Binds the values and preselects the first one's Value. With null or empty input the
        /// current EditValue is left as it was. It neither enables the editor nor is done by
        /// ClearAndDisableParameterSettings. The sequence may be enumerated twice, by Any and by
        /// First.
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

        public void ClearAndDisableParameterSettings()
        {
            lueParameter.Properties.DataSource = null;
            // With an empty null text, the cleared, disabled editor shows a blank field. EditValue
            // itself is not reset here.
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
            // The chained assignment gives the layout item and its customization-form entry the
            // same caption, the same pattern used by the label setters below.
            itemParameter.Text = itemParameter.CustomizationFormText = labelText;
        }

        public void SetParameter2Label(string labelText)
        {
            itemParameter2.Text = itemParameter2.CustomizationFormText = labelText;
        }
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnFunctionKeyChanged()
        {
            EventsHandler?.OnFunctionKeyChanged();
        }
        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        public void OnShowFunctionKeyAddView()
        {
            EventsHandler?.OnShowFunctionKeyAddView();
        }
        public void OnShowFunctionKeyEditView()
        {
            EventsHandler?.OnShowFunctionKeyEditView();
        }

        public string LabelFunctionKeyNumber
        {
            set
            {
                itemFunctionKeyNumber.Text = itemFunctionKeyNumber.CustomizationFormText = value;
            }
        }

        public string LabelFunctionKeyFunction
        {
            set
            {
                itemFunctionKeyFunction.Text = itemFunctionKeyFunction.CustomizationFormText = value;
            }
        }

        public string LabelCheckRaiseEvents
        {
            set
            {
                itemRaiseEvents.Text = itemRaiseEvents.CustomizationFormText = value;
            }
        }

        public string EmptyFunctionKeyText
        {
            set
            {
                lueFunctionKey.Properties.NullText = value;
            }
        }

        public string EmptyFunctionText
        {
            set
            {
                lueFunction.Properties.NullText = value;
            }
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
                itemCheckAutorisationForRequestedAction.Text = itemCheckAutorisationForRequestedAction.CustomizationFormText = value;
            }
        }

        public string LabelCheckAuthorizationForObject
        {
            set
            {
                itemCheckAutorisationForTheControlledObject.Text = itemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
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

        public string GroupParameterText
        {
            set
            {
            }
        }

        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                // Column 1 is the Name column built in the designer. The count check skips the
                // assignment if the column list is shorter.
                if (lueFunctionKey.Properties.Columns.Count > 1)
                {
                    lueFunctionKey.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if (lueFunction.Properties.Columns.Count > 1)
                {
                    lueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // Column 0 of the function lookup is Code, and column 1 is DisplayName.
                if (lueFunction.Properties.Columns.Count > 0)
                {
                    lueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionKeyColumnUsageLimitCaption
        {
            set
            {
                // The column is found by its field name, not by index. This setter and
                // ComboBoxOutputColumnUsageLimitCaption write the same column, so whichever is set
                // last wins.
                lueFunctionKey.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        public string ComboBoxParameterNullText
        {
            set
            {
                lueParameter.Properties.NullText = value;
                // One null text is shared by both parameter lookups.
                lueParameter2.Properties.NullText = value;
            }
        }

        public string ComboBoxOutputColumnUsageLimitCaption
        {
            set
            {
                lueFunctionKey.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        public string LabelLogicFunction
        {
            set { itemLogicFunctions.Text = value; }
        }
        public string ComboBoxActivityScheduleNullText { set { } }

        public string ComboBoxBelongsToNullText { set { } }

        public string ComboBoxBelongsToColumnNameCaption { set { } }

        public string ComboBoxActivityScheduleColumnNameCaption { set { } }

        public string LabelActivitySchedule { set { } }

        public string LabelBelongsTo { set { } }
        public string GroupFunctionKeySettingsText { get; set; }
        public string GridColumnDescriptionCaption { private get; set; }
        public string GridColumnDeviceCaption { private get; set; }
        public string GridColumnObjectTypeCaption { private get; set; }
        public string GridColumnRsAddressCaption { private get; set; }
        public string GridColumnCommentCaption { private get; set; }

        public string LueClearButtonText
        {
            set
            {
                // Builds a title-only SuperToolTip and attaches it to button index 2.
                var tooltipArgs = new SuperToolTipSetupArgs();
                tooltipArgs.Title.Text = value;

                var superTip = new SuperToolTip();
                superTip.Setup(tooltipArgs);
                lueFunctionKey.Properties.Buttons[2].SuperTip = superTip;
            }
        }
        /// <summary>
        /// Read only when LueEditButtonToolTipDesc is assigned, so it must be set before that
        /// property to appear as the title.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                var tooltipArgs = new SuperToolTipSetupArgs();
                // The title is taken from LueEditButtonTooltipTitleText at this moment, and the
                // combined tooltip goes on button index 1.
                tooltipArgs.Title.Text = LueEditButtonTooltipTitleText;
                tooltipArgs.Contents.Text = value;

                var superTip = new SuperToolTip();
                superTip.Setup(tooltipArgs);
                lueFunctionKey.Properties.Buttons[1].SuperTip = superTip;
            }
        }
    }
}
