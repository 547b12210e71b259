/*
 * Shows an add dialog with two DevExpress look-up editors, one for an input and one for a
 * function, and four check boxes for authorization and authentication options. A presenter binds
 * the lists through FillInputs and FillFunctions, sets every caption through the write-only
 * properties, and reads the selection back through InputID, FunctionCode and the bool properties.
 * Changes to either look-up are passed to EventsHandler, so it must be assigned before an edit
 * value changes. The check boxes share one rule: while any of the three authorization options is
 * ticked, authentication is forced on and locked.
 */
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Utils.Helpers;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Adds the network-input fields to the AddView base, which supplies btnOK, lblError,
	/// errorProvider, ShowErrors and the base EventsHandler.
	/// </summary>
	public class NetworkInputAddView : AddView, INetworkInputAddView
	{
        /// <summary>
        /// The handlers are attached after InitializeComponent because the controls exist only from
        /// then on. The lueInput handler is attached inside InitializeComponent, so it appears only
        /// here for lueFunction.
        /// </summary>
        public NetworkInputAddView()
        {
            InitializeComponent();
            checkAuthorizationRequired.CheckedChanged += checkAuthorizationRequired_CheckedChanged;
            checkCheckAutorisationForRequestedAction.CheckedChanged += checkCheckAutorisationForRequestedAction_CheckedChanged;
            checkCheckAutorisationForTheControlledObject.CheckedChanged += checkCheckAutorisationForTheControlledObject_CheckedChanged;
            lueFunction.EditValueChanged += LueFunctionEditValueChanged;
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueInputEditValueChanged(object sender, EventArgs e)
        {
            OnInputChanged();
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
        /// Keeps authentication implied by authorization. Ticking "requested action" checks
        /// authentication and disables it. Unticking it while the other two are clear only
        /// re-enables the box: authentication stays checked until the user clears it.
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
        /// True when at least one of the three authorization boxes is ticked. Authentication is not
        /// counted, because it is the box being locked.
        /// </summary>
        private bool IsAuthorizationOptionChecked()
        {
            return  checkAuthorizationRequired.Checked || checkCheckAutorisationForRequestedAction.Checked ||
                                    checkCheckAutorisationForTheControlledObject.Checked;
        }
        /// <summary>
        /// Code 1039 drives the OK button: it is enabled through IsEnabled and stays visible unless
        /// the state is Hidden. Code 1 is swallowed, so the base class never handles it. Every
        /// other code goes to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1039:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                        break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// The authorization boxes are cleared before authentication. Each uncheck runs
        /// SetCheckedControlStates, and by the time authentication is cleared none of them is
        /// ticked, so it is no longer forced back on.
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

        /// <summary>
        /// Only the two look-ups are handed to ShowErrors, so validation errors are shown against
        /// them and never against the check boxes.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[]{lueInput, lueFunction});
        }

        /// <summary>
        /// Hides the base property with the view-specific interface. The getter casts, so a base
        /// handler of any other type throws InvalidCastException on the first forwarded event.
        /// </summary>
        public new INetworkInputAddViewEvents EventsHandler
        {
            get { return (INetworkInputAddViewEvents)base.EventsHandler; }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// lueInput shows the Name field and stores the ID field, as set in InitializeComponent.
        /// </summary>
        public void FillInputs(IList<Input> inputs)
        {
            lueInput.Properties.DataSource = inputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            lueFunction.Properties.DataSource = functions;
        }

        /// <summary>
        /// The value is matched against the Code field, which is lueFunction's ValueMember. Null
        /// shows NullText. A changed value raises EditValueChanged and so calls OnFunctionChanged.
        /// </summary>
        public void SetFunction(int? functionID)
        {
            lueFunction.EditValue = functionID;
        }

        public int InputID
        {
            get { return lueInput.EditValue.AsIntValue(); }
        }

        /// <summary>
        /// Because lueFunction stores Code, this returns the function's code even though the
        /// editor's Tag reads "FunctionID".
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
        /// Authentication is re-enabled only when no authorization option is ticked, so the lock
        /// from SetCheckedControlStates still holds after enabling.
        /// </summary>
        public void EnableAuthorizationSettings()
        {
            if(!IsAuthorizationOptionChecked())
                checkAuthenticationRequired.Enabled = true;
            checkAuthorizationRequired.Enabled = true;
            checkCheckAutorisationForRequestedAction.Enabled = true;
            checkCheckAutorisationForTheControlledObject.Enabled = true;
        }

        /// <summary>
        /// All boxes are unchecked before any is disabled. Each uncheck can run
        /// SetCheckedControlStates, which may re-enable authentication partway through, and the
        /// final Enabled = false lines override that. For example, with "requested action" ticked,
        /// unchecking it enables authentication, and the last line disables it again.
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
        /// Passes the test command to the presenter, like the two look-up change methods below.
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
        /// Each label setter writes both Text and CustomizationFormText, so the layout
        /// customization form shows the same caption as the dialog.
        /// </summary>
        public string LabelInputNumber
        {
            set { itemInputNumber.Text = itemInputNumber.CustomizationFormText = value; }
        }

        public string LabelInputFunction
        {
            set { itemInputFunction.Text = itemInputFunction.CustomizationFormText = value; }
        }

        public string EmptyInputText
        {
            set { lueInput.Properties.NullText = value; }
        }

        public string EmptyFunctionText
        {
            set { lueFunction.Properties.NullText = value; }
        }

        /// <summary>
        /// These two are stored values; no control in this class takes them.
        /// </summary>
        public string LabelCheckRaiseEvents { get; set; }
        public string GroupParameterText { private get; set; }

        /// <summary>
        /// Column 1 is the Name column created in InitializeComponent. The count check makes the
        /// setter do nothing if that column is absent.
        /// </summary>
        public string ComboBoxInputColumnNameCaption
        {
            set
            {
                if (lueInput.Properties.Columns.Count > 1)
                    lueInput.Properties.Columns[1].Caption = value;
            }
        }

        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if (lueFunction.Properties.Columns.Count > 1)
                    lueFunction.Properties.Columns[1].Caption = value;
            }
        }

        /// <summary>
        /// Column 0 of lueFunction is the Code column; the guard needs only one column here.
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                if (lueFunction.Properties.Columns.Count > 0)
                    lueFunction.Properties.Columns[0].Caption = value;
            }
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
	    /// Disposes the designer container before the base, which disposes the controls it holds.
	    /// </summary>
	    protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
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
            this.btnOK.Location = new System.Drawing.Point(170, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(260, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 222);
            this.layoutControlBase.Size = new System.Drawing.Size(348, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(348, 20);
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
            this.layoutControl2.Size = new System.Drawing.Size(348, 202);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkCheckAutorisationForTheControlledObject
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAutorisationForTheControlledObject, null);
            this.checkCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(224, 155);
            this.checkCheckAutorisationForTheControlledObject.Name = "checkCheckAutorisationForTheControlledObject";
            this.checkCheckAutorisationForTheControlledObject.Properties.Caption = "";
            this.checkCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(98, 15);
            this.checkCheckAutorisationForTheControlledObject.StyleController = this.layoutControl2;
            this.checkCheckAutorisationForTheControlledObject.TabIndex = 10;
            // 
            // checkCheckAutorisationForRequestedAction
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAutorisationForRequestedAction, null);
            this.checkCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(224, 178);
            this.checkCheckAutorisationForRequestedAction.Name = "checkCheckAutorisationForRequestedAction";
            this.checkCheckAutorisationForRequestedAction.Properties.Caption = "";
            this.checkCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(98, 15);
            this.checkCheckAutorisationForRequestedAction.StyleController = this.layoutControl2;
            this.checkCheckAutorisationForRequestedAction.TabIndex = 9;
            // 
            // checkAuthenticationRequired
            // 
            this.controlIdExtender.SetControlId(this.checkAuthenticationRequired, null);
            this.checkAuthenticationRequired.Location = new System.Drawing.Point(224, 109);
            this.checkAuthenticationRequired.Name = "checkAuthenticationRequired";
            this.checkAuthenticationRequired.Properties.Caption = "";
            this.checkAuthenticationRequired.Size = new System.Drawing.Size(98, 15);
            this.checkAuthenticationRequired.StyleController = this.layoutControl2;
            this.checkAuthenticationRequired.TabIndex = 8;
            // 
            // checkAuthorizationRequired
            // 
            this.controlIdExtender.SetControlId(this.checkAuthorizationRequired, null);
            this.checkAuthorizationRequired.Location = new System.Drawing.Point(224, 132);
            this.checkAuthorizationRequired.Name = "checkAuthorizationRequired";
            this.checkAuthorizationRequired.Properties.Caption = "";
            this.checkAuthorizationRequired.Size = new System.Drawing.Size(98, 15);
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
            this.lueFunction.Size = new System.Drawing.Size(238, 20);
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
            this.lueInput.Size = new System.Drawing.Size(238, 20);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(331, 206);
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
            this.layoutGeneralSettings.Size = new System.Drawing.Size(331, 85);
            this.layoutGeneralSettings.Text = "layoutGeneralSettings";
            // 
            // itemInputNumber
            // 
            this.itemInputNumber.Control = this.lueInput;
            this.itemInputNumber.CustomizationFormText = "Input number:";
            this.itemInputNumber.Location = new System.Drawing.Point(0, 0);
            this.itemInputNumber.Name = "itemInputNumber";
            this.itemInputNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInputNumber.Size = new System.Drawing.Size(321, 28);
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
            this.itemInputFunction.Size = new System.Drawing.Size(321, 28);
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
            this.layoutAdditionalSettings.Size = new System.Drawing.Size(331, 121);
            this.layoutAdditionalSettings.Text = "layoutAdditionalSettings";
            // 
            // itemAuthorizationRequired
            // 
            this.itemAuthorizationRequired.Control = this.checkAuthorizationRequired;
            this.itemAuthorizationRequired.CustomizationFormText = "Authorization Required:";
            this.itemAuthorizationRequired.Location = new System.Drawing.Point(0, 23);
            this.itemAuthorizationRequired.Name = "itemAuthorizationRequired";
            this.itemAuthorizationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthorizationRequired.Size = new System.Drawing.Size(321, 23);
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
            this.itemAuthenticationRequired.Size = new System.Drawing.Size(321, 23);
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
            this.itemCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(321, 23);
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
            this.itemCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(321, 23);
            this.itemCheckAutorisationForTheControlledObject.Text = "Check autorisation for the controlled object:";
            this.itemCheckAutorisationForTheControlledObject.TextSize = new System.Drawing.Size(212, 13);
            // 
            // NetworkInputAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "NetworkInputAddView";
            this.Size = new System.Drawing.Size(348, 250);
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

        /// <summary>
        /// Designer-created controls. Each LayoutControlItem wraps one editor and carries its
        /// caption, which the Label properties above overwrite.
        /// </summary>
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit lueFunction;
        private LookUpEdit lueInput;
        private LayoutControlItem itemInputNumber;
        private LayoutControlItem itemInputFunction;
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
	}
}
