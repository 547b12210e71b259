/*
 * Implements the add view for assigning a function to a function key inside an access zone. It is
 * a thin shell around one embedded ObjectAssignedFunctionControl set to
 * AssignedObjectType.FunctionKey. Data flows in from the presenter through the Fill*, Set* and
 * label or caption setters, each forwarding to the embedded control. Values flow back out through
 * read-only properties that read the control's current state. User edits on the function and
 * function-key lookups become calls on EventsHandler, which is how the presenter learns of
 * changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Control = System.Windows.Forms.Control;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Inherits btnOK, btnCancel, lblError, errorProvider and the error display from AddView; this
    /// class adds only the content area placed above that inherited button strip.
    /// </summary>
    public class AccessZoneFunctionKeyAddView : AddView, IAccessZoneFunctionKeyAddView
    {
        #region Private Variables

        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// The single content control of the view; nearly every public member reads from or writes
        /// to it. It is created in InitializeComponent, so it is null before that call.
        /// </summary>
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        #endregion Private Variables

        #region Constructors

        public AccessZoneFunctionKeyAddView() : base()
        {
            // Handlers are attached only after InitializeComponent, because the lookup editors are
            // reached through _objectAssignedFunctionControl, which does not exist before it.
            InitializeComponent();
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueFunctionKeyEditValueChanged;
            // Clicks on any button of the function-key lookup go to LueFunctionKeyButtonClick,
            // which dispatches by button index.
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueFunctionKeyButtonClick;
        }

        #endregion Constructors

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Passes the embedded control's own LayoutControl to the base helper, since its groups
            // live in a separate layout control from this view's outer layout.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        #region Private Event Methods

        private void LueFunctionEditValueChanged(object sender, System.EventArgs e) => OnFunctionChanged();

        /// <summary>
        /// The change is reported to the presenter first, then button index 2 is re-evaluated, so
        /// the button state follows the new EditValue.
        /// </summary>
        private void LueFunctionKeyEditValueChanged(object sender, System.EventArgs e)
        {
            OnFunctionKeyChanged();
            SetFunctionKeyEditButtonEnablement();
        }

        private void SetFunctionKeyEditButtonEnablement()
        {
            // Button index 2 is usable only while a function key is selected; clearing the lookup
            // to null disables it. Index 2 is also the button that LueFunctionKeyButtonClick
            // routes to the edit view.
            _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled = _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
        }

        private void LueFunctionKeyButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only button indexes 1 and 2 are handled; any other button, such as index 0, falls
            // through with no action here.
            if (e.Button.Index == 1)
            {
                OnShowFunctionKeyAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowFunctionKeyEditView();
            }
        }

        #endregion Private Event Methods

        #region IView Methods

        /// <summary>
        /// Command code 1 is swallowed without reaching the base handler, 1041 drives the OK button
        /// directly, and every other code goes to AddView. For 1041, CommandState.Hidden makes the
        /// button invisible, while its enablement comes from IsEnabled for any state.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1041:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls() => _objectAssignedFunctionControl.ClearControls();

        /// <summary>
        /// Only these three editors are offered to ShowErrors as places to attach validation
        /// errors.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[]
            {
                _objectAssignedFunctionControl.LueAssignedObject,
                _objectAssignedFunctionControl.LueFunction,
                _objectAssignedFunctionControl.LueParameter
            });
        }
        #endregion IView Methods

        /// <summary>
        /// Hides the base property with the typed interface. The setter only accepts
        /// IAccessZoneFunctionKeyAddViewEvents, but the getter casts whatever the base holds. A
        /// handler of another type assigned through the base type would therefore make this getter
        /// throw InvalidCastException.
        /// </summary>
        public new IAccessZoneFunctionKeyAddViewEvents EventsHandler
        {
            get => (IAccessZoneFunctionKeyAddViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillFunctionKeys(List<FunctionKey> functionKeys)
        {
            // Each FunctionKey is cast to ILogicDeviceObject so the shared control can hold it; a
            // null list throws here.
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

        public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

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

        public int FunctionKeyID => _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

        /// <summary>
        /// Calls LogicFunctionValue on every read, so the value reflects the control's current
        /// selection rather than a stored copy.
        /// </summary>
        public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();

        public int? BelongsToID { get; }

        public int? ActivityScheduleID { get; }

        public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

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

        public void FillParameterValues(IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> values)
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

        /// <summary>
        /// Each On* forwarder uses the null-conditional operator, so events raised before
        /// EventsHandler is assigned, or after it is cleared, are dropped silently.
        /// </summary>
        public void OnTestCommand() => EventsHandler?.OnTestCommand();

        public void OnFunctionKeyChanged() => EventsHandler?.OnFunctionKeyChanged();

        public void OnFunctionChanged() => EventsHandler?.OnFunctionChanged();

        public void OnShowFunctionKeyAddView() => EventsHandler?.OnShowFunctionKeyAddView();

        public void OnShowFunctionKeyEditView() => EventsHandler?.OnShowFunctionKeyEditView();

        /// <summary>
        /// This and the similar label setters use a chained assignment, so the layout item's
        /// on-screen Text and its CustomizationFormText always receive the same string.
        /// </summary>
        public string LabelFunctionKeyNumber
        {
            set => _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
        }

        public string LabelFunctionKeyFunction
        {
            set => _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
        }

        public string EmptyFunctionKeyText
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

        public string GroupParameterText { private get; set; }

        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                // Column 1 is touched only when at least two columns exist, so a lookup configured
                // with fewer columns is left unchanged instead of throwing.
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
                // Index 0 needs only one column, hence the lower bound here than in the
                // name-caption setters.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionKeyColumnUsageLimitCaption
        {
            // Looks the column up by its field name rather than by position, and has no count
            // check.
            set => _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
        }

        public string ComboBoxParameterNullText
        {
            set => _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
        }

        public string LabelLogicFunction
        {
            // Unlike the other label setters, only Text is set; CustomizationFormText keeps its
            // previous value.
            set => _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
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
                // Each assignment builds a new title-only SuperToolTip that replaces any tooltip
                // on button index 2. This is the same button toggled by
                // SetFunctionKeyEditButtonEnablement.
                var toolTipArgs = new DevExpress.Utils.SuperToolTipSetupArgs
                {
                    Title = { Text = value }
                };

                var toolTip = new DevExpress.Utils.SuperToolTip();
                toolTip.Setup(toolTipArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = toolTip;
            }
        }

        public string LueEditButtonTooltipTitleText { get; set; }
        public string LueEditButtonToolTipDesc
        {
            set
            {
                // The title is read from LueEditButtonTooltipTitleText at the moment this setter
                // runs, so that property must be set first. Setting the title later does not
                // update the tooltip already placed on button index 1.
                var toolTipArgs = new SuperToolTipSetupArgs
                {
                    Title = { Text = LueEditButtonTooltipTitleText },
                    Contents = { Text = value }
                };

                var toolTip = new SuperToolTip();
                toolTip.Setup(toolTipArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = toolTip;
            }
        }

        /// <summary>
        /// Disposes the component container before the base disposal; controls in the Controls
        /// collection are disposed by base.Dispose as in any WinForms control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The layout controls are wrapped in BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout pairs, so property changes apply as one batch. The embedded control
        /// is set to AssignedObjectType.FunctionKey, which makes the shared control act as a
        /// function-key editor. The view is 478 by 234, with layoutControl2 filling the space above
        /// the 28-pixel inherited button strip at y 206.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessZoneFunctionKeyAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._objectAssignedFunctionControl = new Dratara.Racs.Presentation.WindowsForms.Views.ObjectAssignedFunctionControl();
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
            this.btnOK.Appearance.BackColor = global::DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(300, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(390, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 206);
            this.layoutControlBase.Size = new System.Drawing.Size(478, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(478, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
            this.layoutControl2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(478, 186);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(461, 207);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _objectAssignedFunctionControl
            // 
            this._objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.FunctionKey;
            this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
            this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            this._objectAssignedFunctionControl.Size = new System.Drawing.Size(457, 203);
            this._objectAssignedFunctionControl.TabIndex = 17;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(461, 207);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AccessZoneFunctionKeyAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessZoneFunctionKeyAddView";
            this.ParentHeight = 234;
            this.ParentWidth = 478;
            this.Size = new System.Drawing.Size(478, 234);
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
