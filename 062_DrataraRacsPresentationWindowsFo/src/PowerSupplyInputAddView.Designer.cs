using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PowerSupplyInputAddView : AddView, IPowerSupplyInputAddView
    {
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;

        public PowerSupplyInputAddView()
        {
            InitializeComponent();

            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }
        
        private void LueFunctionEditValueChanged(Object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(Object sender, EventArgs e)
        {
            OnInputChanged();
            SetInputEditButtonEnablement();
        }
        private void SetInputEditButtonEnablement()
        {
            _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled = _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
        }

        private void LueAssignedObjectButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                OnShowInputAddView();
            }
            else if(e.Button.Index == 2)
            {
                OnShowInputEditView();
            }
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1039:
                    btnOK.Enabled = base.IsEnabled(commandState);
                    btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Hidden;
                    break;
                case 1:

                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            ShowErrors(validationResult, _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueParameter);
        }

        public new IPowerSupplyInputAddViewEvents EventsHandler
        {
            get { return (IPowerSupplyInputAddViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillInputs(System.Collections.Generic.List<Input> inputs)
        {
            _objectAssignedFunctionControl.FillAssignedObjects(inputs.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        public void FillFunctions(System.Collections.Generic.IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetInputName(int inputId, string inputName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(inputId,inputName);
        }

        public void AddInputAndSelectIt(Input input)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(input);
        }

        public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();
        
        public void EnableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        public void DisableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.DisableAuthorizationSettings();
        }

        public void FillParameterValues(System.Collections.Generic.IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> values)
        {
            _objectAssignedFunctionControl.FillParameterValues(values);
        }

        public void ClearAndDisableParameterSettings()
        {
            _objectAssignedFunctionControl.ClearAndDisableParameterSettings();
        }

        public void EnableParameterSettings()
        {
            _objectAssignedFunctionControl.EnableParameterSettings();
        }

        public void SetParameterLabel(string labelText)
        {
            _objectAssignedFunctionControl.SetParameterLabel(labelText);
        }

        public void FillLogicFunctions(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> listLogicFunctions)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }

        public int InputID => _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

        public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

        public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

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

        public string LabelInputNumber
        {
            set => _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
        }

        public string LabelInputFunction
        {
            set => _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
        }

        public string EmptyInputText
        {
            set => _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
        }

        public string EmptyFunctionText
        {
            set => _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
        }

        public string LabelCheckRaiseEvents
        {
            set => _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
        }

        public string LabelAuthenticationRequired
        {
            set => _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForAccessPoint
        {
            set => _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set => _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForObject
        {
            set => _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
        }

        public string GroupGeneralSettingsText
        {
            set => _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
        }

        public string GroupAdditionalSettingsText
        {
            set => _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
        }

        public string GroupParameterText {private get; set; }

        public string ComboBoxInputColumnNameCaption
        {
            set
            {
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxInputColumnUsageLimitCaption
        {
            set
            {
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        public string ComboBoxFunctionColumnNameCaption
        {
            set {
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxParameterNullText 
        {
            set => _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
        }

        public string LabelLogicFunction
        {
            set => _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
        }

        public string ComboBoxActivityScheduleNullText
        {
            set
            {
            }
        }

        public string ComboBoxBelongsToNullText
        {
            set
            {
            }
        }

        public string ComboBoxBelongsToColumnNameCaption
        {
            set
            {
            }
        }

        public string ComboBoxActivityScheduleColumnNameCaption
        {
            set
            {
            }
        }

        public string LabelActivitySchedule
        {
            set
            {
            }
        }

        public string LabelBelongsTo
        {
            set
            {
            }
        }

        public string GroupInputSettingsText { get; set; }

        public string LueClearButtonText
        {

            set
            {
                var args = new DevExpress.Utils.SuperToolTipSetupArgs();
                args.Title.Text = value;
                var superToolTip = new DevExpress.Utils.SuperToolTip();
                superToolTip.Setup(args);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superToolTip;
            }
        }

        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                var args = new DevExpress.Utils.SuperToolTipSetupArgs();
                args.Title.Text = LueEditButtonTooltipTitleText;
                args.Contents.Text = value;
                var superToolTip = new DevExpress.Utils.SuperToolTip();
                superToolTip.Setup(args);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superToolTip;
            }
        }

        public String GridColumnDescriptionCaption { private get; set; }
        public String GridColumnDeviceCaption { private get; set; }
        public String GridColumnObjectTypeCaption { private get; set; }
        public String GridColumnRsAddressCaption { private get; set; }
        public String GridColumnCommentCaption { private get; set; }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerSupplyInputAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this._objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(282, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(372, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 205);
            this.layoutControlBase.Size = new System.Drawing.Size(460, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(460, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(460, 185);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // _objectAssignedFunctionControl
            // 
            this._objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.Input;
            this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
            this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            this._objectAssignedFunctionControl.Size = new System.Drawing.Size(439, 203);
            this._objectAssignedFunctionControl.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(443, 207);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(443, 207);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PowerSupplyInputAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "PowerSupplyInputAddView";
            this.ParentHeight = 233;
            this.ParentWidth = 460;
            this.Size = new System.Drawing.Size(460, 233);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components;
    }
}
