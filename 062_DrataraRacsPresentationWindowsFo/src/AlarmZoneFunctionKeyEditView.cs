/*
 * Edits a function key assigned to an alarm zone through one embedded
 * ObjectAssignedFunctionControl, which is set up for function keys. Almost every property and
 * method passes through to that control. Reads come from its selected values, and setter-only text
 * properties write captions, null texts and tooltips into its layout items and lookups. Edit-value
 * changes and button clicks on the control's two lookups are turned into calls on EventsHandler,
 * the events interface the presenter supplies. Each of those calls is skipped while no handler is
 * attached. The constructor can only wire these handlers after InitializeComponent has created the
 * control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using DevExpress.XtraGrid.Columns;
using Dratara.Racs.Application.Model.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Repositories;
using DevExpress.XtraEditors.Controls;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Adds no state of its own beyond a few stored caption strings; the selection lives in
    /// _objectAssignedFunctionControl, and command handling is shared with the EditView base.
    /// </summary>
    public class AlarmZoneFunctionKeyEditView : EditView, IAlarmZoneFunctionKeyEditView, IAlarmZoneFunctionKeyEditViewEvents
    {
        /// <summary>
        /// The handler wiring must come after InitializeComponent, because that call creates
        /// _objectAssignedFunctionControl. Subscribing earlier would dereference a null field.
        /// </summary>
        public AlarmZoneFunctionKeyEditView()
            : base()
        {
            InitializeComponent();
            //add local event handlers
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        /// <summary>
        /// Hides the base property with the narrower events interface. The getter casts whatever
        /// the base holds, so a null handler comes back as null. A handler stored through this
        /// setter always passes the cast.
        /// </summary>
        public new IAlarmZoneFunctionKeyEditViewEvents EventsHandler
        {
            get { return (IAlarmZoneFunctionKeyEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The control both fills its editors from the entity and adjusts the view afterwards. The
        /// presenter therefore needs just this one call to show an existing key.
        /// </summary>
        public void FillControls(AlarmZoneFunctionKey pointFunctionKey)
        {
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(pointFunctionKey);
        }

        public void FillFunctionKeys(List<FunctionKey> functionKeys)
        {
            // Each FunctionKey is cast to ILogicDeviceObject so the generic control can list it as
            // an assigned object. A null list throws before the control is reached.
            _objectAssignedFunctionControl.FillAssignedObjects(functionKeys.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }


        public void FillFunctions(IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        /// <summary>
        /// Read-only here; the value is whatever the control's raise-events option currently holds.
        /// </summary>
        public bool RaiseEvents
        {
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

        /// <summary>
        /// A null id is passed through unchanged, and the control decides how to treat it.
        /// </summary>
        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetFunctionKeyName(int FunctionKeyId, string FunctionKeyName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(FunctionKeyId, FunctionKeyName);
        }

        public void AddFunctionKeyAndSelectIt(FunctionKey FunctionKey)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(FunctionKey);
        }


        /// <summary>
        /// The control calls the selected key its assigned object, so the key's id is read from
        /// AssignedObjectID.
        /// </summary>
        public int FunctionKeyID
        {
            get
            {
                return _objectAssignedFunctionControl.AssignedObjectID;
            }

        }

        public int FunctionCode
        {
            get
            {
                return _objectAssignedFunctionControl.FunctionCode;
            }
        }

        public bool AuthenticationRequired
        {
            get
            {
                return _objectAssignedFunctionControl.AuthenticationRequired;
            }
        }

        public bool AuthorizationRequired
        {
            get
            {
                return _objectAssignedFunctionControl.AuthorizationRequired;
            }
        }

        public bool CheckAutorisationForRequestedAction
        {
            get
            {
                return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;
            }
        }

        public bool CheckAutorisationForTheControlledObject
        {
            get
            {
                return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;
            }
        }

        /// <summary>
        /// Nullable because the parameter lookup can hold no selection, for example after
        /// ClearAndDisableParameterSettings.
        /// </summary>
        public int? ParameterValue
        {
            get
            {
                return _objectAssignedFunctionControl.ParameterValue;
            }
        }

        /// <summary>
        /// The control's value is narrowed to a byte with an explicit cast, so callers receive only
        /// that byte.
        /// </summary>
        public byte GetLogicFunction
        {
            get
            {
                return (byte)_objectAssignedFunctionControl.LogicFunctionValue();
            }
        }

        /// <summary>
        /// These enable/disable methods leave the rules to the presenter; the view only switches
        /// the control's editors.
        /// </summary>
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

        /// <summary>
        /// Each On* method forwards to the presenter only when a handler is attached. Events raised
        /// before the presenter attaches are dropped, not queued.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        public void OnFunctionKeyChanged()
        {
            if (EventsHandler != null)
                EventsHandler.OnFunctionKeyChanged();
        }

        public void OnFunctionChanged()
        {
            if (EventsHandler != null)
                EventsHandler.OnFunctionChanged();
        }

        public void OnShowFunctionKeyAddView()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowFunctionKeyAddView();
        }

        public void OnShowFunctionKeyEditView()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowFunctionKeyEditView();
        }

        public string LabelFunctionKeyNumber
        {
            set
            {
                // The chained assignment gives Text and CustomizationFormText the same string, so
                // the layout customization form shows the same caption as the screen.
                _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
            }
        }

        public string LabelFunctionKeyFunction
        {
            set
            {
                _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
            }
        }




        /// <summary>
        /// NullText is what the lookup shows while its EditValue is null, that is, while no
        /// function key is selected.
        /// </summary>
        public string EmptyFunctionKeyText
        {
            set
            {
                this._objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
            }
        }

        public string EmptyFunctionText
        {
            set
            {
                this._objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
            }
        }

        public string LabelCheckRaiseEvents
        {
            set
            {
                this._objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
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


        public string GroupFunctionKeySettingsText { get; set; }

        public string GroupGeneralSettingsText
        {
            set { this._objectAssignedFunctionControl.GroupGeneralSettings.Text = this._objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
        }

        public string GroupParameterText
        {
            private get;
            set;
        }

        public string GroupAdditionalSettingsText
        {
            set { this._objectAssignedFunctionControl.GroupAdditionalSettings.Text = this._objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
        }


        /// <summary>
        /// The name column is expected at index 1. With fewer than two columns, the caption is not
        /// set and no error is raised.
        /// </summary>
        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                if (this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionKeyColumnUsageLimitCaption
        {
            set
            {
                // Unlike the index-based setters, this one has no guard. It looks the column up by
                // its field name, so it depends on a column with that name existing.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if (this._objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
                {
                    this._objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// The code column is at index 0, so one column is enough for this caption to be applied.
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                if (this._objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    this._objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxParameterNullText
        {
            set { this._objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
        }

        /// <summary>
        /// Only Text is set here, while the other label setters also set CustomizationFormText.
        /// </summary>
        public string LabelLogicFunction
        {
            set { this._objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
        }

        public string GridColumnDescriptionCaption
        {
            private get;
            set;
        }

        public string GridColumnDeviceCaption
        {
            private get;
            set;
        }

        public string GridColumnObjectTypeCaption
        {
            private get;
            set;
        }

        public string GridColumnRsAddressCaption
        {
            private get;
            set;
        }

        public string GridColumnCommentCaption
        {
            private get;
            set;
        }


        /// <summary>
        /// These get-only auto-properties are never assigned in this class, so both return null.
        /// </summary>
        public int? BelongsToID { get; }

        public int? ActivityScheduleID { get; }

        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        public void FillPoints(IList<AccessPoint> points)
        {
        }

        public string ComboBoxActivityScheduleNullText
        {
            set {  }
        }

        public string ComboBoxBelongsToNullText
        {
            set {  }
        }

        public string ComboBoxBelongsToColumnNameCaption
        {
            set {  }
        }

        public string ComboBoxActivityScheduleColumnNameCaption
        {
            set {  }
        }

        public string LabelActivitySchedule
        {
            set {  }
        }

        public string LabelBelongsTo
        {
            set {  }
        }


        /// <summary>
        /// Routes on the numeric command code. Code 1 is consumed without reaching the base. Code
        /// 1041 drives btnOK. Every other code is left to EditView.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1041:
                    // IsEnabled decides whether OK can be clicked. Visibility is separate: OK is
                    // hidden only when the state equals default(CommandState), so a non-default
                    // state that IsEnabled rejects still shows a disabled button.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != default(CommandState);

                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }

        }
        /// <summary>
        /// Each assignment builds a new title-only SuperToolTip, which replaces the previous
        /// tooltip on the lookup button at index 2. The Buttons collection must therefore hold at
        /// least three buttons.
        /// </summary>
        public string LueClearButtonText
        {
            set
            {
                var superTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superTipSetupArgs.Title.Text = value;

                var superToolTip = new DevExpress.Utils.SuperToolTip();
                superToolTip.Setup(superTipSetupArgs);

                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superToolTip;
            }
        }

        /// <summary>
        /// Must be set before LueEditButtonToolTipDesc. The description setter copies this title
        /// into the tooltip at that moment, so changing the title later does not update it.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }
        /// <summary>
        /// Builds the tooltip from the stored title plus this description and attaches it to button
        /// index 1, the button the click handler routes to the add view.
        /// </summary>
        public string LueEditButtonToolTipDesc
        {
            set
            {
                var superTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();

                superTipSetupArgs.Title.Text = LueEditButtonTooltipTitleText;
                superTipSetupArgs.Contents.Text = value;

                var superToolTip = new DevExpress.Utils.SuperToolTip();
                superToolTip.Setup(superTipSetupArgs);

                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superToolTip;
            }
        }

        #region Local event handlers

        /// <summary>
        /// Every change of the function lookup's edit value, including changes made by code,
        /// reaches the presenter as OnFunctionChanged.
        /// </summary>
        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        /// <summary>
        /// Every change of the selected function key reaches the presenter as OnFunctionKeyChanged,
        /// including changes caused by SetAssignedObjectName or AddAssignedObjectAndSelectIt.
        /// </summary>
        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionKeyChanged();
        }

        /// <summary>
        /// Button index 1 opens the add view and index 2 opens the edit view. Any other index, such
        /// as 0, is ignored here.
        /// </summary>
        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                OnShowFunctionKeyAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowFunctionKeyEditView();
            }
        }

        /// <summary>
        /// The base load runs first, and then the inner control's layout groups are matched. The
        /// view's state is therefore applied to the groups of the embedded LayoutControl, not just
        /// to this view's own layout.
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }
        #endregion
        /// <summary>
        /// Replaces the base behaviour completely: only the embedded control is cleared, and
        /// base.ClearControls is not called.
        /// </summary>
        public override void ClearControls()
        {
            _objectAssignedFunctionControl.ClearControls();
        }

        /// <summary>
        /// Validation errors are shown against exactly these three lookups: function, function key
        /// and parameter. The base ShowErrors decides which control each error belongs to.
        /// </summary>
        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[] { _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueParameter });
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// The single child that nearly every member of this view reads from or writes to.
        /// InitializeComponent sets its AssignedObjectType to FunctionKey.
        /// </summary>
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// The components container is released only on an explicit dispose, when disposing is
        /// true. Child controls are then left to the base Dispose.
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
        /// Designer layout: the BeginInit and SuspendLayout calls are matched by EndInit and
        /// ResumeLayout at the end. layoutControl2 fills the view and holds the function control in
        /// a borderless group, while SetChildIndex orders it against the base's button bar and
        /// error label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this._objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 221);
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
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(627, 91, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(460, 201);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // _objectAssignedFunctionControl
            // 
            this._objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.FunctionKey;
            this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
            this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            this._objectAssignedFunctionControl.Size = new System.Drawing.Size(456, 197);
            this._objectAssignedFunctionControl.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 201);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignWithChildren;
            this.layoutControlGroup2.Size = new System.Drawing.Size(460, 201);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(460, 201);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AlarmZoneFunctionKeyEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AlarmZoneFunctionKeyEditView";
            this.Size = new System.Drawing.Size(460, 249);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
