/*
 * Windows Forms edit view for a network control command: two lookups pick a control command and a
 * function, and four check boxes hold the authentication and authorization flags. A presenter
 * assigned to EventsHandler drives it. The presenter fills the lookup lists with
 * FillControlCommands and FillFunctions, loads a record with FillControls and reads the values
 * back through the getter properties. The view calls the presenter back whenever a lookup value
 * changes. One rule links the check boxes: while any of the three authorization boxes is checked,
 * the authentication box is forced on and locked. EventsHandler must be assigned before any lookup
 * value changes, because the forwarding methods use it directly.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class NetworkControlCommandEditView : EditView, INetworkControlCommandEditView
    {
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit lueFunction;
        private LookUpEdit lueControlCommand;
        private LayoutControlItem itemControlCommandNumber;
        private LayoutControlItem itemControlCommandFunction;
        private CheckEdit checkCheckAutorisationForRequestedAction;
        private CheckEdit checkAuthenticationRequired;
        private CheckEdit checkAuthorizationRequired;
        private LayoutControlItem itemAuthorizationRequired;
        private LayoutControlItem itemAuthenticationRequired;
        private LayoutControlItem itemCheckAutorisationForRequestedAction;
        private CheckEdit checkCheckAutorisationForTheControlledObject;
        private LayoutControlItem itemCheckAutorisationForTheControlledObject;
        private LayoutControlGroup layoutGeneralSettings;
        private LayoutControlGroup layoutAdditionalSettings;
        private string _labelCheckRaiseEvents;
        private string _groupParameterText;
    

        /// <summary>
        /// InitializeComponent must run first so the editors exist. Only the three authorization
        /// boxes are hooked, since the authentication box is the dependent one. The control command
        /// lookup's handler is wired inside InitializeComponent instead.
        /// </summary>
        public NetworkControlCommandEditView()
        {
            InitializeComponent();
            checkAuthorizationRequired.CheckedChanged += CheckAuthorizationRequiredCheckedChanged;
            checkCheckAutorisationForRequestedAction.CheckedChanged += CheckCheckAutorisationForRequestedActionCheckedChanged;
            checkCheckAutorisationForTheControlledObject.CheckedChanged += CheckCheckAutorisationForTheControlledObjectCheckedChanged;
            lueFunction.EditValueChanged += LueFunctionEditValueChanged;
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();            
        }         

        private void LueControlCommandEditValueChanged(object sender, EventArgs e)
        {
            OnControlCommandChanged();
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
        /// Enforces the lock rule. Checking Authorization turns authentication on and disables it.
        /// Unchecking the last of the three only re-enables authentication and leaves it checked,
        /// so the user must clear it by hand.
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
            return (checkAuthorizationRequired.Checked || checkCheckAutorisationForRequestedAction.Checked
                    || checkCheckAutorisationForTheControlledObject.Checked);
        }

        /// <summary>
        /// Command code 1146 drives the OK button: a Disabled state hides it, and any other state
        /// shows it with Enabled taken from IsEnabled. Code 1 is swallowed so the base class never
        /// acts on it, and every other code goes to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1146:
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
        /// Authentication is cleared last on purpose. Each authorization uncheck runs
        /// SetCheckedControlStates, which re-checks authentication while another box is still on.
        /// Clearing it earlier would let it be turned back on.
        /// </summary>
        public override void ClearControls()
        {
            lueControlCommand.EditValue = null;
            lueFunction.EditValue = null;
            checkAuthorizationRequired.Checked = false;
            checkCheckAutorisationForRequestedAction.Checked = false;
            checkCheckAutorisationForTheControlledObject.Checked = false;            
            checkAuthenticationRequired.Checked = false;
        }

        /// <summary>
        /// Only the two lookups are passed to the base error display, so a validation error can be
        /// shown against them but never against a check box.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            base.ShowErrors(validationResult, new Control[]
                                                  {
                                                      lueControlCommand, lueFunction,
                                                  });
        }

        #region INetworkControlCommandEditView Members

        /// <summary>
        /// Hides the base property with a typed view of the same handler; the getter's cast fails
        /// if the stored handler does not implement the interface.
        /// </summary>
        public new INetworkControlCommandEditViewEvents EventsHandler
        {
            get { return (INetworkControlCommandEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Setting the lookup values raises EditValueChanged when they differ, so the presenter's
        /// change callbacks run during loading. Authentication is set before the authorization
        /// flags, so the lock rule wins. For example, AuthenticationRequired false with
        /// CheckAuthorizationForObject true displays authentication checked and disabled.
        /// </summary>
        public void FillControls(NetworkControlCommand zoneControlCommand)
        {
            lueControlCommand.EditValue = zoneControlCommand.ControlCommandID;
            lueFunction.EditValue = zoneControlCommand.FunctionCode;
            checkAuthenticationRequired.Checked = zoneControlCommand.AuthenticationRequired;
            checkAuthorizationRequired.Checked = zoneControlCommand.CheckAuthorizationForAccessPoint;
            checkCheckAutorisationForRequestedAction.Checked = zoneControlCommand.CheckAuthorizationForFunctionParameter;
            checkCheckAutorisationForTheControlledObject.Checked = zoneControlCommand.CheckAuthorizationForObject;            
        }

        /// <summary>
        /// The designer binds this lookup to each item's ID value and Name text, so the list items
        /// need those properties.
        /// </summary>
        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            lueControlCommand.Properties.DataSource = controlCommands; 
        }

        /// <summary>
        /// Items are read through Code as the value and CodeAndName as the display text, with Code
        /// and DisplayName as dropdown columns.
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {
            lueFunction.Properties.DataSource = functions; 
        }

        /// <summary>
        /// Passing null shows the lookup's NullText. A changed value also raises EditValueChanged,
        /// which notifies the presenter again through OnFunctionChanged.
        /// </summary>
        public void SetFunction(int? functionID)
        {
            lueFunction.EditValue = functionID;
        }

        /// <summary>
        /// Converts the lookup's selected ID through ConversionHelper, so callers always get an int
        /// instead of the raw EditValue object.
        /// </summary>
        public int ControlCommandID
        {
            get { return ConversionHelper.AsIntValue(lueControlCommand.EditValue);  }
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
        /// Authentication is re-enabled only when no authorization box is checked, so enabling the
        /// group keeps the lock rule intact.
        /// </summary>
        public void EnableAuthorizationSettings()
        {            
            if (!IsAuthorizationOptionChecked())
                checkAuthenticationRequired.Enabled = true;
            checkAuthorizationRequired.Enabled = true;
            checkCheckAutorisationForRequestedAction.Enabled = true;
            checkCheckAutorisationForTheControlledObject.Enabled = true;            
        }

        /// <summary>
        /// All boxes are unchecked before any is disabled. Each uncheck runs
        /// SetCheckedControlStates, which can re-check authentication, so authentication is cleared
        /// last, after the three authorization boxes.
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

        /// <summary>
        /// Text and CustomizationFormText are set together so the layout's customization form shows
        /// the same localized caption as the form itself.
        /// </summary>
        public string LabelControlCommandNumber
        {
            set { itemControlCommandNumber.Text = itemControlCommandNumber.CustomizationFormText = value; }
        }

        public string LabelControlCommandFunction
        {
            set { itemControlCommandFunction.Text = itemControlCommandFunction.CustomizationFormText = value; }
        }

        public string EmptyControlCommandText
        {
            set { lueControlCommand.Properties.NullText = value; }
        }

        public string EmptyFunctionText
        {
            set { lueFunction.Properties.NullText = value; }
        }

        public string LabelCheckRaiseEvents
        {
            get { return _labelCheckRaiseEvents; }
            set { _labelCheckRaiseEvents = value; }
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
            set { layoutGeneralSettings.Text = layoutGeneralSettings.CustomizationFormText = value; }
        }

        public string GroupAdditionalSettingsText
        {
            set { layoutAdditionalSettings.Text = layoutAdditionalSettings.CustomizationFormText = value; }
        }

        public string GroupParameterText
        {
            private get { return _groupParameterText; }
            set { _groupParameterText = value; }
        }

        /// <summary>
        /// Column 1 is the Name column added in InitializeComponent; the count guard skips the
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
        /// Column 0 is the Code column of the function lookup, so a single-column setup still gets
        /// its caption.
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

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container's components before letting the base class dispose its
        /// own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The General Settings group holds the two lookups. The Additional
        /// Settings group holds the four check boxes, with authentication placed first. btnOK,
        /// btnCancel, lblError, layoutControlBase, errorProvider and controlIdExtender belong to
        /// the base EditView and are only repositioned here. The lookups carry the Tag values
        /// ControlCommandID and FunctionID.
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
            this.lueControlCommand = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGeneralSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemControlCommandNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemControlCommandFunction = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.lueControlCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlCommandNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlCommandFunction)).BeginInit();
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
            this.layoutControl2.Controls.Add(this.lueControlCommand);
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
            this.lueFunction.Location = new System.Drawing.Point(140, 52);
            this.lueFunction.Name = "lueFunction";
            this.lueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", 80, "Name")});
            this.lueFunction.Properties.DisplayMember = "CodeAndName";
            this.lueFunction.Properties.NullText = "[not defined]";
            this.lueFunction.Properties.ValueMember = "Code";
            this.lueFunction.Size = new System.Drawing.Size(188, 20);
            this.lueFunction.StyleController = this.layoutControl2;
            this.lueFunction.TabIndex = 6;
            this.lueFunction.Tag = "FunctionID";
            // 
            // lueControlCommand
            // 
            this.controlIdExtender.SetControlId(this.lueControlCommand, null);
            this.lueControlCommand.Location = new System.Drawing.Point(140, 24);
            this.lueControlCommand.Name = "lueControlCommand";
            this.lueControlCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueControlCommand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 80, "Name")});
            this.lueControlCommand.Properties.DisplayMember = "Name";
            this.lueControlCommand.Properties.NullText = "[not defined]";
            this.lueControlCommand.Properties.ValueMember = "ID";
            this.lueControlCommand.Size = new System.Drawing.Size(188, 20);
            this.lueControlCommand.StyleController = this.layoutControl2;
            this.lueControlCommand.TabIndex = 4;
            this.lueControlCommand.Tag = "ControlCommandID";
            this.lueControlCommand.EditValueChanged += new System.EventHandler(this.LueControlCommandEditValueChanged);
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
            this.itemControlCommandNumber,
            this.itemControlCommandFunction});
            this.layoutGeneralSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutGeneralSettings.Name = "layoutGeneralSettings";
            this.layoutGeneralSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutGeneralSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGeneralSettings.Size = new System.Drawing.Size(337, 85);
            this.layoutGeneralSettings.Text = "layoutGeneralSettings";
            // 
            // itemControlCommandNumber
            // 
            this.itemControlCommandNumber.Control = this.lueControlCommand;
            this.itemControlCommandNumber.CustomizationFormText = "ControlCommand number:";
            this.itemControlCommandNumber.Location = new System.Drawing.Point(0, 0);
            this.itemControlCommandNumber.Name = "itemControlCommandNumber";
            this.itemControlCommandNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemControlCommandNumber.Size = new System.Drawing.Size(327, 28);
            this.itemControlCommandNumber.Text = "ControlCommand number:";
            this.itemControlCommandNumber.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemControlCommandFunction
            // 
            this.itemControlCommandFunction.Control = this.lueFunction;
            this.itemControlCommandFunction.CustomizationFormText = "ControlCommand function:";
            this.itemControlCommandFunction.Location = new System.Drawing.Point(0, 28);
            this.itemControlCommandFunction.Name = "itemControlCommandFunction";
            this.itemControlCommandFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemControlCommandFunction.Size = new System.Drawing.Size(327, 28);
            this.itemControlCommandFunction.Text = "ControlCommand function:";
            this.itemControlCommandFunction.TextSize = new System.Drawing.Size(128, 13);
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
            // NetworkControlCommandEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "NetworkControlCommandEditView";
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
            ((System.ComponentModel.ISupportInitialize)(this.lueControlCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlCommandNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlCommandFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
