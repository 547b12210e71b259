/*
 * Provides the add form for assigning a function to a function key, built around a single embedded
 * ObjectAssignedFunctionControl that InitializeComponent sets to AssignedObjectType.FunctionKey.
 * Most members forward to that control: label setters write captions, Fill methods pass lookup
 * data in, and read-only properties read the current selections back on demand. The constructor
 * subscribes to the control's function and function-key lookups, and their changes and button
 * clicks are relayed to the typed EventsHandler through null-safe On methods. SetCommandState
 * treats command code 1 and command code 1041 itself and passes every other code to the base view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AlarmZoneFunctionKeyAddView : AddView, IAlarmZoneFunctionKeyAddView
    {
        public string LabelCheckRaiseEvents
        {
            // Writes the same text to Text and CustomizationFormText, so the label on the form and
            // the item's name in the DevExpress layout customization form stay the same; the other
            // label setters here follow this pattern.
            set { _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value; }
        }

        public string LabelAuthenticationRequired
        {
            set { _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForAccessPoint
        {
            set { _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value; }
        }
                
        public string GroupGeneralSettingsText
        {
            set { _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
        }

        public string GroupAdditionalSettingsText
        {
            set { _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
        }

        public void FillFunctionKeys(List<FunctionKey> functionKeys)
        {
            // ConvertAll casts each FunctionKey to ILogicDeviceObject to build the list type the
            // control accepts, and ToList makes a further copy; a null list throws before the
            // control is reached.
            _objectAssignedFunctionControl.FillAssignedObjects(functionKeys.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        public void FillPoints(IList<AccessPoint> points)
        {
        }

        public bool RaiseEvents { get => _objectAssignedFunctionControl.RaiseEvents; }

        public string LabelFunctionKeyNumber
        {
            set { _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }
        }

        public string LabelFunctionKeyFunction
        {
            set { _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForObject
        {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }
        }

        public string GroupFunctionKeySettingsText { get; set; }

        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetFunctionKeyName(int functionKeyId, string FunctionKeyName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(functionKeyId, FunctionKeyName);
        }

        public void AddFunctionKeyAndSelectIt(FunctionKey functionKey)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(functionKey);
        }

        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }

        public string LueClearButtonText
        {
            set
            {
                // Builds a tooltip with only a title and attaches it to button index 2 of the
                // function-key lookup, the same index that LueFunctionKeyButtonClick maps to the
                // edit view and that SetFunctionKeyEditButtonEnablement enables; the lookup must
                // have at least three buttons or the indexer throws.
                var superToolTipSetupArgs = new SuperToolTipSetupArgs { Title = { Text = value } };
                var superToolTipLC = new SuperToolTip();
                superToolTipLC.Setup(superToolTipSetupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superToolTipLC;
            }
        }

        /// <summary>
        /// Is read only when LueEditButtonToolTipDesc is set, so it must be assigned first;
        /// changing it later does not update a tooltip that has already been built.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                // Combines the stored title with the new description into the tooltip of button
                // index 1, the button whose click raises OnShowFunctionKeyAddView.
                var superToolTipSetupArgs = new SuperToolTipSetupArgs { Title = { Text = LueEditButtonTooltipTitleText }, Contents = { Text = value } };
                var superToolTipLC = new SuperToolTip();
                superToolTipLC.Setup(superToolTipSetupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superToolTipLC;
            }
        }

        /// <summary>
        /// These getters keep no copy; each read returns the control's current selection, so the
        /// presenter sees whatever the user has chosen at that moment.
        /// </summary>
        public int FunctionKeyID => _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

        public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

        public string GroupParameterText { private get; set; }

        /// <summary>
        /// Calls LogicFunctionValue on the control on every read instead of returning a stored
        /// value.
        /// </summary>
        public byte GetLogicFunction
        {
            get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                // Index 1 is the second lookup column; if the lookup has fewer than two columns
                // the caption is dropped silently instead of throwing.
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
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
                // Index 0 only needs a single column, so the guard is Count > 0 instead of Count >
                // 1 as in the setters above.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionKeyColumnUsageLimitCaption
        {
            set
            {
                // Finds the column by its field name with no count check, unlike the index-based
                // setters above, so a column bound to ObjectUsageLimitIndicator must exist in the
                // lookup.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        public string ComboBoxParameterNullText
        {
            // NullText is what the lookup shows while its EditValue is null, meaning nothing is
            // selected.
            set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
        }

        public string EmptyFunctionKeyText
        {
            set { _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value; }
        }

        public string EmptyFunctionText
        {
            set { _objectAssignedFunctionControl.LueFunction.Properties.NullText = value; }
        }

        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }

        public string LabelLogicFunction
        {
            set
            {
                // Sets only Text, unlike the other label setters, so the customization form keeps
                // the item's earlier name.
                _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
            }
        }

        public int? BelongsToID { get; }

        public string ComboBoxBelongsToNullText { set { } }

        public string ComboBoxBelongsToColumnNameCaption { set { } }

        public string ComboBoxActivityScheduleNullText { set { } }

        public string ComboBoxActivityScheduleColumnNameCaption { set { } }

        public string LabelActivitySchedule { set { } }

        public string LabelBelongsTo { set { } }

        public int? ActivityScheduleID { get; }

        /// <summary>
        /// Hides the base property with a typed view of the same handler; the getter's cast throws
        /// if the base holds an object that does not implement IAlarmZoneFunctionKeyAddViewEvents,
        /// while null passes through the cast.
        /// </summary>
        public new IAlarmZoneFunctionKeyAddViewEvents EventsHandler
        {
            get { return (IAlarmZoneFunctionKeyAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void EnableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        public void DisableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.DisableAuthorizationSettings();
        }

        public void EnableAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.EnableAuthenticationCheckBox();
        }

        public void DisableAndCheckAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();
        }

        public void FillParameterValues(IEnumerable<ParameterValue> values)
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

        public void OnTestCommand()
        {
            // The null-conditional call makes each On method a no-op while no handler is attached.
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


        public AlarmZoneFunctionKeyAddView()
        {
            // Has to run before the subscriptions below, because it is the code that creates
            // _objectAssignedFunctionControl; subscribing earlier would dereference null.
            InitializeComponent();

            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueFunctionKeyEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueFunctionKeyButtonClick;
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Passes the embedded control's LayoutControl to the base group-state matching once
            // the base load has completed.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueFunctionKeyEditValueChanged(object sender, EventArgs e)
        {
            // The presenter is notified first, and the edit button's state is then recalculated
            // from the new selection.
            OnFunctionKeyChanged();
            SetFunctionKeyEditButtonEnablement();
        }

        private void SetFunctionKeyEditButtonEnablement()
        {
            // Example: clearing the function key sets EditValue to null, so button 2 becomes
            // disabled and the edit view cannot be opened with nothing selected.
            _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled =
                _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
        }

        private void LueFunctionKeyButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only button indexes 1 (add) and 2 (edit) are handled; clicks on any other button of
            // the lookup are ignored here.
            if (e.Button.Index == 1)
            {
                OnShowFunctionKeyAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowFunctionKeyEditView();
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is accepted and ignored, so neither this view nor the base
                // changes any control for it.
                case 1:
                    {
                        break;
                    }

                case 1041:
                    {
                        // The OK button follows IsEnabled for this command and is hidden only when
                        // the state is Unavailable, so other states that disable it still leave it
                        // visible.
                        btnOK.Enabled = IsEnabled(commandState);
                        btnOK.Visible = (commandState != CommandState.Unavailable );
                        break;
                    }

                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        public override void ClearControls()
        {
            // Does not call the base implementation; only the embedded control's inputs are
            // cleared.
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The three lookups are the controls the base ShowErrors can mark when the validation
            // result reports problems.
            base.ShowErrors(validationResult,
                _objectAssignedFunctionControl.LueAssignedObject,
                _objectAssignedFunctionControl.LueFunction,
                _objectAssignedFunctionControl.LueParameter);
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose (disposing true),
            // but the base dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds layoutControl2 with one borderless root group holding one layout item that hosts
        /// the embedded control, then fixes child z-order so the OK/Cancel bar, error label and
        /// content dock correctly; setting AssignedObjectType to FunctionKey is what makes the
        /// shared control work with function keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmZoneFunctionKeyAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this._objectAssignedFunctionControl = new Dratara.Racs.Presentation.WindowsForms.Views.ObjectAssignedFunctionControl();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 227);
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
            this.lblError.Size = new System.Drawing.Size(460, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(392, 111, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(460, 207);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // _objectAssignedFunctionControl
            // 
            this._objectAssignedFunctionControl.AssignedObjectType = Dratara.Racs.Presentation.WindowsForms.Views.AssignedObjectType.FunctionKey;
            this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
            this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            this._objectAssignedFunctionControl.Size = new System.Drawing.Size(456, 203);
            this._objectAssignedFunctionControl.TabIndex = 16;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 207);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(460, 207);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AlarmZoneFunctionKeyAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AlarmZoneFunctionKeyAddView";
            this.Size = new System.Drawing.Size(460, 255);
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

        /// <summary>
        /// The one embedded editor that almost every property and method of this view delegates to;
        /// it is created in InitializeComponent and is null before that call.
        /// </summary>
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
    }
}
