/*
 * An edit view for one network input record, built on DevExpress layout and editor controls. Two
 * look-up editors pick an input and a function, and four check boxes hold the authentication and
 * authorization flags. A presenter reached through EventsHandler fills the look-up lists and loads
 * a record with FillControls. It then reads the values back through the read-only properties and
 * is told when either look-up selection changes. The check boxes share one rule: while any of the
 * three authorization options is checked, authentication is forced on and locked.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraLayout;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.Utils;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class NetworkInputEditView : EditView, INetworkInputEditView
    {
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit lueFunction;
        private DevExpress.XtraEditors.LookUpEdit lueInput;
        private LayoutControlItem itemInputNumber;
        private LayoutControlItem itemInputFunction;
        private DevExpress.XtraEditors.CheckEdit checkCheckAutorisationForRequestedAction;
        private DevExpress.XtraEditors.CheckEdit checkAuthenticationRequired;
        private DevExpress.XtraEditors.CheckEdit checkAuthorizationRequired;
        private LayoutControlItem itemAuthorizationRequired;
        private LayoutControlItem itemAuthenticationRequired;
        private LayoutControlItem itemCheckAutorisationForRequestedAction;
        private DevExpress.XtraEditors.CheckEdit checkCheckAutorisationForTheControlledObject;
        private LayoutControlItem itemCheckAutorisationForTheControlledObject;
        private LayoutControlGroup layoutGeneralSettings;
        private LayoutControlGroup layoutAdditionalSettings;
        /// <summary>
        /// Backing field for LabelCheckRaiseEvents; it is stored and returned but not applied to
        /// any control here.
        /// </summary>
        private String _checkRaiseEvents;
        /// <summary>
        /// Backing field for GroupParameterText, whose getter is private; no control in this view
        /// receives the value.
        /// </summary>
        private string groupParameterText;

        public NetworkInputEditView()
        {
            InitializeComponent();
            // These handlers are attached after InitializeComponent because the controls do not
            // exist before it runs; lueInput's EditValueChanged handler is attached inside
            // InitializeComponent instead.
            checkAuthorizationRequired.CheckedChanged += checkAuthorizationRequired_CheckedChanged;
            checkCheckAutorisationForRequestedAction.CheckedChanged += checkCheckAutorisationForRequestedAction_CheckedChanged;
            checkCheckAutorisationForTheControlledObject.CheckedChanged += checkCheckAutorisationForTheControlledObject_CheckedChanged;
            lueFunction.EditValueChanged += LueFunctionEditValueChanged;
        }

        /// <summary>
        /// Turns a function selection change into a presenter notification through
        /// OnFunctionChanged.
        /// </summary>
        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        /// <summary>
        /// Turns an input selection change into a presenter notification through OnInputChanged.
        /// </summary>
        private void LueInputEditValueChanged(object sender, EventArgs e)
        {
            OnInputChanged();
        }

        /// <summary>
        /// All three authorization check boxes share SetCheckedControlStates, so ticking or
        /// clearing any of them re-applies the authentication lock rule.
        /// </summary>
        void checkCheckAutorisationForTheControlledObject_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckedControlStates();
        }

        void checkCheckAutorisationForRequestedAction_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckedControlStates();
        }

        void checkAuthorizationRequired_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckedControlStates();
        }

        /// <summary>
        /// Checks and disables authentication while any authorization option is checked. Otherwise
        /// it only re-enables authentication and leaves its checked state alone. For example,
        /// ticking the requested-action box checks and greys out authentication; clearing it again
        /// makes authentication editable but still checked.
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
        /// True when at least one of the three authorization check boxes is checked; authentication
        /// is not part of the test.
        /// </summary>
        private bool IsAuthorizationOptionChecked()
        {
            return checkAuthorizationRequired.Checked || checkCheckAutorisationForRequestedAction.Checked || checkCheckAutorisationForTheControlledObject.Checked;
        }


        #region Overrides of ViewBase

        /// <summary>
        /// Command code 1039 drives the OK button: enabled as IsEnabled decides, and hidden only
        /// for CommandState.Excluded. Code 1 is ignored so the base class never sees it, and every
        /// other code goes to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1039:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = (commandState != CommandState.Excluded);
                    break;
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// The authorization boxes are cleared before authentication. By then
        /// SetCheckedControlStates has re-enabled authentication, and its final false is not forced
        /// back on. With the order reversed, a still-checked authorization box would re-check it.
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

        #region Overrides of EditViewBase

        /// <summary>
        /// Only the two look-up editors are passed to ShowErrors, so validation errors are never
        /// marked on the check boxes.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new[] { lueInput, lueFunction });
        }

        #endregion

        #region INetworkInputEditView Members
        /// <summary>
        /// Hides the base property with the typed events interface. The getter casts the base
        /// handler, which throws InvalidCastException if a handler of another type was assigned.
        /// </summary>
        public new INetworkInputEditViewEvents EventsHandler
        {
            get { return (INetworkInputEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Authentication is loaded first so that the authorization flags set after it can still
        /// force it on and lock it through their CheckedChanged handlers. A record with
        /// authentication off but an authorization flag on therefore shows authentication checked.
        /// A null record throws NullReferenceException at the first access.
        /// </summary>
        public void FillControls(NetworkInput zoneInput)
        {
            lueInput.EditValue = zoneInput.InputID;
            lueFunction.EditValue = zoneInput.FunctionCode;

            checkAuthenticationRequired.Checked = zoneInput.AuthenticationRequired;
            checkAuthorizationRequired.Checked = zoneInput.CheckAuthorizationForAccessPoint;
            checkCheckAutorisationForRequestedAction.Checked = zoneInput.CheckAuthorizationForFunctionParameter;
            checkCheckAutorisationForTheControlledObject.Checked = zoneInput.CheckAuthorizationForObject;
        }

        /// <summary>
        /// Because ValueMember is "ID", lueInput's EditValue holds the chosen item's ID and matches
        /// InputID values from FillControls.
        /// </summary>
        public void FillInputs(IList<Input> inputs)
        {
            lueInput.Properties.DataSource = inputs;
        }

        /// <summary>
        /// Because ValueMember is "Code", lueFunction's EditValue holds the function code, not a
        /// separate identifier.
        /// </summary>
        public void FillFunctions(IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions)
        {
            lueFunction.Properties.DataSource = functions;
        }

        /// <summary>
        /// A null functionID clears the selection and shows the editor's NullText.
        /// </summary>
        public void SetFunction(int? functionID)
        {
            lueFunction.EditValue = functionID;
        }

        /// <summary>
        /// The raw EditValue goes through ConversionHelper.AsIntValue, so callers receive a plain
        /// int rather than the editor's object value.
        /// </summary>
        public int InputID
        {
            get { return ConversionHelper.AsIntValue(lueInput.EditValue); }
        }

        public int FunctionCode
        {
            get { return ConversionHelper.AsIntValue(lueFunction.EditValue); }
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
        /// Authentication is re-enabled only when no authorization option is checked, so this keeps
        /// the lock applied by SetCheckedControlStates.
        /// </summary>
        public void EnableAuthorizationSettings()
        {
            if (!IsAuthorizationOptionChecked()) checkAuthenticationRequired.Enabled = true;
            checkAuthorizationRequired.Enabled = true;
            checkCheckAutorisationForRequestedAction.Enabled = true;
            checkCheckAutorisationForTheControlledObject.Enabled = true;
        }

        /// <summary>
        /// Every box is unchecked before any is disabled, and the authorization boxes are cleared
        /// before authentication. As a result, their change handlers cannot re-check authentication
        /// after it is set to false.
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
        /// These three methods only forward to the presenter through EventsHandler; the look-up
        /// handlers above call the last two.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler.OnTestCommand();
        }

        public void OnInputChanged()
        {
            EventsHandler.OnInputChanged();
        }

        public void OnFunctionChanged()
        {
            EventsHandler.OnFunctionChanged();
        }

        /// <summary>
        /// Each label setter writes both the visible Text and the CustomizationFormText of the
        /// layout item, so they stay in step.
        /// </summary>
        public string LabelInputNumber { set { itemInputNumber.Text = itemInputNumber.CustomizationFormText = value; } }
        public string LabelInputFunction { set { itemInputFunction.Text = itemInputFunction.CustomizationFormText = value; } }
        public string EmptyInputText { set { lueInput.Properties.NullText = value; } }
        public string EmptyFunctionText { set { lueFunction.Properties.NullText = value; } }

        public string LabelCheckRaiseEvents
        {
            get { return _checkRaiseEvents; }
            set { _checkRaiseEvents = value; }
        }

        public string GroupParameterText
        {
            private get { return groupParameterText; }
            set { groupParameterText = value; }
        }

        /// <summary>
        /// The guard skips the caption when the column is absent. Column 1 is the name column and
        /// column 0 is the code column, as InitializeComponent adds them.
        /// </summary>
        public string ComboBoxInputColumnNameCaption { set { if (lueInput.Properties.Columns.Count > 1) lueInput.Properties.Columns[1].Caption = value; } }
        public string ComboBoxFunctionColumnNameCaption { set { if (lueFunction.Properties.Columns.Count > 1) lueFunction.Properties.Columns[1].Caption = value; } }
        public string ComboBoxFunctionColumnCodeCaption { set { if (lueFunction.Properties.Columns.Count > 0) lueFunction.Properties.Columns[0].Caption = value; } }
        public string LabelCheckAuthorizationForAccessPoint { set { itemAuthorizationRequired.Text = itemAuthorizationRequired.CustomizationFormText = value; } }
        public string LabelAuthenticationRequired { set { itemAuthenticationRequired.Text = itemAuthenticationRequired.CustomizationFormText = value; } }
        public string LabelCheckAuthorizationForFunctionParameter { set { itemCheckAutorisationForRequestedAction.Text = itemCheckAutorisationForRequestedAction.CustomizationFormText = value; } }
        public string LabelCheckAuthorizationForObject { set { itemCheckAutorisationForTheControlledObject.Text = itemCheckAutorisationForTheControlledObject.CustomizationFormText = value; } }
        public string GroupGeneralSettingsText { set { layoutGeneralSettings.Text = layoutGeneralSettings.CustomizationFormText = value; } }
        public string GroupAdditionalSettingsText { set { layoutAdditionalSettings.Text = layoutAdditionalSettings.CustomizationFormText = value; } }

        #endregion

        /// <summary>
        /// Captions of the usage limit, parameter, schedule, belongs-to, object grid and look-up buttons, which this view
        /// does not show: the values are discarded.
        /// </summary>
        public string ComboBoxInputColumnUsageLimitCaption { set { } }
        public string ComboBoxParameterNullText { set { } }
        public string LabelLogicFunction { set { } }
        public string ComboBoxActivityScheduleNullText { set { } }
        public string ComboBoxBelongsToNullText { set { } }
        public string ComboBoxBelongsToColumnNameCaption { set { } }
        public string ComboBoxActivityScheduleColumnNameCaption { set { } }
        public string LabelActivitySchedule { set { } }
        public string LabelBelongsTo { set { } }
        public string GroupInputSettingsText { set { } }
        public string GridColumnDescriptionCaption { set { } }
        public string GridColumnDeviceCaption { set { } }
        public string GridColumnObjectTypeCaption { set { } }
        public string GridColumnRsAddressCaption { set { } }
        public string GridColumnCommentCaption { set { } }
        public string LueClearButtonText { set { } }
        public string LueEditButtonTooltipTitleText { set { } }
        public string LueEditButtonToolTipDesc { set { } }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose; base.Dispose then
            // releases the inherited controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Builds the two layout groups: input and function look-ups in the general group, and the
        /// four check boxes in the additional group. Each look-up shows a code or ID column and a
        /// name column. Both start with "[not defined]" as NullText until EmptyInputText or
        /// EmptyFunctionText replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkCheckAutorisationForTheControlledObject = new DevExpress.XtraEditors.CheckEdit();
            this.checkCheckAutorisationForRequestedAction = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuthenticationRequired = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuthorizationRequired = new DevExpress.XtraEditors.CheckEdit();
            this.lueFunction = new DevExpress.XtraEditors.LookUpEdit();
            this.lueInput = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGeneralSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemInputNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemInputFunction = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAuthorizationRequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAuthenticationRequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckAutorisationForRequestedAction = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckAutorisationForTheControlledObject = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForTheControlledObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForRequestedAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthenticationRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthorizationRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInputNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInputFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(176, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(266, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 222);
            this.layoutControlBase.Size = new System.Drawing.Size(354, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(354, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.checkCheckAutorisationForTheControlledObject);
            this.layoutControl2.Controls.Add(this.checkCheckAutorisationForRequestedAction);
            this.layoutControl2.Controls.Add(this.checkAuthenticationRequired);
            this.layoutControl2.Controls.Add(this.checkAuthorizationRequired);
            this.layoutControl2.Controls.Add(this.lueFunction);
            this.layoutControl2.Controls.Add(this.lueInput);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(354, 202);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkCheckAutorisationForTheControlledObject
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAutorisationForTheControlledObject, null);
            this.checkCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(224, 155);
            this.checkCheckAutorisationForTheControlledObject.Name = "checkCheckAutorisationForTheControlledObject";
            this.checkCheckAutorisationForTheControlledObject.Properties.Caption = "";
            this.checkCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(104, 15);
            this.checkCheckAutorisationForTheControlledObject.StyleController = this.layoutControl2;
            this.checkCheckAutorisationForTheControlledObject.TabIndex = 10;
            // 
            // checkCheckAutorisationForRequestedAction
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAutorisationForRequestedAction, null);
            this.checkCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(224, 178);
            this.checkCheckAutorisationForRequestedAction.Name = "checkCheckAutorisationForRequestedAction";
            this.checkCheckAutorisationForRequestedAction.Properties.Caption = "";
            this.checkCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(104, 15);
            this.checkCheckAutorisationForRequestedAction.StyleController = this.layoutControl2;
            this.checkCheckAutorisationForRequestedAction.TabIndex = 9;
            // 
            // checkAuthenticationRequired
            // 
            this.controlIdExtender.SetControlId(this.checkAuthenticationRequired, null);
            this.checkAuthenticationRequired.Location = new System.Drawing.Point(224, 109);
            this.checkAuthenticationRequired.Name = "checkAuthenticationRequired";
            this.checkAuthenticationRequired.Properties.Caption = "";
            this.checkAuthenticationRequired.Size = new System.Drawing.Size(104, 15);
            this.checkAuthenticationRequired.StyleController = this.layoutControl2;
            this.checkAuthenticationRequired.TabIndex = 8;
            // 
            // checkAuthorizationRequired
            // 
            this.controlIdExtender.SetControlId(this.checkAuthorizationRequired, null);
            this.checkAuthorizationRequired.Location = new System.Drawing.Point(224, 132);
            this.checkAuthorizationRequired.Name = "checkAuthorizationRequired";
            this.checkAuthorizationRequired.Properties.Caption = "";
            this.checkAuthorizationRequired.Size = new System.Drawing.Size(104, 15);
            this.checkAuthorizationRequired.StyleController = this.layoutControl2;
            this.checkAuthorizationRequired.TabIndex = 7;
            // 
            // lueFunction
            // 
            this.controlIdExtender.SetControlId(this.lueFunction, null);
            this.lueFunction.Location = new System.Drawing.Point(84, 52);
            this.lueFunction.Name = "lueFunction";
            this.lueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", 80, "Name")});
            this.lueFunction.Properties.DisplayMember = "CodeAndName";
            this.lueFunction.Properties.NullText = "[not defined]";
            this.lueFunction.Properties.ValueMember = "Code";
            this.lueFunction.Size = new System.Drawing.Size(244, 20);
            this.lueFunction.StyleController = this.layoutControl2;
            this.lueFunction.TabIndex = 6;
            this.lueFunction.Tag = "FunctionID";
            // 
            // lueInput
            // 
            this.controlIdExtender.SetControlId(this.lueInput, null);
            this.lueInput.Location = new System.Drawing.Point(84, 24);
            this.lueInput.Name = "lueInput";
            this.lueInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInput.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 80, "Name")});
            this.lueInput.Properties.DisplayMember = "Name";
            this.lueInput.Properties.NullText = "[not defined]";
            this.lueInput.Properties.ValueMember = "ID";
            this.lueInput.Size = new System.Drawing.Size(244, 20);
            this.lueInput.StyleController = this.layoutControl2;
            this.lueInput.TabIndex = 4;
            this.lueInput.Tag = "InputID";
            this.lueInput.EditValueChanged += new System.EventHandler(this.LueInputEditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGeneralSettings,
            this.layoutAdditionalSettings});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -4);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(337, 206);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutGeneralSettings
            // 
            this.layoutGeneralSettings.CustomizationFormText = "layoutGeneralSettings";
            this.layoutGeneralSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemInputNumber,
            this.itemInputFunction});
            this.layoutGeneralSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutGeneralSettings.Name = "layoutGeneralSettings";
            this.layoutGeneralSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutGeneralSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGeneralSettings.Size = new System.Drawing.Size(337, 85);
            this.layoutGeneralSettings.Text = "layoutGeneralSettings";
            // 
            // itemInputNumber
            // 
            this.itemInputNumber.Control = this.lueInput;
            this.itemInputNumber.CustomizationFormText = "Input number:";
            this.itemInputNumber.Location = new System.Drawing.Point(0, 0);
            this.itemInputNumber.Name = "itemInputNumber";
            this.itemInputNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInputNumber.Size = new System.Drawing.Size(327, 28);
            this.itemInputNumber.Text = "Input number:";
            this.itemInputNumber.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemInputFunction
            // 
            this.itemInputFunction.Control = this.lueFunction;
            this.itemInputFunction.CustomizationFormText = "Input function:";
            this.itemInputFunction.Location = new System.Drawing.Point(0, 28);
            this.itemInputFunction.Name = "itemInputFunction";
            this.itemInputFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInputFunction.Size = new System.Drawing.Size(327, 28);
            this.itemInputFunction.Text = "Input function:";
            this.itemInputFunction.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutAdditionalSettings
            // 
            this.layoutAdditionalSettings.CustomizationFormText = "layoutAdditionalSettings";
            this.layoutAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAuthorizationRequired,
            this.itemAuthenticationRequired,
            this.itemCheckAutorisationForRequestedAction,
            this.itemCheckAutorisationForTheControlledObject});
            this.layoutAdditionalSettings.Location = new System.Drawing.Point(0, 85);
            this.layoutAdditionalSettings.Name = "layoutAdditionalSettings";
            this.layoutAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutAdditionalSettings.Size = new System.Drawing.Size(337, 121);
            this.layoutAdditionalSettings.Text = "layoutAdditionalSettings";
            // 
            // itemAuthorizationRequired
            // 
            this.itemAuthorizationRequired.Control = this.checkAuthorizationRequired;
            this.itemAuthorizationRequired.CustomizationFormText = "Authorization Required:";
            this.itemAuthorizationRequired.Location = new System.Drawing.Point(0, 23);
            this.itemAuthorizationRequired.Name = "itemAuthorizationRequired";
            this.itemAuthorizationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthorizationRequired.Size = new System.Drawing.Size(327, 23);
            this.itemAuthorizationRequired.Text = "Authorization Required:";
            this.itemAuthorizationRequired.TextSize = new System.Drawing.Size(212, 13);
            // 
            // itemAuthenticationRequired
            // 
            this.itemAuthenticationRequired.Control = this.checkAuthenticationRequired;
            this.itemAuthenticationRequired.CustomizationFormText = "Authentication Required:";
            this.itemAuthenticationRequired.Location = new System.Drawing.Point(0, 0);
            this.itemAuthenticationRequired.Name = "itemAuthenticationRequired";
            this.itemAuthenticationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthenticationRequired.Size = new System.Drawing.Size(327, 23);
            this.itemAuthenticationRequired.Text = "Authentication Required:";
            this.itemAuthenticationRequired.TextSize = new System.Drawing.Size(212, 13);
            // 
            // itemCheckAutorisationForRequestedAction
            // 
            this.itemCheckAutorisationForRequestedAction.Control = this.checkCheckAutorisationForRequestedAction;
            this.itemCheckAutorisationForRequestedAction.CustomizationFormText = "Check autorisation for requested action:";
            this.itemCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(0, 69);
            this.itemCheckAutorisationForRequestedAction.Name = "itemCheckAutorisationForRequestedAction";
            this.itemCheckAutorisationForRequestedAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(327, 23);
            this.itemCheckAutorisationForRequestedAction.Text = "Check autorisation for requested action:";
            this.itemCheckAutorisationForRequestedAction.TextSize = new System.Drawing.Size(212, 13);
            // 
            // itemCheckAutorisationForTheControlledObject
            // 
            this.itemCheckAutorisationForTheControlledObject.Control = this.checkCheckAutorisationForTheControlledObject;
            this.itemCheckAutorisationForTheControlledObject.CustomizationFormText = "Check autorisation for the controlled object:";
            this.itemCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(0, 46);
            this.itemCheckAutorisationForTheControlledObject.Name = "itemCheckAutorisationForTheControlledObject";
            this.itemCheckAutorisationForTheControlledObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(327, 23);
            this.itemCheckAutorisationForTheControlledObject.Text = "Check autorisation for the controlled object:";
            this.itemCheckAutorisationForTheControlledObject.TextSize = new System.Drawing.Size(212, 13);
            // 
            // NetworkInputEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "NetworkInputEditView";
            this.Size = new System.Drawing.Size(354, 250);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForTheControlledObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForRequestedAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthenticationRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthorizationRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInputNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInputFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
