/*
 * Builds a WinForms edit form for an access-door control command that hosts one
 * ObjectAssignedFunctionControl and passes nearly every call through to it. Value changes and
 * button clicks in that control's lookup editors become calls on EventsHandler. The handler then
 * fills lists, toggles settings and reads selections back through this view's methods and
 * read-only properties. The localizable setters write captions into the nested layout items and
 * lookup columns. SetCommandState maps command codes onto the OK button. InitializeComponent must
 * run before the constructor subscribes to the nested editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Control = System.Windows.Forms.Control;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessDoorControlCommandEditView : EditView, IAccessDoorControlCommandEditView
    {
        /// <summary>
        /// SetCommandState catches this code and does nothing with it, so it never reaches the base
        /// implementation.
        /// </summary>
        private const short TestControlCommandCode = 1;
        /// <summary>
        /// The only code that SetCommandState turns into changes to the OK button's enabled and
        /// visible state.
        /// </summary>
        private const short PerformOkCommandCode = 1146;

        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Owns every editor on the form. Each data and localization member below acts on this
        /// control.
        /// </summary>
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
        private LayoutControlItem layoutControlItem1;

        public AccessDoorControlCommandEditView() : base()
        {
            InitializeComponent();
            // Subscriptions come after InitializeComponent because the nested control and its
            // editors are created there; subscribing earlier would dereference null.
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
       }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after base.OnViewLoad so the base view is loaded first. The nested control's
            // own LayoutControl is passed in separately from this view's layout.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            OnControlCommandChanged();
        }

        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 1 opens the add view and button 2 opens the edit view; any other index,
            // including 0, is ignored.
            if (e.Button.Index == 1)
            {
                OnShowControlCommandAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowControlCommandEditView();
            }
        }

        #region ICommandTarget and ICommandSource Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case TestControlCommandCode:
                    break;
                case PerformOkCommandCode:
                    // The OK button stays visible while disabled. For example, any state other
                    // than NotAvailable leaves Visible true, and only the Enabled value varies.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.NotAvailable;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IEditView Members

        public override void ClearControls()
        {
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation messages are attached only to the function, assigned-object and parameter
            // lookups; errors for other inputs have no editor to point at.
            ShowErrors(validationResult, new Control[] { _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueParameter });
        }

        #endregion

        #region IAccessDoorControlCommandView Members

        /// <summary>
        /// Hides the base property with a typed view. The explicit cast passes null through but
        /// throws InvalidCastException if the stored handler does not implement the events
        /// interface.
        /// </summary>
        public new IAccessDoorControlCommandEditViewEvents EventsHandler
        {
            get => (IAccessDoorControlCommandEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(AccessDoorControlCommand ZoneControlCommand)
        {
            // The nested control fills its editors from this command and then adjusts the view for
            // the loaded values.
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(ZoneControlCommand);
        }

        public void FillControlCommands(List<ControlCommand> controlCommands)
        {
            // Each command is cast to ILogicDeviceObject so the generic control can list it; a
            // null list throws before anything is filled.
            _objectAssignedFunctionControl.FillAssignedObjects(controlCommands.ConvertAll(i => (ILogicDeviceObject) i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetControlCommandName(int ControlCommandId, string ControlCommandName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(ControlCommandId, ControlCommandName);
        }

        public void AddControlCommandAndSelectIt(ControlCommand ControlCommand)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(ControlCommand);
        }

        /// <summary>
        /// Identifier of the command chosen in the assigned-object lookup, read live from the
        /// nested control on every access.
        /// </summary>
        public int ControlCommandID => _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

        /// <summary>
        /// Despite its name this is a property; each read calls LogicFunctionValue on the nested
        /// control again.
        /// </summary>
        public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();
        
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

        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            _objectAssignedFunctionControl.FillParameterValues(values);
        }

        public void SelectFirstParameterValue()
        {
            _objectAssignedFunctionControl.SelectFirstParameterValue();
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
        #endregion

        #region IAccessDoorControlCommandViewEvents Members

        /// <summary>
        /// Each On* member forwards through the null-conditional operator, so with no handler set
        /// the event is dropped without error.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Reached from EditValueChanged on the assigned-object lookup, so it fires for every
        /// change of that editor's value.
        /// </summary>
        public void OnControlCommandChanged()
        {
            EventsHandler?.OnControlCommandChanged();
        }

        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        public void OnShowControlCommandAddView()
        {
            EventsHandler?.OnShowControlCommandAddView();
        }

        public void OnShowControlCommandEditView()
        {
            EventsHandler?.OnShowControlCommandEditView();
        }

        #endregion

        #region IAccessDoorControlCommandViewLocalizableElements Members
        public string LabelControlCommandNumber
        {
            set
            {
                // The chained assignment gives the same text to the visible label and to the name
                // shown in the layout customization form.
                _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
            }
        }

        public string LabelControlCommandFunction
        {
            set
            {
                _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
            }
        }

        public string EmptyControlCommandText
        {
            set
            {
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
                _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
            }
        }

        public string LabelAuthenticationRequired
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
            }
        }

        public string LabelCheckAuthorizationForAccessPoint
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
            }
        }

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
            }
        }

        public string LabelCheckAuthorizationForObject
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
            }
        }

        public string GroupGeneralSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
            }
        }

        public string GroupAdditionalSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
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
            // Unlike the other label setters, this one sets only Text and leaves
            // CustomizationFormText unchanged.
            set => _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
        }

        public string GroupParameterText { private get; set; }
        
        public string ComboBoxControlCommandColumnNameCaption
        {
            set
            {
                // Column 1 is treated as the name column. With fewer than two columns the caption
                // is skipped without error.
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

        public string ComboBoxControlCommandColumnUsageLimitCaption
        {
            set
            {
                // Finds the column by field name rather than by position and has no count guard,
                // so it relies on a column bound to that field.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // Column 0 is treated as the code column and is only captioned when at least one
                // column exists.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container before base disposal; a null container is skipped.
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
        /// Designer-built layout. This method sets the nested control's AssignedObjectType to
        /// ControlCommand, which is what makes it list control commands. BeginInit and
        /// SuspendLayout calls are paired with EndInit and ResumeLayout at the end. The three
        /// SetChildIndex calls leave layoutControl2 at index 0, lblError at 1 and layoutControlBase
        /// at 2. WinForms docks index 0 last, so the fill-docked layoutControl2 takes whatever
        /// space the error label and button bar leave.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorControlCommandEditView));
            layoutControl2 = new LayoutControl();
            _objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(277, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(367, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 206);
            layoutControlBase.Size = new System.Drawing.Size(455, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(455, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(_objectAssignedFunctionControl);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(455, 186);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // _objectAssignedFunctionControl
            // 
            _objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.ControlCommand;
            controlIdExtender.SetControlId(_objectAssignedFunctionControl, null);
            _objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            _objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            _objectAssignedFunctionControl.Size = new System.Drawing.Size(434, 203);
            _objectAssignedFunctionControl.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(438, 207);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = _objectAssignedFunctionControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(438, 207);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // AccessDoorControlCommandEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "AccessDoorControlCommandEditView";
            ParentHeight = 234;
            ParentWidth = 455;
            Size = new System.Drawing.Size(455, 234);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
