/*
 * Builds the form for adding a function-key assignment on an access door. It hosts one
 * ObjectAssignedFunctionControl set to the FunctionKey object type, and nearly every interface
 * member forwards to it: Fill methods load its lookups, getters read the user's choices, and
 * string setters localize its captions. Edits in the function and function-key lookups, and clicks
 * on the key lookup's extra buttons, are passed to the EventsHandler presenter. The presenter then
 * calls back into the view to refill lists or to enable and disable settings. The hosted control
 * only exists once InitializeComponent has run, so every member depends on the constructor
 * finishing.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Common.Controls;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Layout and OK/Cancel handling come from AddView, while the interface members all act on the
    /// hosted control.
    /// </summary>
    public class AccessDoorFunctionKeyAddView : AddView, IAccessDoorFunctionKeyAddView
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Created and set to the FunctionKey object type in InitializeComponent, so it stays null
        /// until the constructor has called that method.
        /// </summary>
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl = null;

        public AccessDoorFunctionKeyAddView()
        {
            // This must come before the subscriptions below, because it creates
            // _objectAssignedFunctionControl; subscribing first would throw a
            // NullReferenceException.
            InitializeComponent();
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            // The key lookup has two handlers: one for selection changes and one for clicks on its
            // extra buttons, which open the add or edit views.
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueFunctionKeyEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueFunctionKeyButtonClick;
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after the base load and passes the hosted control's own LayoutControl, so its
            // groups are matched in the same way as the view's own layout.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        #region EventsHandling

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }
        private void LueFunctionKeyEditValueChanged(object sender, EventArgs e)
        {
            // The presenter is told first and the edit button is updated afterwards, so the button
            // reflects the selection as it stands when the handler returns.
            OnFunctionKeyChanged();
            SetFunctionKeyEditButtonEnablement();
        }
        private void SetFunctionKeyEditButtonEnablement()
        {
            // Button index 2 opens the edit view, so it is enabled only while a key is selected; a
            // cleared lookup (EditValue null) disables it.
            this._objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled = (this._objectAssignedFunctionControl.LueAssignedObject.EditValue != null);
        }
        private void LueFunctionKeyButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 opens the add view and index 2 the edit view; any other button, such as
            // index 0, is ignored here.
            if (e.Button.Index == 1)
                OnShowFunctionKeyAddView();
            else if (e.Button.Index == 2)
                OnShowFunctionKeyEditView();
        }
        #endregion

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The Test command never changes this view, and SaveFrame drives the OK button
            // directly; every other command goes to the base handling.
            switch (command.CommandCode)
            {
                case (short)CommandCodes.Test:
                    return;
                case (short)CommandCodes.SaveFrame:

                    // Enabled follows IsEnabled, but Visible is false only for
                    // CommandState.Disabled, so a state that IsEnabled rejects still shows a
                    // greyed-out button.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Disabled;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        public override void ClearControls()
        {
            // Only the hosted control is cleared, because it holds every input on this form.
            _objectAssignedFunctionControl.ClearControls();
        }
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The validation result is shown against the three lookups: assigned key, function and
            // parameter.
            ShowErrors(validationResult
                        , _objectAssignedFunctionControl.LueAssignedObject
                        , _objectAssignedFunctionControl.LueFunction
                        , _objectAssignedFunctionControl.LueParameter);
        }

        #region ViewMembers

        /// <summary>
        /// Hides the base property to give the presenter a typed handler; the getter's cast throws
        /// InvalidCastException if the stored handler does not implement
        /// IAccessDoorFunctionKeyAddViewEvents.
        /// </summary>
        public new IAccessDoorFunctionKeyAddViewEvents EventsHandler
        {
            get { return (IAccessDoorFunctionKeyAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IAddViewEvents)value; }
        }
        public void FillFunctionKeys(List<FunctionKey> functionKeys)
        {
            // Each FunctionKey is cast to ILogicDeviceObject, because the shared control accepts
            // any assignable object type.
            _objectAssignedFunctionControl.FillAssignedObjects(functionKeys.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }
        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }
        public void FillSchedules(IList<Schedule> schedules)
        {
            // The function-key form has no schedule selector, so this part of the shared interface
            // throws NotSupportedException.
            throw new NotSupportedException();
        }
        public void FillPoints(IList<AccessPoint> points)
        {
            // There is no access point selector here either, so this also throws
            // NotSupportedException.
            throw new NotSupportedException();
        }
        public bool RaiseEvents
        {
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }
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
        public int FunctionKeyID
        {
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }
        public int FunctionCode
        {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }
        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;
        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;
        public bool CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;
        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;
        /// <summary>
        /// Calls LogicFunctionValue on every read, so the value reflects the control's current
        /// choice rather than a cached one.
        /// </summary>
        public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();
        /// <summary>
        /// This form has neither an owner selector nor an activity schedule selector, so both
        /// values are always null.
        /// </summary>
        public int? BelongsToID => null;
        public int? ActivityScheduleID => null;
        public int? ParameterValue =>_objectAssignedFunctionControl.ParameterValue;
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

        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }
        #endregion ViewMembers
        #region EventHandlerActions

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

        #endregion EventHandlerActions

        #region Localizable Elements Members

        public string LabelFunctionKeyNumber
        {
            set
            {
                // The same text is used for the on-screen label and for the layout customization
                // form.
                _objectAssignedFunctionControl.ItemAssignedObject.Text =
                    _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
            }
        }
        public string LabelFunctionKeyFunction
        {
            set
            {
                _objectAssignedFunctionControl.ItemFunction.Text =
                    _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
            }
        }
        public string EmptyFunctionKeyText
        {
            set
            {
                // NullText is what the lookup shows while no key is selected.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
            }
        }
        public string EmptyFunctionText
        {
            set
            {
                _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
            }
        }
        public string LabelCheckRaiseEvents
        {
            set
            {
                _objectAssignedFunctionControl.ItemRaiseEvents.Text =
                    _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
            }
        }
        public string LabelAuthenticationRequired
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthenticationRequired.Text =
                    _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
            }
        }
        public string LabelCheckAuthorizationForAccessPoint
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthorizationRequired.Text =
                    _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
            }
        }
        public string LabelCheckAuthorizationForFunctionParameter
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text =
                    _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
            }
        }
        public string LabelCheckAuthorizationForObject
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text =
                    _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
            }
        }
        public string GroupGeneralSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupGeneralSettings.Text =
                    _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
            }
        }
        public string GroupAdditionalSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupAdditionalSettings.Text =
                    _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
            }
        }
        public string GroupParameterText { private get; set; }

        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                // This is guarded so that a lookup with fewer than two columns makes the setter do
                // nothing instead of throwing an index error.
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
                // The code caption goes to column 0 and the name caption goes to column 1 in the
                // setter above.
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
                // The column is found by field name rather than by index, unlike the other caption
                // setters.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }
        public string ComboBoxParameterNullText
        {
            set
            {
                _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
            }
        }
        public string LabelLogicFunction
        {
            set
            {
                // Only Text is set here, unlike the other labels, which also set
                // CustomizationFormText.
                _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
            }
        }
        /// <summary>
        /// The schedule and owner captions below are accepted but discarded, because this form has
        /// no such controls.
        /// </summary>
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
                // A new SuperToolTip with only a title is built for each assignment and replaces
                // the tooltip on button index 2.
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                SuperToolTip sTooltip = new SuperToolTip();
                sTooltip.Setup(args);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = sTooltip;
            }
        }

        /// <summary>
        /// This must be set before LueEditButtonToolTipDesc, which reads it at the moment that
        /// setter runs.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                // The title is read now, so setting the title property later does not update a
                // tooltip already attached to button 1.
                args.Title.Text = LueEditButtonTooltipTitleText;
                args.Contents.Text = value;
                SuperToolTip sTooltip = new SuperToolTip();
                sTooltip.Setup(args);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = sTooltip;
            }
        }

        #endregion


        protected override void Dispose(bool disposing)
        {
            // Components in the container are disposed only on an explicit Dispose call, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Places the hosted control in layoutControl2, which fills the area between the error
        /// label at the top and the button bar at y=206. It also sets the FunctionKey object type
        /// that the Fill methods rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorFunctionKeyAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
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
            this.btnOK.Location = new System.Drawing.Point(277, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(367, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 206);
            this.layoutControlBase.Size = new System.Drawing.Size(455, 28);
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
            this.lblError.Size = new System.Drawing.Size(455, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(455, 186);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(438, 207);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _objectAssignedFunctionControl
            // 
            this._objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.FunctionKey;
            this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
            this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            this._objectAssignedFunctionControl.Size = new System.Drawing.Size(434, 203);
            this._objectAssignedFunctionControl.TabIndex = 17;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(438, 207);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AccessDoorFunctionKeyAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessDoorFunctionKeyAddView";
            this.ParentHeight = 234;
            this.ParentWidth = 455;
            this.Size = new System.Drawing.Size(455, 234);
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
    }
}
