/*
 * Backs a WinForms add dialog where a control command, a function, up to two parameter values, a
 * logic function and a set of authorization and authentication flags are chosen. A presenter,
 * reached through EventsHandler, fills the lookups with the Fill methods, sets captions through
 * the write-only string properties and reads the choices back through the read-only properties.
 * User actions flow the other way: editor change and button events call the On methods, which
 * forward to the presenter only when a handler is assigned. The view keeps one rule locally: while
 * any authorization option is checked, authentication stays checked and locked.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AutomationPointControlCommandAddView : AddView, IAutomationPointControlCommandAddView
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it has been
        /// created.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Starts empty so the name-update and add methods work before any list is supplied;
        /// FillControlCommands replaces it with the list that becomes the lookup's data source.
        /// </summary>
        private BindingList<ControlCommand> _controlCommands = new BindingList<ControlCommand>();

        /// <summary>
        /// The control-command lookup's events are wired in InitializeComponent, while the check
        /// boxes and the function lookup are wired here. The logic-function combo starts empty and
        /// disabled until a status function is picked.
        /// </summary>
        public AutomationPointControlCommandAddView()
        {
            InitializeComponent();
            AssignLookUpEditImages();
            ClearAndDisableParameterSettings();
            ClearAndDisableParameter2Settings();
            checkAuthorizationRequired.CheckedChanged += CheckAuthorizationRequiredCheckedChanged;
            checkCheckAutorisationForRequestedAction.CheckedChanged += CheckCheckAutorisationForRequestedActionCheckedChanged;
            checkCheckAutorisationForTheControlledObject.CheckedChanged += CheckCheckAutorisationForTheControlledObjectCheckedChanged;
            CmbLogicFunction.EditValue = null;
            CmbLogicFunction.Enabled = false;
            lueFunction.EditValueChanged += LueFunctionEditValueChanged;
        }

        /// <summary>
        /// Buttons 1 and 2 are the two glyph buttons the designer adds after the drop-down button
        /// at index 0. LueControlCommandButtonClick treats the same indexes as add and edit, so the
        /// images and that handler must stay in step.
        /// </summary>
        private void AssignLookUpEditImages()
        {
            lueControlCommand.Properties.Buttons[1].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["add_circle"];
            lueControlCommand.Properties.Buttons[1].ImageOptions.SvgImageSize = new Size(16, 16);
            lueControlCommand.Properties.Buttons[2].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["edit"];
            lueControlCommand.Properties.Buttons[2].ImageOptions.SvgImageSize = new Size(16, 16);
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after the base load so the layout groups in layoutControl2 are matched once the
            // base view is loaded.
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        /// <summary>
        /// The presenter is told first, so anything it changes runs before the logic combo is reset
        /// here. GetSelectedDataRow returns the Function object behind the chosen Code. For a
        /// status function the combo is enabled and preset to Or. For any other function, or when
        /// no row is selected (for example after the value is cleared), the combo is disabled and
        /// emptied, so GetLogicFunction then yields Other.
        /// </summary>
        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();

            if (sender is LookUpEdit lookUpEdit)
            {
                if (lookUpEdit.GetSelectedDataRow() is Function function && function.IsStatusFunction())
                {
                    CmbLogicFunction.Enabled = true;
                    CmbLogicFunction.EditValue = (byte)LogicFunctions.Or;
                }
                else
                {
                    CmbLogicFunction.Enabled = false;
                    CmbLogicFunction.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Fires for user picks and for code that sets EditValue, such as
        /// AddControlCommandAndSelectIt and ClearControls.
        /// </summary>
        private void LueControlCommandEditValueChanged(object sender, EventArgs e)
        {
            OnControlCommandChanged();
            SetControlCommandEditButtonEnablement();
        }

        /// <summary>
        /// The edit button is usable only while a command is selected; a null EditValue disables
        /// it.
        /// </summary>
        private void SetControlCommandEditButtonEnablement()
        {
            lueControlCommand.Properties.Buttons[2].Enabled = lueControlCommand.EditValue != null;
        }

        private void LueControlCommandButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //Add new ControlCommand
            if (e.Button.Index == 1)
            {
                OnShowControlCommandAddView();
            }

            //Edit ControlCommand
            if (e.Button.Index == 2)
            {
                OnShowControlCommandEditView();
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
        /// Called after each change of the three authorization options. Unchecking every option
        /// only unlocks authentication: it keeps its checked state, so the user must clear it by
        /// hand.
        /// </summary>
        private void SetCheckedControlStates()
        {
            //if any authorization option is checked, authentication is always checked and cannot be changed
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
            return checkAuthorizationRequired.Checked
                || checkCheckAutorisationForRequestedAction.Checked
                || checkCheckAutorisationForTheControlledObject.Checked;
        }

        /// <summary>
        /// Command code 1 is deliberately swallowed, leaving the control untouched. Code 1146
        /// drives the OK button: it is enabled per IsEnabled and hidden only for Removed. Every
        /// other code falls through to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            short commandCode = command.CommandCode;
            switch (commandCode)
            {
                case 1:
                    {
                        break;
                    }
                case 1146:
                    {
                        btnOK.Enabled = IsEnabled(commandState);
                        btnOK.Visible = commandState != CommandState.Removed;
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        /// <summary>
        /// Each authorization uncheck fires SetCheckedControlStates, so authentication is unlocked
        /// before it is cleared. Nulling the function fires LueFunctionEditValueChanged when its
        /// value changes, which disables the logic combo. The raise-events box and the parameter
        /// lookups are left as they are.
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
        /// Only the command and function editors are given to ShowErrors, so those two are the ones
        /// whose errors are shown.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, lueControlCommand, lueFunction);
        }

        /// <summary>
        /// Hides the base property with a typed view of the same handler. The explicit cast throws
        /// InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public new IAutomationPointControlCommandAddViewEvents EventsHandler
        {
            get => (IAutomationPointControlCommandAddViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The new BindingList becomes both the field and the data source. Later adds and ResetItem
        /// calls therefore raise list-change notifications that the lookup follows.
        /// </summary>
        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            _controlCommands = new BindingList<ControlCommand>(controlCommands);
            lueControlCommand.Properties.DataSource = _controlCommands;
        }

        public void FillFunctions(IList<Function> functions)
        {
            lueFunction.Properties.DataSource = functions;
        }

        public void SetFunction(int? functionID)
        {
            lueFunction.EditValue = functionID;
        }

        /// <summary>
        /// The ID is found by a linear search, and an unknown ID is ignored. ResetItem raises an
        /// item-changed notification so the lookup redraws the new name; without it the old text
        /// could stay visible.
        /// </summary>
        public void SetControlCommandName(int controlCommandId, string controlCommandName)
        {
            ControlCommand controlCommand = _controlCommands.FirstOrDefault(cc => cc.ID == controlCommandId);

            if (controlCommand != null)
            {
                controlCommand.Name = controlCommandName;
                _controlCommands.ResetItem(_controlCommands.IndexOf(controlCommand));
            }
        }

        /// <summary>
        /// The command is added before it is selected so its ID already exists in the data source
        /// when EditValue is set. Setting EditValue then runs LueControlCommandEditValueChanged,
        /// which notifies the presenter and enables the edit button.
        /// </summary>
        public void AddControlCommandAndSelectIt(ControlCommand controlCommand)
        {
            _controlCommands.Add(controlCommand);
            lueControlCommand.EditValue = controlCommand.ID;
        }

        public int ControlCommandID => lueControlCommand.EditValue.AsIntValue();

        public int FunctionCode => lueFunction.EditValue.AsIntValue();

        public bool RaiseEvents => checkRaiseEvents.Checked;

        public bool AuthorizationRequired => checkAuthorizationRequired.Checked;

        public bool AuthenticationRequired => checkAuthenticationRequired.Checked;

        public bool CheckAutorisationForRequestedAction => checkCheckAutorisationForRequestedAction.Checked;

        public bool CheckAutorisationForTheControlledObject => checkCheckAutorisationForTheControlledObject.Checked;

        /// <summary>
        /// Authentication is unlocked only when no authorization option is checked, so re-enabling
        /// the group cannot break the lock kept by SetCheckedControlStates.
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
        /// The order matters. Unchecking fires SetCheckedControlStates, and after the last
        /// authorization option is cleared that method re-enables authentication. Disabling every
        /// box afterwards makes disabled the final state; disabling first would leave
        /// authentication enabled.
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

        public Nullable<int> ParameterValue => lueParameter.EditValue.AsNullableIntValue();

        public Nullable<int> Parameter2Value => lueParameter2.EditValue.AsNullableIntValue();

        /// <summary>
        /// A null combo value maps to Other. Otherwise the boxed value is unboxed as byte, which
        /// works because FillLogicFunctions loads items typed as byte; a value of any other type
        /// would throw InvalidCastException.
        /// </summary>
        public byte GetLogicFunction => CmbLogicFunction.EditValue is null ? (byte)LogicFunctions.Other : ((byte)CmbLogicFunction.EditValue);

        /// <summary>
        /// Setting this after FillLogicFunctions or at any time only changes the text shown while
        /// the combo is empty.
        /// </summary>
        public string LogicFunctionNullCaption
        {
            set => CmbLogicFunction.Properties.NullText = value;
        }

        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            CmbLogicFunction.AddItemsFromListItems(listLogicFunctions, typeof(byte), false);
        }

        /// <summary>
        /// The first entry is preselected through its Value, which is the lookup's ValueMember. A
        /// null or empty sequence leaves the current EditValue as it is. The sequence is enumerated
        /// again by Any and First.
        /// </summary>
        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            lueParameter.Properties.DataSource = values;

            if (values != null && values.Any())
            {
                lueParameter.EditValue = values.First().Value;
            }
        }

        /// <summary>
        /// Same behavior as FillParameterValues, but for the second parameter lookup.
        /// </summary>
        public void FillParameter2Values(IEnumerable<ParameterValue> values)
        {
            lueParameter2.Properties.DataSource = values;

            if (values != null && values.Any())
            {
                lueParameter2.EditValue = values.First().Value;
            }
        }
        /// <summary>
        /// Also blanks the empty-state text, overwriting anything set through
        /// ComboBoxParameterNullText; that setter must run again afterward to restore a caption.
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
        /// Only the enabled state changes; the data source and value come from FillParameterValues.
        /// </summary>
        public void EnableParameterSettings()
        {
            lueParameter.Enabled = true;
        }
        public void EnableParameter2Settings()
        {
            lueParameter2.Enabled = true;
        }

        /// <summary>
        /// The caption and the customization text are set to the same string.
        /// </summary>
        public void SetParameterLabel(string labelText)
        {
            itemParameter.Text = itemParameter.CustomizationFormText = labelText;
        }
        public void SetParameter2Label(string labelText)
        {
            itemParameter2.Text = itemParameter2.CustomizationFormText = labelText;
        }

        /// <summary>
        /// Each On method forwards to the presenter through a null-conditional call, so nothing
        /// happens before EventsHandler is assigned.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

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

        public string LabelControlCommandNumber
        {
            set => itemControlCommandNumber.Text = itemControlCommandNumber.CustomizationFormText = value;
        }

        public string LabelControlCommandFunction
        {
            set => itemControlCommandFunction.Text = itemControlCommandFunction.CustomizationFormText = value;
        }

        public string EmptyControlCommandText
        {
            set => lueControlCommand.Properties.NullText = value;
        }

        public string EmptyFunctionText
        {
            set => lueFunction.Properties.NullText = value;
        }

        public string LabelCheckRaiseEvents
        {
            set => itemRaiseEvents.Text = itemRaiseEvents.CustomizationFormText = value;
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
        /// The value is accepted and discarded.
        /// </summary>
        public string GroupParameterText
        {
            set { }
        }

        /// <summary>
        /// Index 1 is the Name column in the command lookup; the guard skips the caption when fewer
        /// than two columns exist.
        /// </summary>
        public string ComboBoxControlCommandColumnNameCaption
        {
            set
            {
                if (lueControlCommand.Properties.Columns.Count > 1)
                {
                    lueControlCommand.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Index 1 is the column bound to DisplayName in the function lookup.
        /// </summary>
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

        /// <summary>
        /// The column is looked up by field name with no guard.
        /// ComboBoxOutputColumnUsageLimitCaption writes the same column, so whichever setter runs
        /// last sets the caption.
        /// </summary>
        public string ComboBoxControlCommandColumnUsageLimitCaption
        {
            set => lueControlCommand.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
        }

        /// <summary>
        /// Index 0 is the Code column; the guard covers a lookup with no columns.
        /// </summary>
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

        /// <summary>
        /// Both parameter lookups share one empty-state text.
        /// </summary>
        public string ComboBoxParameterNullText
        {
            set
            {
                lueParameter.Properties.NullText = value;
                lueParameter2.Properties.NullText = value;
            }
        }

        public string ComboBoxOutputColumnUsageLimitCaption
        {
            set => lueControlCommand.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
        }

        /// <summary>
        /// Unlike the other label setters, this one changes only Text and leaves the customization
        /// text alone.
        /// </summary>
        public string LabelLogicFunction
        {
            set => itemLogicFunctions.Text = value;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointControlCommandAddView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueParameter2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lueParameter = new DevExpress.XtraEditors.LookUpEdit();
            this.checkRaiseEvents = new DevExpress.XtraEditors.CheckEdit();
            this.checkCheckAutorisationForTheControlledObject = new DevExpress.XtraEditors.CheckEdit();
            this.checkCheckAutorisationForRequestedAction = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuthenticationRequired = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuthorizationRequired = new DevExpress.XtraEditors.CheckEdit();
            this.lueFunction = new DevExpress.XtraEditors.LookUpEdit();
            this.lueControlCommand = new DevExpress.XtraEditors.LookUpEdit();
            this.CmbLogicFunction = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGeneralSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemControlCommandNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemControlCommandFunction = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRaiseEvents = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParameter2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLogicFunctions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAuthorizationRequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAuthenticationRequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckAutorisationForRequestedAction = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckAutorisationForTheControlledObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueParameter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRaiseEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForTheControlledObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForRequestedAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthenticationRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthorizationRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueControlCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbLogicFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlCommandNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlCommandFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRaiseEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogicFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 259);
            this.layoutControlBase.Size = new System.Drawing.Size(460, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(280, 28);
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
            this.layoutControl2.Controls.Add(this.lueParameter2);
            this.layoutControl2.Controls.Add(this.lueParameter);
            this.layoutControl2.Controls.Add(this.checkRaiseEvents);
            this.layoutControl2.Controls.Add(this.checkCheckAutorisationForTheControlledObject);
            this.layoutControl2.Controls.Add(this.checkCheckAutorisationForRequestedAction);
            this.layoutControl2.Controls.Add(this.checkAuthenticationRequired);
            this.layoutControl2.Controls.Add(this.checkAuthorizationRequired);
            this.layoutControl2.Controls.Add(this.lueFunction);
            this.layoutControl2.Controls.Add(this.lueControlCommand);
            this.layoutControl2.Controls.Add(this.CmbLogicFunction);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(460, 239);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueParameter2
            // 
            this.controlIdExtender.SetControlId(this.lueParameter2, null);
            this.lueParameter2.Location = new System.Drawing.Point(149, 114);
            this.lueParameter2.Name = "lueParameter2";
            this.lueParameter2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueParameter2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueParameter2.Properties.DisplayMember = "Name";
            this.lueParameter2.Properties.NullText = "";
            this.lueParameter2.Properties.ShowHeader = false;
            this.lueParameter2.Properties.ValueMember = "Value";
            this.lueParameter2.Size = new System.Drawing.Size(302, 20);
            this.lueParameter2.StyleController = this.layoutControl2;
            this.lueParameter2.TabIndex = 13;
            // 
            // lueParameter
            // 
            this.controlIdExtender.SetControlId(this.lueParameter, null);
            this.lueParameter.Location = new System.Drawing.Point(149, 86);
            this.lueParameter.Name = "lueParameter";
            this.lueParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueParameter.Properties.DisplayMember = "Name";
            this.lueParameter.Properties.NullText = "";
            this.lueParameter.Properties.ShowHeader = false;
            this.lueParameter.Properties.ValueMember = "Value";
            this.lueParameter.Size = new System.Drawing.Size(302, 20);
            this.lueParameter.StyleController = this.layoutControl2;
            this.lueParameter.TabIndex = 12;
            // 
            // checkRaiseEvents
            // 
            this.controlIdExtender.SetControlId(this.checkRaiseEvents, null);
            this.checkRaiseEvents.EditValue = true;
            this.checkRaiseEvents.Location = new System.Drawing.Point(149, 142);
            this.checkRaiseEvents.Name = "checkRaiseEvents";
            this.checkRaiseEvents.Properties.Caption = "";
            this.checkRaiseEvents.Size = new System.Drawing.Size(302, 18);
            this.checkRaiseEvents.StyleController = this.layoutControl2;
            this.checkRaiseEvents.TabIndex = 11;
            // 
            // checkCheckAutorisationForTheControlledObject
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAutorisationForTheControlledObject, null);
            this.checkCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(228, 243);
            this.checkCheckAutorisationForTheControlledObject.Name = "checkCheckAutorisationForTheControlledObject";
            this.checkCheckAutorisationForTheControlledObject.Properties.Caption = "";
            this.checkCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(218, 18);
            this.checkCheckAutorisationForTheControlledObject.StyleController = this.layoutControl2;
            this.checkCheckAutorisationForTheControlledObject.TabIndex = 10;
            // 
            // checkCheckAutorisationForRequestedAction
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAutorisationForRequestedAction, null);
            this.checkCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(228, 266);
            this.checkCheckAutorisationForRequestedAction.Name = "checkCheckAutorisationForRequestedAction";
            this.checkCheckAutorisationForRequestedAction.Properties.Caption = "";
            this.checkCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(218, 18);
            this.checkCheckAutorisationForRequestedAction.StyleController = this.layoutControl2;
            this.checkCheckAutorisationForRequestedAction.TabIndex = 9;
            // 
            // checkAuthenticationRequired
            // 
            this.controlIdExtender.SetControlId(this.checkAuthenticationRequired, null);
            this.checkAuthenticationRequired.Location = new System.Drawing.Point(228, 197);
            this.checkAuthenticationRequired.Name = "checkAuthenticationRequired";
            this.checkAuthenticationRequired.Properties.Caption = "";
            this.checkAuthenticationRequired.Size = new System.Drawing.Size(218, 18);
            this.checkAuthenticationRequired.StyleController = this.layoutControl2;
            this.checkAuthenticationRequired.TabIndex = 8;
            // 
            // checkAuthorizationRequired
            // 
            this.controlIdExtender.SetControlId(this.checkAuthorizationRequired, null);
            this.checkAuthorizationRequired.Location = new System.Drawing.Point(228, 220);
            this.checkAuthorizationRequired.Name = "checkAuthorizationRequired";
            this.checkAuthorizationRequired.Properties.Caption = "";
            this.checkAuthorizationRequired.Size = new System.Drawing.Size(218, 18);
            this.checkAuthorizationRequired.StyleController = this.layoutControl2;
            this.checkAuthorizationRequired.TabIndex = 7;
            // 
            // lueFunction
            // 
            this.controlIdExtender.SetControlId(this.lueFunction, null);
            this.lueFunction.Location = new System.Drawing.Point(149, 58);
            this.lueFunction.Name = "lueFunction";
            this.lueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueFunction.Properties.DisplayMember = "CodeAndName";
            this.lueFunction.Properties.NullText = "[not defined]";
            this.lueFunction.Properties.ValueMember = "Code";
            this.lueFunction.Size = new System.Drawing.Size(302, 20);
            this.lueFunction.StyleController = this.layoutControl2;
            this.lueFunction.TabIndex = 6;
            this.lueFunction.Tag = "FunctionID";
            // 
            // lueControlCommand
            // 
            this.controlIdExtender.SetControlId(this.lueControlCommand, null);
            this.lueControlCommand.Location = new System.Drawing.Point(149, 30);
            this.lueControlCommand.Name = "lueControlCommand";
            this.lueControlCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueControlCommand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ObjectUsageLimitIndicator", "UsageLimit")});
            this.lueControlCommand.Properties.DisplayMember = "Name";
            this.lueControlCommand.Properties.NullText = "[not defined]";
            this.lueControlCommand.Properties.PopupWidth = 500;
            this.lueControlCommand.Properties.ValueMember = "ID";
            this.lueControlCommand.Size = new System.Drawing.Size(302, 20);
            this.lueControlCommand.StyleController = this.layoutControl2;
            this.lueControlCommand.TabIndex = 4;
            this.lueControlCommand.Tag = "ControlCommandID";
            this.lueControlCommand.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueControlCommandButtonClick);
            this.lueControlCommand.EditValueChanged += new System.EventHandler(this.LueControlCommandEditValueChanged);
            // 
            // CmbLogicFunction
            // 
            this.controlIdExtender.SetControlId(this.CmbLogicFunction, null);
            this.CmbLogicFunction.Location = new System.Drawing.Point(147, 166);
            this.CmbLogicFunction.Name = "CmbLogicFunction";
            this.CmbLogicFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbLogicFunction.Properties.NullText = "[EditValue is null]";
            this.CmbLogicFunction.Properties.PopupSizeable = true;
            this.CmbLogicFunction.Size = new System.Drawing.Size(306, 20);
            this.CmbLogicFunction.StyleController = this.layoutControl2;
            this.CmbLogicFunction.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGeneralSettings,
            this.layoutAdditionalSettings,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 239);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutGeneralSettings
            // 
            this.layoutGeneralSettings.CustomizationFormText = "layoutGeneralSettings";
            this.layoutGeneralSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemControlCommandNumber,
            this.itemControlCommandFunction,
            this.itemRaiseEvents,
            this.itemParameter,
            this.itemParameter2,
            this.itemLogicFunctions});
            this.layoutGeneralSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutGeneralSettings.Name = "layoutGeneralSettings";
            this.layoutGeneralSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutGeneralSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGeneralSettings.Size = new System.Drawing.Size(460, 193);
            // 
            // itemControlCommandNumber
            // 
            this.itemControlCommandNumber.Control = this.lueControlCommand;
            this.itemControlCommandNumber.CustomizationFormText = "ControlCommand number:";
            this.itemControlCommandNumber.Location = new System.Drawing.Point(0, 0);
            this.itemControlCommandNumber.Name = "itemControlCommandNumber";
            this.itemControlCommandNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemControlCommandNumber.Size = new System.Drawing.Size(450, 28);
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
            this.itemControlCommandFunction.Size = new System.Drawing.Size(450, 28);
            this.itemControlCommandFunction.Text = "ControlCommand function:";
            this.itemControlCommandFunction.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemRaiseEvents
            // 
            this.itemRaiseEvents.Control = this.checkRaiseEvents;
            this.itemRaiseEvents.CustomizationFormText = "Raise events:";
            this.itemRaiseEvents.Location = new System.Drawing.Point(0, 112);
            this.itemRaiseEvents.Name = "itemRaiseEvents";
            this.itemRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRaiseEvents.Size = new System.Drawing.Size(450, 26);
            this.itemRaiseEvents.Text = "Raise events:";
            this.itemRaiseEvents.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemParameter
            // 
            this.itemParameter.Control = this.lueParameter;
            this.itemParameter.CustomizationFormText = "itemParameter";
            this.itemParameter.Location = new System.Drawing.Point(0, 56);
            this.itemParameter.Name = "itemParameter";
            this.itemParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParameter.Size = new System.Drawing.Size(450, 28);
            this.itemParameter.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemParameter2
            // 
            this.itemParameter2.Control = this.lueParameter2;
            this.itemParameter2.CustomizationFormText = "itemParameter2";
            this.itemParameter2.Location = new System.Drawing.Point(0, 84);
            this.itemParameter2.Name = "itemParameter2";
            this.itemParameter2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParameter2.Size = new System.Drawing.Size(450, 28);
            this.itemParameter2.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemLogicFunctions
            // 
            this.itemLogicFunctions.Control = this.CmbLogicFunction;
            this.itemLogicFunctions.Location = new System.Drawing.Point(0, 138);
            this.itemLogicFunctions.Name = "itemLogicFunctions";
            this.itemLogicFunctions.Size = new System.Drawing.Size(450, 24);
            this.itemLogicFunctions.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutAdditionalSettings
            // 
            this.layoutAdditionalSettings.CustomizationFormText = "layoutAdditionalSettings";
            this.layoutAdditionalSettings.ExpandButtonVisible = true;
            this.layoutAdditionalSettings.Expanded = false;
            this.layoutAdditionalSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAuthorizationRequired,
            this.itemAuthenticationRequired,
            this.itemCheckAutorisationForRequestedAction,
            this.itemCheckAutorisationForTheControlledObject});
            this.layoutAdditionalSettings.Location = new System.Drawing.Point(0, 193);
            this.layoutAdditionalSettings.Name = "layoutAdditionalSettings";
            this.layoutAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutAdditionalSettings.Size = new System.Drawing.Size(460, 30);
            // 
            // itemAuthorizationRequired
            // 
            this.itemAuthorizationRequired.Control = this.checkAuthorizationRequired;
            this.itemAuthorizationRequired.CustomizationFormText = "Authorization Required:";
            this.itemAuthorizationRequired.Location = new System.Drawing.Point(0, 23);
            this.itemAuthorizationRequired.Name = "itemAuthorizationRequired";
            this.itemAuthorizationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthorizationRequired.Size = new System.Drawing.Size(450, 23);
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
            this.itemAuthenticationRequired.Size = new System.Drawing.Size(450, 23);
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
            this.itemCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(450, 23);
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
            this.itemCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(450, 23);
            this.itemCheckAutorisationForTheControlledObject.Text = "Check autorisation for the controlled object:";
            this.itemCheckAutorisationForTheControlledObject.TextSize = new System.Drawing.Size(212, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 223);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(460, 16);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AutomationPointControlCommandAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AutomationPointControlCommandAddView";
            this.ParentHeight = 287;
            this.ParentWidth = 460;
            this.Size = new System.Drawing.Size(460, 287);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueParameter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRaiseEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForTheControlledObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForRequestedAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthenticationRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthorizationRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueControlCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbLogicFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlCommandNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlCommandFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRaiseEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogicFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// ValueMember is Code and DisplayMember is CodeAndName, so EditValue holds the code that
        /// FunctionCode and SetFunction use.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueFunction;
        /// <summary>
        /// Button 0 opens the drop-down, button 1 adds a command and button 2 edits the selected
        /// one. EditValue holds the command ID.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueControlCommand;
        private DevExpress.XtraLayout.LayoutControlItem itemControlCommandNumber;
        private DevExpress.XtraLayout.LayoutControlItem itemControlCommandFunction;
        private DevExpress.XtraEditors.CheckEdit checkCheckAutorisationForTheControlledObject;
        private DevExpress.XtraEditors.CheckEdit checkCheckAutorisationForRequestedAction;
        private DevExpress.XtraEditors.CheckEdit checkAuthenticationRequired;
        private DevExpress.XtraEditors.CheckEdit checkAuthorizationRequired;
        private DevExpress.XtraLayout.LayoutControlItem itemAuthorizationRequired;
        private DevExpress.XtraLayout.LayoutControlItem itemAuthenticationRequired;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckAutorisationForRequestedAction;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckAutorisationForTheControlledObject;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGeneralSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutAdditionalSettings;
        private DevExpress.XtraEditors.CheckEdit checkRaiseEvents;
        private DevExpress.XtraLayout.LayoutControlItem itemRaiseEvents;
        /// <summary>
        /// Both parameter lookups display Name and store Value, which ParameterValue and
        /// Parameter2Value read back as nullable ints.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueParameter2;
        private DevExpress.XtraEditors.LookUpEdit lueParameter;
        private DevExpress.XtraLayout.LayoutControlItem itemParameter;
        private DevExpress.XtraLayout.LayoutControlItem itemParameter2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #region VISO
        private DevExpress.XtraLayout.LayoutControlItem itemLogicFunctions;
        /// <summary>
        /// Holds byte items from FillLogicFunctions, or null while the chosen function is not a
        /// status function.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbLogicFunction;
        #endregion
    }
}
