/*
 * A DevExpress WinForms edit view for linking a function key and a function to an automation
 * point, with up to two parameters, a logic function and four authorization check boxes. A caller
 * fills the lookups through the Fill* methods, loads an entity with FillControls, and reads the
 * user's choices back through the read-only properties. User actions are not handled here.
 * Changing the function or function key, clicking the add or edit buttons, or testing are each
 * forwarded to EventsHandler, the base EditView handler cast to
 * IAutomationPointFunctionKeyEditViewEvents. The check-box handlers keep authentication checked
 * and locked while any authorization option is on. Choosing a status function switches the
 * logic-function combo on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Entities.EntityChange;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

using ImageComboBoxEditExtensions = Dratara.Presentation.Utils.Extensions.ImageComboBoxEditExtension;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Besides its own controls, the view drives btnOK, lblError, errorProvider, layoutControlBase
    /// and controlIdExtender, which it does not declare.
    /// </summary>
    public class AutomationPointFunctionKeyEditView :
        EditView,
        IAutomationPointFunctionKeyEditView
    {
        /// <summary>
        /// Designer container; it is released in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Function lookup; its ValueMember is Code, so its EditValue is a function code, not a row
        /// ID.
        /// </summary>
        private LookUpEdit lueFunction;
        /// <summary>
        /// Function key lookup keyed by ID; buttons 1 and 2 are the add and edit glyph buttons.
        /// </summary>
        private LookUpEdit lueFunctionKey;
        private LayoutControlItem itemFunctionKeyNumber;
        private LayoutControlItem itemFunctionKeyFunction;
        private CheckEdit checkAuthorizationRequired;
        private LayoutControlItem itemAuthorizationRequired;
        private CheckEdit checkCheckAutorisationForTheControlledObject;
        private CheckEdit checkCheckAutorisationForRequestedAction;
        private CheckEdit checkAuthenticationRequired;
        private LayoutControlItem itemAuthenticationRequired;
        private LayoutControlItem itemCheckAutorisationForRequestedAction;
        private LayoutControlItem itemCheckAutorisationForTheControlledObject;
        private LayoutControlGroup layoutGeneralSettings;
        private LayoutControlGroup layoutAdditionalSettings;
        private CheckEdit checkRaiseEvents;
        private LayoutControlItem itemRaiseEvents;
        /// <summary>
        /// Second parameter lookup; FillControls fills it only for function codes 167 and 168.
        /// </summary>
        private LookUpEdit lueParameter2;
        private LookUpEdit lueParameter;
        private LayoutControlItem itemParameter;
        private LayoutControlItem itemParameter2;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem itemLogicFunctions;
        /// <summary>
        /// Holds a boxed byte, or null when no logic function applies; GetLogicFunction reads null
        /// as NotDefined.
        /// </summary>
        private ImageComboBoxEdit CmbLogicFunction;

        /// <summary>
        /// Bound to lueFunctionKey, so Add and ResetItem on it update the dropdown;
        /// FillFunctionKeys replaces the whole list, and later edits go to that new list.
        /// </summary>
        private BindingList<FunctionKey> _functionKeys = new BindingList<FunctionKey>();

        public AutomationPointFunctionKeyEditView()
        {
            // InitializeComponent must run first, because the image assignment and the handler
            // subscriptions below need the controls and the function key buttons it creates.
            InitializeComponent();
            AssignLookUpEditImages();

            checkAuthorizationRequired.CheckedChanged += CheckAuthorizationRequiredCheckedChanged;
            checkCheckAutorisationForRequestedAction.CheckedChanged += CheckCheckAutorisationForRequestedActionCheckedChanged;
            checkCheckAutorisationForTheControlledObject.CheckedChanged += CheckCheckAutorisationForTheControlledObjectCheckedChanged;

            // The logic function stays empty and locked until LueFunctionEditValueChanged sees a
            // status function.
            CmbLogicFunction.EditValue = null;
            CmbLogicFunction.Enabled = false;

            lueFunction.EditValueChanged += LueFunctionEditValueChanged;
        }

        /// <summary>
        /// The button order comes from InitializeComponent: index 0 is the combo arrow, and 1 and 2
        /// are glyph buttons; LueFunctionKeyButtonClick uses the same indexes.
        /// </summary>
        private void AssignLookUpEditImages()
        {
            lueFunctionKey.Properties.Buttons[1].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["add_circle"];
            lueFunctionKey.Properties.Buttons[1].ImageOptions.SvgImageSize = new Size(16, 16);

            lueFunctionKey.Properties.Buttons[2].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["edit"];
            lueFunctionKey.Properties.Buttons[2].ImageOptions.SvgImageSize = new Size(16, 16);
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Called after the base load, with layoutControl2, the control that holds the general
            // and the collapsible additional settings groups.
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        /// <summary>
        /// The handler is notified before the logic combo is updated. A status function enables the
        /// combo and preselects Disabled. Any other function, or none, clears and disables it, so
        /// GetLogicFunction then returns NotDefined.
        /// </summary>
        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
            LookUpEdit lue = sender as LookUpEdit;

            if (lue != null)
            {
                Function f = lue.GetSelectedDataRow() as Function;

                if (f != null && f.IsStatusFunction())
                {
                    CmbLogicFunction.Enabled = true;
                    CmbLogicFunction.EditValue = (byte)LogicFunction.Disabled;
                }
                else
                {
                    CmbLogicFunction.Enabled = false;
                    CmbLogicFunction.EditValue = null;
                }
            }
        }

        private void LueFunctionKeyEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionKeyChanged();
        }

        /// <summary>
        /// Index 1 opens the add view and index 2 the edit view; clicks on the combo arrow (index
        /// 0) are ignored.
        /// </summary>
        private void LueFunctionKeyButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                OnShowFunctionKeyAddView();
                return;
            }

            if (e.Button.Index == 2)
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
        /// If any of the three authorization boxes is checked, authentication is forced on and
        /// locked. When all three are cleared, the box is only re-enabled and stays checked until
        /// the user clears it. Example: authorization on gives authentication checked and disabled;
        /// authorization off again gives checked and enabled.
        /// </summary>
        private void SetCheckedControlStates()
        {
            if (IsAuthorizationOptionChecked())
            {
                checkAuthenticationRequired.Checked = true;
                checkAuthenticationRequired.Enabled = false;
                return;
            }

            checkAuthenticationRequired.Enabled = true;
        }

        private bool IsAuthorizationOptionChecked()
        {
            return checkAuthorizationRequired.Checked || checkCheckAutorisationForRequestedAction.Checked || checkCheckAutorisationForTheControlledObject.Checked;
        }

        /// <summary>
        /// Close changes nothing here. TestFunctionKey controls btnOK: its enabled state follows
        /// IsEnabled, and it is hidden only for CommandState.Hidden. All other commands go to the
        /// base.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Close:
                    break;
                case CommandCodes.TestFunctionKey:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Raise events, the parameters and the logic function are not reset directly. Clearing
        /// lueFunction fires LueFunctionEditValueChanged, which nulls and disables the logic combo.
        /// The authentication box is cleared last, after the three authorization boxes have
        /// unlocked it.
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
            // Validation errors are shown only on the function key and function lookups.
            ShowErrors(validationResult, lueFunctionKey, lueFunction);
        }

        /// <summary>
        /// A typed view of the base handler. The explicit cast lets null through but throws
        /// InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public IAutomationPointFunctionKeyEditViewEvents EventsHandler
        {
            get
            {
                return (IAutomationPointFunctionKeyEditViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        #region IAutomationPointFunctionKeyEditView Members

        /// <summary>
        /// The order matters. Setting lueFunctionKey and lueFunction fires their change handlers,
        /// and the logic function, check boxes and parameters assigned afterwards overwrite
        /// whatever those handlers set. For example, the Disabled value preselected for a status
        /// function is replaced by the stored LogicFunction.
        /// </summary>
        public void FillControls(AutomationPointFunctionKey pointFunctionKey)
        {
            lueFunctionKey.EditValue = pointFunctionKey.FunctionKeyID;
            lueFunction.EditValue = pointFunctionKey.FunctionCode;
            checkRaiseEvents.Checked = pointFunctionKey.RaiseEvents;
            CmbLogicFunction.EditValue = pointFunctionKey.LogicFunction;
            checkAuthenticationRequired.Checked = pointFunctionKey.AuthenticationRequired;
            checkAuthorizationRequired.Checked = pointFunctionKey.CheckAuthorizationForAccessPoint;
            checkCheckAutorisationForRequestedAction.Checked = pointFunctionKey.CheckAuthorizationForFunctionParameter;
            checkCheckAutorisationForTheControlledObject.Checked = pointFunctionKey.CheckAuthorizationForObject;

            // How the stored value is decoded depends on the function code. For 167 and 168 it is
            // reinterpreted as uint and split into two 16-bit halves, one per lookup. For 145 and
            // 146 the whole value goes to the first lookup. Any other code, or no value, clears
            // both.
            if (pointFunctionKey.ParameterValue.HasValue)
            {
                if (IsDelaySwitchOnFunctionSelected(pointFunctionKey.FunctionCode))
                {
                    lueParameter.EditValue = (int)((uint)pointFunctionKey.ParameterValue.Value).GetLastTwoBytesValue();
                    lueParameter2.EditValue = (int)((uint)pointFunctionKey.ParameterValue.Value).GetFirstTwoBytesValue();
                }
                else if (IsSwitchOnWithMultipleTimeFunction(pointFunctionKey.FunctionCode))
                {
                    lueParameter.EditValue = pointFunctionKey.ParameterValue.Value;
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
        /// BindingList wraps the given list rather than copying it. AddFunctionKeyAndSelectIt
        /// therefore also adds to the caller's list, and throws NotSupportedException if that list
        /// is read-only.
        /// </summary>
        public void FillFunctionKeys(IList<FunctionKey> functionKeys)
        {
            _functionKeys = new BindingList<FunctionKey>(functionKeys);
            lueFunctionKey.Properties.DataSource = _functionKeys;
        }

        public void FillFunctions(IList<Function> functions)
        {
            // Rows must expose Code, DisplayName and CodeAndName, the members the lueFunction
            // columns and DisplayMember name.
            lueFunction.Properties.DataSource = functions;
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        public void FillPoints(IList<AccessPoint> points)
        {
        }

        public void SetFunction(int? functionID)
        {
            // The value is matched against the Code column, the lookup's ValueMember.
            lueFunction.EditValue = functionID;
        }

        /// <summary>
        /// Uses the first key with a matching ID; an unknown ID changes nothing. ResetItem raises
        /// ListChanged, so the lookup redraws the renamed entry.
        /// </summary>
        public void SetFunctionKeyName(int functionKeyId, string functionKeyName)
        {
            FunctionKey readerFunctionKey = _functionKeys.FirstOrDefault(fk => fk.ID == functionKeyId);

            if (readerFunctionKey != null)
            {
                readerFunctionKey.Name = functionKeyName;
                _functionKeys.ResetItem(_functionKeys.IndexOf(readerFunctionKey));
            }
        }

        public void AddFunctionKeyAndSelectIt(FunctionKey functionKey)
        {
            // The key must be in the data source before its ID is selected. The selection fires
            // LueFunctionKeyEditValueChanged and so OnFunctionKeyChanged.
            _functionKeys.Add(functionKey);
            lueFunctionKey.EditValue = functionKey.ID;
        }

        /// <summary>
        /// Both read the raw EditValue: the selected function key ID and function code.
        /// </summary>
        public int FunctionKeyID { get { return lueFunctionKey.EditValue.AsIntValue(); } }
        public int FunctionCode { get { return lueFunction.EditValue.AsIntValue(); } }

        public bool RaiseEvents
        {
            get { return checkRaiseEvents.Checked; }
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
        /// kept by SetCheckedControlStates holds.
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
        /// Each uncheck fires SetCheckedControlStates, which re-enables authentication, so the
        /// boxes are disabled only after all four are cleared. The result is all four unchecked and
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

        public int? ParameterValue
        {
            get { return lueParameter.EditValue.AsNullableIntValue(); }
        }

        public int? Parameter2Value
        {
            get { return lueParameter2.EditValue.AsNullableIntValue(); }
        }

        /// <summary>
        /// Any non-null EditValue must be a boxed byte for the unboxing cast. FillLogicFunctions
        /// adds items as byte, and LueFunctionEditValueChanged casts to byte for the same reason.
        /// </summary>
        public byte GetLogicFunction
        {
            get
            {
                if (CmbLogicFunction.EditValue == null)
                {
                    return (byte)LogicFunction.NotDefined;
                }

                return (byte)CmbLogicFunction.EditValue;
            }
        }

        public string LogicFunctionNullCaption
        {
            set
            {
                CmbLogicFunction.Properties.NullText = value;
            }
        }

        public int? BelongsToID
        {
            get;
        }

        public int? ActivityScheduleID
        {
            get;
        }

        /// <summary>
        /// Items are added with byte values, which matches the unboxing in GetLogicFunction.
        /// </summary>
        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            ImageComboBoxEditExtensions.AddItemsFromListItems(CmbLogicFunction, listLogicFunctions, typeof(byte), false);
        }

        /// <summary>
        /// Binds the values and preselects the first one. A null or empty sequence binds nothing
        /// and leaves the current EditValue as it was. The same method is repeated for the second
        /// lookup.
        /// </summary>
        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            lueParameter.Properties.DataSource = values;
            if (values != null && Enumerable.Any(values))
            {
                lueParameter.EditValue = Enumerable.First(values).Value;
            }
        }

        public void FillParameter2Values(IEnumerable<ParameterValue> values)
        {
            lueParameter2.Properties.DataSource = values;
            if (values != null && Enumerable.Any(values))
            {
                lueParameter2.EditValue = Enumerable.First(values).Value;
            }
        }

        /// <summary>
        /// Clears the data source and the placeholder text and disables the lookup; EditValue is
        /// not touched here. ClearAndDisableParameter2Settings does the same for the second lookup.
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

        /// <summary>
        /// Only enables the lookup; its values come from FillParameterValues.
        /// </summary>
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
            // Sets both the visible caption and the customization-form caption, like the
            // localization setters below.
            itemParameter.Text = itemParameter.CustomizationFormText = labelText;
        }

        public void SetParameter2Label(string labelText)
        {
            itemParameter2.Text = itemParameter2.CustomizationFormText = labelText;
        }

        public void OnTestCommand()
        {
            // Each forwarder does nothing while no handler is set.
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

        #endregion

        #region ILocalizableElements Members

        public string LabelFunctionKeyNumber
        {
            set { itemFunctionKeyNumber.Text = itemFunctionKeyNumber.CustomizationFormText = value; }
        }

        public string LabelFunctionKeyFunction
        {
            set { itemFunctionKeyFunction.Text = itemFunctionKeyFunction.CustomizationFormText = value; }
        }

        public string LabelCheckRaiseEvents
        {
            set { itemRaiseEvents.Text = itemRaiseEvents.CustomizationFormText = value; }
        }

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

        public string GroupParameterText
        {
            set { }
        }

        /// <summary>
        /// The count guards keep caption changes off columns that do not exist; column 1 is Name
        /// for both lookups, and column 0 of lueFunction is Code.
        /// </summary>
        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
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
                // Looked up by field name. ComboBoxOutputColumnUsageLimitCaption writes the same
                // column, so the caption set last wins.
                lueFunctionKey.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        public string ComboBoxParameterNullText
        {
            set
            {
                // Both parameter lookups share one placeholder until
                // ClearAndDisableParameterSettings or ClearAndDisableParameter2Settings blanks it.
                lueParameter.Properties.NullText = value;
                lueParameter2.Properties.NullText = value;
            }
        }

        public string ComboBoxOutputColumnUsageLimitCaption
        {
            set { lueFunctionKey.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value; }
        }

        public string LabelLogicFunction
        {
            // Unlike the other label setters, this sets only Text.
            set { this.itemLogicFunctions.Text = value; }
        }

        public string ComboBoxActivityScheduleNullText
        {
            set { }
        }

        public string ComboBoxBelongsToNullText
        {
            set { }
        }

        public string ComboBoxBelongsToColumnNameCaption
        {
            set { }
        }

        public string ComboBoxActivityScheduleColumnNameCaption
        {
            set { }
        }

        public string LabelActivitySchedule
        {
            set { }
        }

        public string LabelBelongsTo
        {
            set { }
        }

        #endregion

        #region IFunctionKeyAssignViewLocalizableElements Members

        public string GroupFunctionKeySettingsText
        {
            get;
            set;
        }

        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }

        /// <summary>
        /// Builds a title-only tooltip for Buttons[2], the glyph button that raises
        /// OnShowFunctionKeyEditView.
        /// </summary>
        public string LueClearButtonText
        {
            set
            {
                SuperToolTipSetupArgs s = new SuperToolTipSetupArgs();
                s.Title.Text = value;
                SuperToolTip t = new SuperToolTip();
                t.Setup(s);
                lueFunctionKey.Properties.Buttons[2].SuperTip = t;
            }
        }

        /// <summary>
        /// LueEditButtonToolTipDesc reads this title when it runs, so the title must be set first.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }

        /// <summary>
        /// Builds a title-and-description tooltip for Buttons[1], the glyph button that raises
        /// OnShowFunctionKeyAddView.
        /// </summary>
        public string LueEditButtonToolTipDesc
        {
            set
            {
                SuperToolTipSetupArgs s = new SuperToolTipSetupArgs();
                s.Title.Text = LueEditButtonTooltipTitleText;
                s.Contents.Text = value;

                SuperToolTip t = new SuperToolTip();
                t.Setup(s);

                lueFunctionKey.Properties.Buttons[1].SuperTip = t;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. BeginInit and SuspendLayout batch every change until the matching
        /// EndInit and ResumeLayout calls. The order of the lueFunctionKey buttons fixes the
        /// indexes used elsewhere. Each lookup's ValueMember decides what EditValue holds. The
        /// additional settings group starts collapsed, with an expand button.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AutomationPointFunctionKeyEditView));
            layoutControl2 = new LayoutControl();
            lueParameter2 = new LookUpEdit();
            lueParameter = new LookUpEdit();
            checkRaiseEvents = new CheckEdit();
            checkCheckAutorisationForTheControlledObject = new CheckEdit();
            checkCheckAutorisationForRequestedAction = new CheckEdit();
            checkAuthenticationRequired = new CheckEdit();
            checkAuthorizationRequired = new CheckEdit();
            lueFunction = new LookUpEdit();
            lueFunctionKey = new LookUpEdit();
            CmbLogicFunction = new ImageComboBoxEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutGeneralSettings = new LayoutControlGroup();
            itemFunctionKeyNumber = new LayoutControlItem();
            itemFunctionKeyFunction = new LayoutControlItem();
            itemRaiseEvents = new LayoutControlItem();
            itemParameter = new LayoutControlItem();
            itemParameter2 = new LayoutControlItem();
            itemLogicFunctions = new LayoutControlItem();
            layoutAdditionalSettings = new LayoutControlGroup();
            itemAuthorizationRequired = new LayoutControlItem();
            itemAuthenticationRequired = new LayoutControlItem();
            itemCheckAutorisationForRequestedAction = new LayoutControlItem();
            itemCheckAutorisationForTheControlledObject = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)lueParameter2.Properties).BeginInit();
            ((ISupportInitialize)lueParameter.Properties).BeginInit();
            ((ISupportInitialize)checkRaiseEvents.Properties).BeginInit();
            ((ISupportInitialize)checkCheckAutorisationForTheControlledObject.Properties).BeginInit();
            ((ISupportInitialize)checkCheckAutorisationForRequestedAction.Properties).BeginInit();
            ((ISupportInitialize)checkAuthenticationRequired.Properties).BeginInit();
            ((ISupportInitialize)checkAuthorizationRequired.Properties).BeginInit();
            ((ISupportInitialize)lueFunction.Properties).BeginInit();
            ((ISupportInitialize)lueFunctionKey.Properties).BeginInit();
            ((ISupportInitialize)CmbLogicFunction.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutGeneralSettings).BeginInit();
            ((ISupportInitialize)itemFunctionKeyNumber).BeginInit();
            ((ISupportInitialize)itemFunctionKeyFunction).BeginInit();
            ((ISupportInitialize)itemRaiseEvents).BeginInit();
            ((ISupportInitialize)itemParameter).BeginInit();
            ((ISupportInitialize)itemParameter2).BeginInit();
            ((ISupportInitialize)itemLogicFunctions).BeginInit();
            ((ISupportInitialize)layoutAdditionalSettings).BeginInit();
            ((ISupportInitialize)itemAuthorizationRequired).BeginInit();
            ((ISupportInitialize)itemAuthenticationRequired).BeginInit();
            ((ISupportInitialize)itemCheckAutorisationForRequestedAction).BeginInit();
            ((ISupportInitialize)itemCheckAutorisationForTheControlledObject).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new Point(282, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new Point(372, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new Point(0, 264);
            layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControlBase.Size = new Size(460, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(460, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(lueParameter2);
            layoutControl2.Controls.Add(lueParameter);
            layoutControl2.Controls.Add(checkRaiseEvents);
            layoutControl2.Controls.Add(checkCheckAutorisationForTheControlledObject);
            layoutControl2.Controls.Add(checkCheckAutorisationForRequestedAction);
            layoutControl2.Controls.Add(checkAuthenticationRequired);
            layoutControl2.Controls.Add(checkAuthorizationRequired);
            layoutControl2.Controls.Add(lueFunction);
            layoutControl2.Controls.Add(lueFunctionKey);
            layoutControl2.Controls.Add(CmbLogicFunction);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(460, 244);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // lueParameter2
            // 
            controlIdExtender.SetControlId(lueParameter2, null);
            lueParameter2.Location = new Point(126, 114);
            lueParameter2.Name = "lueParameter2";
            lueParameter2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lueParameter2.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Name") });
            lueParameter2.Properties.DisplayMember = "Name";
            lueParameter2.Properties.NullText = "";
            lueParameter2.Properties.ShowHeader = false;
            lueParameter2.Properties.ValueMember = "Value";
            lueParameter2.Size = new Size(325, 20);
            lueParameter2.StyleController = layoutControl2;
            lueParameter2.TabIndex = 13;
            // 
            // lueParameter
            // 
            controlIdExtender.SetControlId(lueParameter, null);
            lueParameter.Location = new Point(126, 86);
            lueParameter.Name = "lueParameter";
            lueParameter.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lueParameter.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Name") });
            lueParameter.Properties.DisplayMember = "Name";
            lueParameter.Properties.NullText = "";
            lueParameter.Properties.ShowHeader = false;
            lueParameter.Properties.ValueMember = "Value";
            lueParameter.Size = new Size(325, 20);
            lueParameter.StyleController = layoutControl2;
            lueParameter.TabIndex = 12;
            // 
            // checkRaiseEvents
            // 
            controlIdExtender.SetControlId(checkRaiseEvents, null);
            checkRaiseEvents.Location = new Point(126, 142);
            checkRaiseEvents.Name = "checkRaiseEvents";
            checkRaiseEvents.Properties.Caption = "";
            checkRaiseEvents.Size = new Size(325, 18);
            checkRaiseEvents.StyleController = layoutControl2;
            checkRaiseEvents.TabIndex = 11;
            // 
            // checkCheckAutorisationForTheControlledObject
            // 
            controlIdExtender.SetControlId(checkCheckAutorisationForTheControlledObject, null);
            checkCheckAutorisationForTheControlledObject.Location = new Point(228, 247);
            checkCheckAutorisationForTheControlledObject.Name = "checkCheckAutorisationForTheControlledObject";
            checkCheckAutorisationForTheControlledObject.Properties.Caption = "";
            checkCheckAutorisationForTheControlledObject.Size = new Size(201, 18);
            checkCheckAutorisationForTheControlledObject.StyleController = layoutControl2;
            checkCheckAutorisationForTheControlledObject.TabIndex = 10;
            // 
            // checkCheckAutorisationForRequestedAction
            // 
            controlIdExtender.SetControlId(checkCheckAutorisationForRequestedAction, null);
            checkCheckAutorisationForRequestedAction.Location = new Point(228, 270);
            checkCheckAutorisationForRequestedAction.Name = "checkCheckAutorisationForRequestedAction";
            checkCheckAutorisationForRequestedAction.Properties.Caption = "";
            checkCheckAutorisationForRequestedAction.Size = new Size(201, 18);
            checkCheckAutorisationForRequestedAction.StyleController = layoutControl2;
            checkCheckAutorisationForRequestedAction.TabIndex = 9;
            // 
            // checkAuthenticationRequired
            // 
            controlIdExtender.SetControlId(checkAuthenticationRequired, null);
            checkAuthenticationRequired.Location = new Point(228, 201);
            checkAuthenticationRequired.Name = "checkAuthenticationRequired";
            checkAuthenticationRequired.Properties.Caption = "";
            checkAuthenticationRequired.Size = new Size(201, 18);
            checkAuthenticationRequired.StyleController = layoutControl2;
            checkAuthenticationRequired.TabIndex = 8;
            // 
            // checkAuthorizationRequired
            // 
            checkAuthorizationRequired.AutoSizeInLayoutControl = true;
            controlIdExtender.SetControlId(checkAuthorizationRequired, null);
            checkAuthorizationRequired.Location = new Point(228, 224);
            checkAuthorizationRequired.Name = "checkAuthorizationRequired";
            checkAuthorizationRequired.Properties.Caption = "";
            checkAuthorizationRequired.Size = new Size(201, 18);
            checkAuthorizationRequired.StyleController = layoutControl2;
            checkAuthorizationRequired.TabIndex = 7;
            // 
            // lueFunction
            // 
            controlIdExtender.SetControlId(lueFunction, null);
            lueFunction.Location = new Point(126, 58);
            lueFunction.Name = "lueFunction";
            lueFunction.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lueFunction.Properties.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Code", "Code"),
                new LookUpColumnInfo("DisplayName", "Name", 80, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None, DefaultBoolean.Default)
            });
            lueFunction.Properties.DisplayMember = "CodeAndName";
            lueFunction.Properties.NullText = "[not defined]";
            lueFunction.Properties.ValueMember = "Code";
            lueFunction.Size = new Size(325, 20);
            lueFunction.StyleController = layoutControl2;
            lueFunction.TabIndex = 6;
            lueFunction.Tag = "FunctionID";
            // 
            // lueFunctionKey
            // 
            controlIdExtender.SetControlId(lueFunctionKey, null);
            lueFunctionKey.Location = new Point(126, 30);
            lueFunctionKey.Name = "lueFunctionKey";
            lueFunctionKey.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Glyph),
                new EditorButton(ButtonPredefines.Glyph)
            });
            lueFunctionKey.Properties.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("ID", "ID"),
                new LookUpColumnInfo("Name", "Name", 80, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("ObjectUsageLimitIndicator", "UsageLimit")
            });
            lueFunctionKey.Properties.DisplayMember = "Name";
            lueFunctionKey.Properties.NullText = "[not defined]";
            lueFunctionKey.Properties.PopupWidth = 500;
            lueFunctionKey.Properties.ValueMember = "ID";
            lueFunctionKey.Size = new Size(325, 20);
            lueFunctionKey.StyleController = layoutControl2;
            lueFunctionKey.TabIndex = 4;
            lueFunctionKey.Tag = "FunctionKeyID";
            lueFunctionKey.ButtonClick += LueFunctionKeyButtonClick;
            lueFunctionKey.EditValueChanged += LueFunctionKeyEditValueChanged;
            // 
            // CmbLogicFunction
            // 
            controlIdExtender.SetControlId(CmbLogicFunction, null);
            CmbLogicFunction.Location = new Point(126, 168);
            CmbLogicFunction.Name = "CmbLogicFunction";
            CmbLogicFunction.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            CmbLogicFunction.Properties.NullText = "[EditValue is null]";
            CmbLogicFunction.Properties.PopupSizeable = true;
            CmbLogicFunction.Size = new Size(325, 20);
            CmbLogicFunction.StyleController = layoutControl2;
            CmbLogicFunction.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutGeneralSettings, layoutAdditionalSettings, emptySpaceItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(460, 244);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutGeneralSettings
            // 
            layoutGeneralSettings.CustomizationFormText = "layoutGeneralSettings";
            layoutGeneralSettings.Items.AddRange(new BaseLayoutItem[] { itemFunctionKeyNumber, itemFunctionKeyFunction, itemRaiseEvents, itemParameter, itemParameter2, itemLogicFunctions });
            layoutGeneralSettings.Location = new Point(0, 0);
            layoutGeneralSettings.Name = "layoutGeneralSettings";
            layoutGeneralSettings.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            layoutGeneralSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutGeneralSettings.Size = new Size(460, 197);
            // 
            // itemFunctionKeyNumber
            // 
            itemFunctionKeyNumber.Control = lueFunctionKey;
            itemFunctionKeyNumber.CustomizationFormText = "FunctionKey number:";
            itemFunctionKeyNumber.Location = new Point(0, 0);
            itemFunctionKeyNumber.Name = "itemFunctionKeyNumber";
            itemFunctionKeyNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemFunctionKeyNumber.Size = new Size(450, 28);
            itemFunctionKeyNumber.Text = "FunctionKey number:";
            itemFunctionKeyNumber.TextSize = new Size(105, 13);
            // 
            // itemFunctionKeyFunction
            // 
            itemFunctionKeyFunction.Control = lueFunction;
            itemFunctionKeyFunction.CustomizationFormText = "FunctionKey function:";
            itemFunctionKeyFunction.Location = new Point(0, 28);
            itemFunctionKeyFunction.Name = "itemFunctionKeyFunction";
            itemFunctionKeyFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemFunctionKeyFunction.Size = new Size(450, 28);
            itemFunctionKeyFunction.Text = "FunctionKey function:";
            itemFunctionKeyFunction.TextSize = new Size(105, 13);
            // 
            // itemRaiseEvents
            // 
            itemRaiseEvents.Control = checkRaiseEvents;
            itemRaiseEvents.CustomizationFormText = "Raise events:";
            itemRaiseEvents.Location = new Point(0, 112);
            itemRaiseEvents.Name = "itemRaiseEvents";
            itemRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRaiseEvents.Size = new Size(450, 26);
            itemRaiseEvents.Text = "Raise events:";
            itemRaiseEvents.TextSize = new Size(105, 13);
            // 
            // itemParameter
            // 
            itemParameter.Control = lueParameter;
            itemParameter.CustomizationFormText = "itemParameter";
            itemParameter.Location = new Point(0, 56);
            itemParameter.Name = "itemParameter";
            itemParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemParameter.Size = new Size(450, 28);
            itemParameter.TextSize = new Size(105, 13);
            // 
            // itemParameter2
            // 
            itemParameter2.Control = lueParameter2;
            itemParameter2.CustomizationFormText = "itemParameter2";
            itemParameter2.Location = new Point(0, 84);
            itemParameter2.Name = "itemParameter2";
            itemParameter2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemParameter2.Size = new Size(450, 28);
            itemParameter2.TextSize = new Size(105, 13);
            // 
            // itemLogicFunctions
            // 
            itemLogicFunctions.Control = CmbLogicFunction;
            itemLogicFunctions.Location = new Point(0, 138);
            itemLogicFunctions.Name = "itemLogicFunctions";
            itemLogicFunctions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemLogicFunctions.Size = new Size(450, 28);
            itemLogicFunctions.TextSize = new Size(105, 13);
            // 
            // layoutAdditionalSettings
            // 
            layoutAdditionalSettings.CustomizationFormText = "layoutAdditionalSettings";
            layoutAdditionalSettings.ExpandButtonVisible = true;
            layoutAdditionalSettings.Expanded = false;
            layoutAdditionalSettings.HeaderButtonsLocation = GroupElementLocation.AfterText;
            layoutAdditionalSettings.Items.AddRange(new BaseLayoutItem[] { itemAuthorizationRequired, itemAuthenticationRequired, itemCheckAutorisationForRequestedAction, itemCheckAutorisationForTheControlledObject });
            layoutAdditionalSettings.Location = new Point(0, 197);
            layoutAdditionalSettings.Name = "layoutAdditionalSettings";
            layoutAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutAdditionalSettings.Size = new Size(460, 30);
            // 
            // itemAuthorizationRequired
            // 
            itemAuthorizationRequired.Control = checkAuthorizationRequired;
            itemAuthorizationRequired.ControlAlignment = ContentAlignment.MiddleLeft;
            itemAuthorizationRequired.CustomizationFormText = "Authorization Required:";
            itemAuthorizationRequired.Location = new Point(0, 23);
            itemAuthorizationRequired.Name = "itemAuthorizationRequired";
            itemAuthorizationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAuthorizationRequired.Size = new Size(433, 23);
            itemAuthorizationRequired.Text = "Authorization Required:";
            itemAuthorizationRequired.TextSize = new Size(212, 13);
            // 
            // itemAuthenticationRequired
            // 
            itemAuthenticationRequired.Control = checkAuthenticationRequired;
            itemAuthenticationRequired.CustomizationFormText = "Authentication Required:";
            itemAuthenticationRequired.Location = new Point(0, 0);
            itemAuthenticationRequired.Name = "itemAuthenticationRequired";
            itemAuthenticationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAuthenticationRequired.Size = new Size(433, 23);
            itemAuthenticationRequired.Text = "Authentication Required:";
            itemAuthenticationRequired.TextSize = new Size(212, 13);
            // 
            // itemCheckAutorisationForRequestedAction
            // 
            itemCheckAutorisationForRequestedAction.Control = checkCheckAutorisationForRequestedAction;
            itemCheckAutorisationForRequestedAction.CustomizationFormText = "Check autorisation for requested action:";
            itemCheckAutorisationForRequestedAction.Location = new Point(0, 69);
            itemCheckAutorisationForRequestedAction.Name = "itemCheckAutorisationForRequestedAction";
            itemCheckAutorisationForRequestedAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCheckAutorisationForRequestedAction.Size = new Size(433, 23);
            itemCheckAutorisationForRequestedAction.Text = "Check autorisation for requested action:";
            itemCheckAutorisationForRequestedAction.TextSize = new Size(212, 13);
            // 
            // itemCheckAutorisationForTheControlledObject
            // 
            itemCheckAutorisationForTheControlledObject.Control = checkCheckAutorisationForTheControlledObject;
            itemCheckAutorisationForTheControlledObject.CustomizationFormText = "Check autorisation for the controlled object:";
            itemCheckAutorisationForTheControlledObject.Location = new Point(0, 46);
            itemCheckAutorisationForTheControlledObject.Name = "itemCheckAutorisationForTheControlledObject";
            itemCheckAutorisationForTheControlledObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCheckAutorisationForTheControlledObject.Size = new Size(433, 23);
            itemCheckAutorisationForTheControlledObject.Text = "Check autorisation for the controlled object:";
            itemCheckAutorisationForTheControlledObject.TextSize = new Size(212, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 227);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(460, 17);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // AutomationPointFunctionKeyEditView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "AutomationPointFunctionKeyEditView";
            ParentHeight = 292;
            ParentWidth = 460;
            Size = new Size(460, 292);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)lueParameter2.Properties).EndInit();
            ((ISupportInitialize)lueParameter.Properties).EndInit();
            ((ISupportInitialize)checkRaiseEvents.Properties).EndInit();
            ((ISupportInitialize)checkCheckAutorisationForTheControlledObject.Properties).EndInit();
            ((ISupportInitialize)checkCheckAutorisationForRequestedAction.Properties).EndInit();
            ((ISupportInitialize)checkAuthenticationRequired.Properties).EndInit();
            ((ISupportInitialize)checkAuthorizationRequired.Properties).EndInit();
            ((ISupportInitialize)lueFunction.Properties).EndInit();
            ((ISupportInitialize)lueFunctionKey.Properties).EndInit();
            ((ISupportInitialize)CmbLogicFunction.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutGeneralSettings).EndInit();
            ((ISupportInitialize)itemFunctionKeyNumber).EndInit();
            ((ISupportInitialize)itemFunctionKeyFunction).EndInit();
            ((ISupportInitialize)itemRaiseEvents).EndInit();
            ((ISupportInitialize)itemParameter).EndInit();
            ((ISupportInitialize)itemParameter2).EndInit();
            ((ISupportInitialize)itemLogicFunctions).EndInit();
            ((ISupportInitialize)layoutAdditionalSettings).EndInit();
            ((ISupportInitialize)itemAuthorizationRequired).EndInit();
            ((ISupportInitialize)itemAuthenticationRequired).EndInit();
            ((ISupportInitialize)itemCheckAutorisationForRequestedAction).EndInit();
            ((ISupportInitialize)itemCheckAutorisationForTheControlledObject).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
