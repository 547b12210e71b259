/*
 * A DevExpress dialog for adding an input to an automation point: the user picks an input and a
 * function, optional parameter values, a logic function and a set of authorization flags. User
 * actions on the lookups are forwarded to the events handler, which fills the lists and captions
 * back through the public Fill, Set and label members and reads the choices through the read-only
 * properties. The input list lives in the _inputs binding list, so FillInputs must run before
 * SetInputName or AddInputAndSelectIt can change it. One rule links the check boxes: while any
 * authorization option is checked, authentication is forced on and locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AutomationPointInputAddView : AddView, IAutomationPointInputAddView
    {
        /// <summary>
        /// Commands with this code return early from SetCommandState, so neither the OK button nor
        /// the base class sees them.
        /// </summary>
        private const short IgnoredCommandCode = 1;
        /// <summary>
        /// The state of this command drives btnOK directly instead of going through the base class.
        /// </summary>
        private const short OkCommandCode = 1039;

        /// <summary>
        /// Data source of lueInput once FillInputs has run. Being a BindingList, a renamed or added
        /// item shows up in the open lookup without rebinding. Before FillInputs it is an empty
        /// list not bound to anything.
        /// </summary>
        private BindingList<Input> _inputs = new BindingList<Input>();

        public AutomationPointInputAddView()
        {
            // Must run first: every later line in the constructor uses controls created here.
            InitializeComponent();
            // lueInput gets three buttons in InitializeComponent, so indices 1 and 2 exist by now.
            AssignLookUpEditImages();
            // Both parameter lookups start empty and disabled until the events handler calls
            // EnableParameterSettings or EnableParameter2Settings.
            ClearAndDisableParameterSettings();
            ClearAndDisableParameter2Settings();

            // Attach custom event handlers to CheckEdit controls
            checkAuthorizationRequired.CheckedChanged += checkAuthorizationRequired_CheckedChanged;
            checkCheckAutorisationForRequestedAction.CheckedChanged += checkCheckAutorisationForRequestedAction_CheckedChanged;
            checkCheckAutorisationForTheControlledObject.CheckedChanged += checkCheckAutorisationForTheControlledObject_CheckedChanged;
            // The logic function combo stays null and disabled until a status function is picked
            // in lueFunction.
            CmbLogicFunction.EditValue = null;
            CmbLogicFunction.Enabled = false;
            // The input lookup's handlers are wired in InitializeComponent; the function lookup's
            // handler is wired here instead.
            lueFunction.EditValueChanged += LueFunctionEditValueChanged;
        }

        private void AssignLookUpEditImages()
        {
            // Button 1 is the add button and button 2 the edit button; button 0 is the dropdown.
            lueInput.Properties.Buttons[1].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["add_circle"];
            lueInput.Properties.Buttons[1].ImageOptions.SvgImageSize = new Size(16, 16);
            lueInput.Properties.Buttons[2].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["edit"];
            lueInput.Properties.Buttons[2].ImageOptions.SvgImageSize = new Size(16, 16);
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            // The events handler is told first, so it runs while CmbLogicFunction still holds its
            // old state.
            OnFunctionChanged();
            if (sender is LookUpEdit lookUpEdit)
            {
                // With no selection the data row is not a Function and the else branch runs. A
                // status function enables the combo with value 0. Any other case nulls it, which
                // GetLogicFunction then reports as 2.
                if (lookUpEdit.GetSelectedDataRow() is Function selectedFunction
                    && selectedFunction.IsStatusFunction())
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
            SetInputEditButtonEnablement();
        }

        private void SetInputEditButtonEnablement()
        {
            // The edit button is created disabled in InitializeComponent and is only usable while
            // an input is selected.
            lueInput.Properties.Buttons[2].Enabled = lueInput.EditValue != null;
        }

        private void LueInputButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 0 is the dropdown button and falls through with no action here.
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
        /// Any of the three authorization boxes checked forces authentication on and locks it.
        /// Unchecking all three only unlocks the box; it stays checked. For example, checking
        /// authorization sets authentication true and disabled, and then unchecking authorization
        /// leaves it true but enabled.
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
            return
                checkAuthorizationRequired.Checked || 
                checkCheckAutorisationForRequestedAction.Checked || 
                checkCheckAutorisationForTheControlledObject.Checked;
        }

        #region IDialog Implementation

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // An early return also keeps this command out of base.SetCommandState.
            if (command.CommandCode == IgnoredCommandCode)
            {
                return;
            }

            if (command.CommandCode == OkCommandCode)
            {
                btnOK.Enabled = IsEnabled(commandState);
                // Only the Invisible state hides the button; the enabled flag comes from IsEnabled
                // for every state.
                btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Invisible;
            }
            else
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Clearing the lookups raises their EditValueChanged handlers, so the edit button and the
        /// logic combo get disabled as well. The authorization boxes are cleared before
        /// authentication so that its lock is released first. Raise events, the parameter lookups
        /// and the logic function are left as they are.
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
            // Validation errors are shown only against the input and function lookups.
            ShowErrors(validationResult, lueInput, lueFunction);
        }

        #endregion

        #region AccessPointInputAdd View implementation

        /// <summary>
        /// Hides the base property and casts the stored handler, so a handler of another type
        /// raises an InvalidCastException when read here.
        /// </summary>
        public new IAutomationPointInputAddViewEvents EventsHandler
        {
            get => (IAutomationPointInputAddViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillInputs(IList<Input> inputs)
        {
            // Replaces the list rather than filling the old one, so later changes apply to the new
            // list that is bound here.
            _inputs = new BindingList<Input>(inputs);
            lueInput.Properties.DataSource = _inputs;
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

        public void SetFunction(int? functionID)
        {
            // A change of value raises LueFunctionEditValueChanged, which notifies the events
            // handler and updates the logic function combo.
            lueFunction.EditValue = functionID;
        }

        public void SetInputName(int inputId, string inputName)
        {
            // An unknown ID does nothing. ResetItem makes the lookup redraw the renamed row.
            var input = _inputs.FirstOrDefault(inp => inp.ID == inputId);
            if (input != null)
            {
                input.Name = inputName;
                _inputs.ResetItem(_inputs.IndexOf(input));
            }
        }

        public void AddInputAndSelectIt(Input input)
        {
            // The input is added before it is selected, because the lookup can only show an ID
            // that is in its data source. Selecting it raises LueInputEditValueChanged.
            _inputs.Add(input);
            lueInput.EditValue = input.ID;
        }

        public int InputID => lueInput.EditValue.AsIntValue();

        public int FunctionCode => lueFunction.EditValue.AsIntValue();

        public bool RaiseEvents => checkRaiseEvents.Checked;

        public bool AuthorizationRequired => checkAuthorizationRequired.Checked;

        public bool AuthenticationRequired => checkAuthenticationRequired.Checked;

        public bool CheckAutorisationForRequestedAction => checkCheckAutorisationForRequestedAction.Checked;

        public bool CheckAutorisationForTheControlledObject => checkCheckAutorisationForTheControlledObject.Checked;

        public void EnableAuthorizationSettings()
        {
            // Re-enables authentication only when no authorization option is checked, which keeps
            // the lock from SetCheckedControlStates.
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
            // The boxes are unchecked first, and each uncheck runs SetCheckedControlStates, which
            // may enable authentication again. The Enabled lines that follow must come after this
            // so they override that.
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
        /// Null maps to 2. Any other value must be a boxed byte for the unboxing cast to work,
        /// which holds for the (byte)0 set on a status function and for items added as byte in
        /// FillLogicFunctions.
        /// </summary>
        public byte GetLogicFunction => CmbLogicFunction.EditValue == null ? (byte)2 : (byte)CmbLogicFunction.EditValue;

        public string LogicFunctionNullCaption { set => CmbLogicFunction.Properties.NullText = value; }

        public int? BelongsToID { get; }

        public int? ActivityScheduleID { get; }
        
        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            lueParameter.Properties.DataSource = values;

            // Preselects the first entry. For null or empty input the data source is still
            // replaced, but the previous EditValue stays.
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
        /// Only the data source and null text are reset here; the control stays disabled until
        /// EnableParameterSettings is called.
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
            // Both texts are set so the layout label and the customization form show the same
            // caption.
            itemParameter.Text = itemParameter.CustomizationFormText = labelText;
        }

        public void SetParameter2Label(string labelText)
        {
            itemParameter2.Text = itemParameter2.CustomizationFormText = labelText;
        }

        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            // Items are typed as byte so that the cast in GetLogicFunction succeeds.
            CmbLogicFunction.AddItemsFromListItems(listLogicFunctions, typeof(byte), false);
        }

        public void OnTestCommand()
        {
            // With no events handler attached, this and the other On methods do nothing.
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

        public string GroupParameterText { set { } }

        public string ComboBoxInputColumnNameCaption
        {
            set
            {
                // Column 1 is the Name column; the count check skips the caption when it is
                // missing.
                if (lueInput.Properties.Columns.Count > 1)
                {
                    lueInput.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxInputColumnUsageLimitCaption
        {
            set
            {
                // Looked up by field name and not guarded, unlike the captions for the other
                // columns.
                lueInput.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if (lueFunction.Properties.Columns.Count > 1)
                {
                    // Column 1 is the DisplayName column, which the designer captions as Name.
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
                    // Column 0 is the Code column, which is also the value member.
                    lueFunction.Properties.Columns[0].Caption = value;
                }
            }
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
        /// One text is used for both parameter lookups.
        /// </summary>
        public string ComboBoxParameterNullText { set => lueParameter.Properties.NullText = lueParameter2.Properties.NullText = value; }

        public string LabelLogicFunction
        {
            set => itemLogicFunctions.Text = value;
        }

        public string ComboBoxActivityScheduleNullText { set { } }

        public string ComboBoxBelongsToNullText { set { } }

        public string ComboBoxBelongsToColumnNameCaption { set { } }

        public string ComboBoxActivityScheduleColumnNameCaption { set { } }

        public string LabelActivitySchedule { set { } }

        public string LabelBelongsTo { set { } }

        #region Localizable Elements
        
        public string GroupInputSettingsText { get; set; }

        public string LueClearButtonText
        {
            set
            {
                // Sets only the title of the tooltip on button 2, the edit button.
                var setupArgs = new SuperToolTipSetupArgs { Title = { Text = value } };
                var superTooltip = new SuperToolTip();
                superTooltip.Setup(setupArgs);
                lueInput.Properties.Buttons[2].SuperTip = superTooltip;
            }
        }

        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                // The title is read when this setter runs, so LueEditButtonTooltipTitleText has to
                // be assigned first. The tooltip goes on button 1, the add button.
                var setupArgs = new SuperToolTipSetupArgs { Title = { Text = LueEditButtonTooltipTitleText }, Contents = { Text = value } };
                var superTooltip = new SuperToolTip();
                superTooltip.Setup(setupArgs);
                lueInput.Properties.Buttons[1].SuperTip = superTooltip;
            }
        }
       
        public string GridColumnDescriptionCaption { private get; set; }
        public string GridColumnDeviceCaption { private get; set; }
        public string GridColumnObjectTypeCaption { private get; set; }
        public string GridColumnRsAddressCaption { private get; set; }
        public string GridColumnCommentCaption { private get; set; }

        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Holds the designer components; Dispose releases it when disposing is true.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit lueFunction;
        private LookUpEdit lueInput;
        private LayoutControlItem itemInputNumber;
        private LayoutControlItem itemInputFunction;
        private CheckEdit checkCheckAutorisationForTheControlledObject;
        private CheckEdit checkCheckAutorisationForRequestedAction;
        private CheckEdit checkAuthenticationRequired;
        private CheckEdit checkAuthorizationRequired;
        private LayoutControlItem itemAuthorizationRequired;
        private LayoutControlItem itemAuthenticationRequired;
        private LayoutControlItem itemCheckAutorisationForRequestedAction;
        private LayoutControlItem itemCheckAutorisationForTheControlledObject;
        private LayoutControlGroup layoutGeneralSettings;
        private LayoutControlGroup layoutAdditionalSettings;
        private CheckEdit checkRaiseEvents;
        private LayoutControlItem itemRaiseEvents;
        private LookUpEdit lueParameter;
        private LayoutControlItem itemParameter;
        private LookUpEdit lueParameter2;
        private LayoutControlItem itemParameter2;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem itemLogicFunctions;
        private ImageComboBoxEdit CmbLogicFunction;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places them between BeginInit and EndInit so layout runs once.
        /// lueInput gets a dropdown and two glyph buttons, the last one disabled. checkRaiseEvents
        /// starts checked, and the additional settings group starts collapsed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(AutomationPointInputAddView));
            var editorButtonImageOptions1 = new EditorButtonImageOptions();
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            var serializableAppearanceObject2 = new SerializableAppearanceObject();
            var serializableAppearanceObject3 = new SerializableAppearanceObject();
            var serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.layoutControl2 = new LayoutControl();
            this.lueParameter2 = new LookUpEdit();
            this.lueParameter = new LookUpEdit();
            this.checkRaiseEvents = new CheckEdit();
            this.checkCheckAutorisationForTheControlledObject = new CheckEdit();
            this.checkCheckAutorisationForRequestedAction = new CheckEdit();
            this.checkAuthenticationRequired = new CheckEdit();
            this.checkAuthorizationRequired = new CheckEdit();
            this.lueFunction = new LookUpEdit();
            this.lueInput = new LookUpEdit();
            this.CmbLogicFunction = new ImageComboBoxEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutGeneralSettings = new LayoutControlGroup();
            this.itemInputNumber = new LayoutControlItem();
            this.itemInputFunction = new LayoutControlItem();
            this.itemRaiseEvents = new LayoutControlItem();
            this.itemParameter = new LayoutControlItem();
            this.itemParameter2 = new LayoutControlItem();
            this.itemLogicFunctions = new LayoutControlItem();
            this.layoutAdditionalSettings = new LayoutControlGroup();
            this.itemAuthorizationRequired = new LayoutControlItem();
            this.itemAuthenticationRequired = new LayoutControlItem();
            this.itemCheckAutorisationForRequestedAction = new LayoutControlItem();
            this.itemCheckAutorisationForTheControlledObject = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.lueParameter2.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueParameter.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkRaiseEvents.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkCheckAutorisationForTheControlledObject.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkCheckAutorisationForRequestedAction.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkAuthenticationRequired.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkAuthorizationRequired.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueInput.Properties)).BeginInit();
            ((ISupportInitialize)(this.CmbLogicFunction.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutGeneralSettings)).BeginInit();
            ((ISupportInitialize)(this.itemInputNumber)).BeginInit();
            ((ISupportInitialize)(this.itemInputFunction)).BeginInit();
            ((ISupportInitialize)(this.itemRaiseEvents)).BeginInit();
            ((ISupportInitialize)(this.itemParameter)).BeginInit();
            ((ISupportInitialize)(this.itemParameter2)).BeginInit();
            ((ISupportInitialize)(this.itemLogicFunctions)).BeginInit();
            ((ISupportInitialize)(this.layoutAdditionalSettings)).BeginInit();
            ((ISupportInitialize)(this.itemAuthorizationRequired)).BeginInit();
            ((ISupportInitialize)(this.itemAuthenticationRequired)).BeginInit();
            ((ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).BeginInit();
            ((ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new Point(282, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new Point(372, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new Point(0, 263);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new Size(460, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new Size(280, 28);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            this.lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            this.lblError.Size = new Size(460, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.lueParameter2);
            this.layoutControl2.Controls.Add(this.lueParameter);
            this.layoutControl2.Controls.Add(this.checkRaiseEvents);
            this.layoutControl2.Controls.Add(this.checkCheckAutorisationForTheControlledObject);
            this.layoutControl2.Controls.Add(this.checkCheckAutorisationForRequestedAction);
            this.layoutControl2.Controls.Add(this.checkAuthenticationRequired);
            this.layoutControl2.Controls.Add(this.checkAuthorizationRequired);
            this.layoutControl2.Controls.Add(this.lueFunction);
            this.layoutControl2.Controls.Add(this.lueInput);
            this.layoutControl2.Controls.Add(this.CmbLogicFunction);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new Size(460, 243);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueParameter2
            // 
            this.controlIdExtender.SetControlId(this.lueParameter2, null);
            this.lueParameter2.Location = new Point(111, 114);
            this.lueParameter2.Name = "lueParameter2";
            this.lueParameter2.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lueParameter2.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name")});
            this.lueParameter2.Properties.DisplayMember = "Name";
            this.lueParameter2.Properties.ShowHeader = false;
            this.lueParameter2.Properties.ValueMember = "Value";
            this.lueParameter2.Size = new Size(340, 20);
            this.lueParameter2.StyleController = this.layoutControl2;
            this.lueParameter2.TabIndex = 13;
            // 
            // lueParameter
            // 
            this.controlIdExtender.SetControlId(this.lueParameter, null);
            this.lueParameter.Location = new Point(111, 86);
            this.lueParameter.Name = "lueParameter";
            this.lueParameter.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lueParameter.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name")});
            this.lueParameter.Properties.DisplayMember = "Name";
            this.lueParameter.Properties.ShowHeader = false;
            this.lueParameter.Properties.ValueMember = "Value";
            this.lueParameter.Size = new Size(340, 20);
            this.lueParameter.StyleController = this.layoutControl2;
            this.lueParameter.TabIndex = 12;
            // 
            // checkRaiseEvents
            // 
            this.controlIdExtender.SetControlId(this.checkRaiseEvents, null);
            this.checkRaiseEvents.EditValue = true;
            this.checkRaiseEvents.Location = new Point(111, 142);
            this.checkRaiseEvents.Name = "checkRaiseEvents";
            this.checkRaiseEvents.Properties.Caption = "";
            this.checkRaiseEvents.Size = new Size(340, 18);
            this.checkRaiseEvents.StyleController = this.layoutControl2;
            this.checkRaiseEvents.TabIndex = 11;
            // 
            // checkCheckAutorisationForTheControlledObject
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAutorisationForTheControlledObject, null);
            this.checkCheckAutorisationForTheControlledObject.Location = new Point(228, 247);
            this.checkCheckAutorisationForTheControlledObject.Name = "checkCheckAutorisationForTheControlledObject";
            this.checkCheckAutorisationForTheControlledObject.Properties.Caption = "";
            this.checkCheckAutorisationForTheControlledObject.Size = new Size(218, 18);
            this.checkCheckAutorisationForTheControlledObject.StyleController = this.layoutControl2;
            this.checkCheckAutorisationForTheControlledObject.TabIndex = 10;
            // 
            // checkCheckAutorisationForRequestedAction
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAutorisationForRequestedAction, null);
            this.checkCheckAutorisationForRequestedAction.Location = new Point(228, 270);
            this.checkCheckAutorisationForRequestedAction.Name = "checkCheckAutorisationForRequestedAction";
            this.checkCheckAutorisationForRequestedAction.Properties.Caption = "";
            this.checkCheckAutorisationForRequestedAction.Size = new Size(218, 18);
            this.checkCheckAutorisationForRequestedAction.StyleController = this.layoutControl2;
            this.checkCheckAutorisationForRequestedAction.TabIndex = 9;
            // 
            // checkAuthenticationRequired
            // 
            this.controlIdExtender.SetControlId(this.checkAuthenticationRequired, null);
            this.checkAuthenticationRequired.Location = new Point(228, 201);
            this.checkAuthenticationRequired.Name = "checkAuthenticationRequired";
            this.checkAuthenticationRequired.Properties.Caption = "";
            this.checkAuthenticationRequired.Size = new Size(218, 18);
            this.checkAuthenticationRequired.StyleController = this.layoutControl2;
            this.checkAuthenticationRequired.TabIndex = 8;
            // 
            // checkAuthorizationRequired
            // 
            this.controlIdExtender.SetControlId(this.checkAuthorizationRequired, null);
            this.checkAuthorizationRequired.Location = new Point(228, 224);
            this.checkAuthorizationRequired.Name = "checkAuthorizationRequired";
            this.checkAuthorizationRequired.Properties.Caption = "";
            this.checkAuthorizationRequired.Size = new Size(218, 18);
            this.checkAuthorizationRequired.StyleController = this.layoutControl2;
            this.checkAuthorizationRequired.TabIndex = 7;
            // 
            // lueFunction
            // 
            this.controlIdExtender.SetControlId(this.lueFunction, null);
            this.lueFunction.Location = new Point(111, 58);
            this.lueFunction.Name = "lueFunction";
            this.lueFunction.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lueFunction.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Code", "Code"),
                new LookUpColumnInfo("DisplayName", "Name", 80, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            this.lueFunction.Properties.DisplayMember = "CodeAndName";
            this.lueFunction.Properties.NullText = "[not defined]";
            this.lueFunction.Properties.ValueMember = "Code";
            this.lueFunction.Size = new Size(340, 20);
            this.lueFunction.StyleController = this.layoutControl2;
            this.lueFunction.TabIndex = 6;
            this.lueFunction.Tag = "FunctionID";
            // 
            // lueInput
            // 
            this.controlIdExtender.SetControlId(this.lueInput, null);
            this.lueInput.Location = new Point(111, 30);
            this.lueInput.Name = "lueInput";
            this.lueInput.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Glyph),
                new EditorButton(ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default)});
            this.lueInput.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("ID", "ID"),
                new LookUpColumnInfo("Name", "Name", 80, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("ObjectUsageLimitIndicator", "Usage Limit")});
            this.lueInput.Properties.DisplayMember = "Name";
            this.lueInput.Properties.NullText = "[not defined]";
            this.lueInput.Properties.PopupFormMinSize = new Size(450, 0);
            this.lueInput.Properties.PopupWidthMode = PopupWidthMode.UseEditorWidth;
            this.lueInput.Properties.ValueMember = "ID";
            this.lueInput.Size = new Size(340, 20);
            this.lueInput.StyleController = this.layoutControl2;
            this.lueInput.TabIndex = 4;
            this.lueInput.Tag = "InputID";
            this.lueInput.ButtonClick += new ButtonPressedEventHandler(this.LueInputButtonClick);
            this.lueInput.EditValueChanged += new EventHandler(this.LueInputEditValueChanged);
            // 
            // CmbLogicFunction
            // 
            this.controlIdExtender.SetControlId(this.CmbLogicFunction, null);
            this.CmbLogicFunction.Location = new Point(111, 168);
            this.CmbLogicFunction.Name = "CmbLogicFunction";
            this.CmbLogicFunction.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.CmbLogicFunction.Properties.NullText = "[EditValue is null]";
            this.CmbLogicFunction.Properties.PopupSizeable = true;
            this.CmbLogicFunction.Size = new Size(340, 20);
            this.CmbLogicFunction.StyleController = this.layoutControl2;
            this.CmbLogicFunction.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutGeneralSettings,
                this.layoutAdditionalSettings,
                this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(460, 243);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutGeneralSettings
            // 
            this.layoutGeneralSettings.CustomizationFormText = "layoutGeneralSettings";
            this.layoutGeneralSettings.Items.AddRange(new BaseLayoutItem[] {
                this.itemInputNumber,
                this.itemInputFunction,
                this.itemRaiseEvents,
                this.itemParameter,
                this.itemParameter2,
                this.itemLogicFunctions});
            this.layoutGeneralSettings.Location = new Point(0, 0);
            this.layoutGeneralSettings.Name = "layoutGeneralSettings";
            this.layoutGeneralSettings.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            this.layoutGeneralSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGeneralSettings.Size = new Size(460, 197);
            // 
            // itemInputNumber
            // 
            this.itemInputNumber.Control = this.lueInput;
            this.itemInputNumber.CustomizationFormText = "Input number:";
            this.itemInputNumber.Location = new Point(0, 0);
            this.itemInputNumber.Name = "itemInputNumber";
            this.itemInputNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInputNumber.Size = new Size(450, 28);
            this.itemInputNumber.Text = "Input number:";
            this.itemInputNumber.TextSize = new Size(90, 13);
            // 
            // itemInputFunction
            // 
            this.itemInputFunction.Control = this.lueFunction;
            this.itemInputFunction.CustomizationFormText = "Input function:";
            this.itemInputFunction.Location = new Point(0, 28);
            this.itemInputFunction.Name = "itemInputFunction";
            this.itemInputFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInputFunction.Size = new Size(450, 28);
            this.itemInputFunction.Text = "Input function:";
            this.itemInputFunction.TextSize = new Size(90, 13);
            // 
            // itemRaiseEvents
            // 
            this.itemRaiseEvents.Control = this.checkRaiseEvents;
            this.itemRaiseEvents.CustomizationFormText = "Raise events:";
            this.itemRaiseEvents.Location = new Point(0, 112);
            this.itemRaiseEvents.Name = "itemRaiseEvents";
            this.itemRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRaiseEvents.Size = new Size(450, 26);
            this.itemRaiseEvents.Text = "Raise events:";
            this.itemRaiseEvents.TextSize = new Size(90, 13);
            // 
            // itemParameter
            // 
            this.itemParameter.Control = this.lueParameter;
            this.itemParameter.CustomizationFormText = "itemParameter";
            this.itemParameter.Location = new Point(0, 56);
            this.itemParameter.Name = "itemParameter";
            this.itemParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParameter.Size = new Size(450, 28);
            this.itemParameter.TextSize = new Size(90, 13);
            // 
            // itemParameter2
            // 
            this.itemParameter2.Control = this.lueParameter2;
            this.itemParameter2.CustomizationFormText = "itemParameter2";
            this.itemParameter2.Location = new Point(0, 84);
            this.itemParameter2.Name = "itemParameter2";
            this.itemParameter2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParameter2.Size = new Size(450, 28);
            this.itemParameter2.TextSize = new Size(90, 13);
            // 
            // itemLogicFunctions
            // 
            this.itemLogicFunctions.Control = this.CmbLogicFunction;
            this.itemLogicFunctions.Location = new Point(0, 138);
            this.itemLogicFunctions.Name = "itemLogicFunctions";
            this.itemLogicFunctions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLogicFunctions.Size = new Size(450, 28);
            this.itemLogicFunctions.TextSize = new Size(90, 13);
            // 
            // layoutAdditionalSettings
            // 
            this.layoutAdditionalSettings.CustomizationFormText = "layoutAdditionalSettings";
            this.layoutAdditionalSettings.ExpandButtonVisible = true;
            this.layoutAdditionalSettings.Expanded = false;
            this.layoutAdditionalSettings.HeaderButtonsLocation = GroupElementLocation.AfterText;
            this.layoutAdditionalSettings.Items.AddRange(new BaseLayoutItem[] {
                this.itemAuthorizationRequired,
                this.itemAuthenticationRequired,
                this.itemCheckAutorisationForRequestedAction,
                this.itemCheckAutorisationForTheControlledObject});
            this.layoutAdditionalSettings.Location = new Point(0, 197);
            this.layoutAdditionalSettings.Name = "layoutAdditionalSettings";
            this.layoutAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutAdditionalSettings.Size = new Size(460, 30);
            // 
            // itemAuthorizationRequired
            // 
            this.itemAuthorizationRequired.Control = this.checkAuthorizationRequired;
            this.itemAuthorizationRequired.CustomizationFormText = "Authorization Required:";
            this.itemAuthorizationRequired.Location = new Point(0, 23);
            this.itemAuthorizationRequired.Name = "itemAuthorizationRequired";
            this.itemAuthorizationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthorizationRequired.Size = new Size(450, 23);
            this.itemAuthorizationRequired.Text = "Authorization Required:";
            this.itemAuthorizationRequired.TextSize = new Size(212, 13);
            // 
            // itemAuthenticationRequired
            // 
            this.itemAuthenticationRequired.Control = this.checkAuthenticationRequired;
            this.itemAuthenticationRequired.CustomizationFormText = "Authentication Required:";
            this.itemAuthenticationRequired.Location = new Point(0, 0);
            this.itemAuthenticationRequired.Name = "itemAuthenticationRequired";
            this.itemAuthenticationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthenticationRequired.Size = new Size(450, 23);
            this.itemAuthenticationRequired.Text = "Authentication Required:";
            this.itemAuthenticationRequired.TextSize = new Size(212, 13);
            // 
            // itemCheckAutorisationForRequestedAction
            // 
            this.itemCheckAutorisationForRequestedAction.Control = this.checkCheckAutorisationForRequestedAction;
            this.itemCheckAutorisationForRequestedAction.CustomizationFormText = "Check autorisation for requested action:";
            this.itemCheckAutorisationForRequestedAction.Location = new Point(0, 69);
            this.itemCheckAutorisationForRequestedAction.Name = "itemCheckAutorisationForRequestedAction";
            this.itemCheckAutorisationForRequestedAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckAutorisationForRequestedAction.Size = new Size(450, 23);
            this.itemCheckAutorisationForRequestedAction.Text = "Check autorisation for requested action:";
            this.itemCheckAutorisationForRequestedAction.TextSize = new Size(212, 13);
            // 
            // itemCheckAutorisationForTheControlledObject
            // 
            this.itemCheckAutorisationForTheControlledObject.Control = this.checkCheckAutorisationForTheControlledObject;
            this.itemCheckAutorisationForTheControlledObject.CustomizationFormText = "Check autorisation for the controlled object:";
            this.itemCheckAutorisationForTheControlledObject.Location = new Point(0, 46);
            this.itemCheckAutorisationForTheControlledObject.Name = "itemCheckAutorisationForTheControlledObject";
            this.itemCheckAutorisationForTheControlledObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckAutorisationForTheControlledObject.Size = new Size(450, 23);
            this.itemCheckAutorisationForTheControlledObject.Text = "Check autorisation for the controlled object:";
            this.itemCheckAutorisationForTheControlledObject.TextSize = new Size(212, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 227);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(460, 16);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // AutomationPointInputAddView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AutomationPointInputAddView";
            this.ParentHeight = 291;
            this.ParentWidth = 460;
            this.Size = new Size(460, 291);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.lueParameter2.Properties)).EndInit();
            ((ISupportInitialize)(this.lueParameter.Properties)).EndInit();
            ((ISupportInitialize)(this.checkRaiseEvents.Properties)).EndInit();
            ((ISupportInitialize)(this.checkCheckAutorisationForTheControlledObject.Properties)).EndInit();
            ((ISupportInitialize)(this.checkCheckAutorisationForRequestedAction.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAuthenticationRequired.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAuthorizationRequired.Properties)).EndInit();
            ((ISupportInitialize)(this.lueFunction.Properties)).EndInit();
            ((ISupportInitialize)(this.lueInput.Properties)).EndInit();
            ((ISupportInitialize)(this.CmbLogicFunction.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutGeneralSettings)).EndInit();
            ((ISupportInitialize)(this.itemInputNumber)).EndInit();
            ((ISupportInitialize)(this.itemInputFunction)).EndInit();
            ((ISupportInitialize)(this.itemRaiseEvents)).EndInit();
            ((ISupportInitialize)(this.itemParameter)).EndInit();
            ((ISupportInitialize)(this.itemParameter2)).EndInit();
            ((ISupportInitialize)(this.itemLogicFunctions)).EndInit();
            ((ISupportInitialize)(this.layoutAdditionalSettings)).EndInit();
            ((ISupportInitialize)(this.itemAuthorizationRequired)).EndInit();
            ((ISupportInitialize)(this.itemAuthenticationRequired)).EndInit();
            ((ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).EndInit();
            ((ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
