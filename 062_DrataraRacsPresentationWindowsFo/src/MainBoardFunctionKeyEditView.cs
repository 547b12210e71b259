/*
 * Lets the user assign a function to a main-board function key, passing nearly all work to one
 * embedded ObjectAssignedFunctionControl that InitializeComponent sets to treat its assigned
 * objects as function keys. The presenter pushes lists, selections and localized captions in
 * through the Fill, Set and label setters, which write straight into that control. It reads the
 * user's choices back through getters that query the same control each time they are read. User
 * actions travel the other way: the constructor subscribes to the control's lookup editors, and
 * each handler calls an On method that forwards to EventsHandler when one is attached.
 */
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Дочерний элемент представления, предназначенный для отображения данных об объекте системы при присвоении
    /// клавиш главного контроллера</summary>
    public partial class MainBoardFunctionKeyEditView : EditView, IMainBoardFunctionKeyEditView
    {
        #region Constructors

        /// <summary>
        /// Subscriptions come after InitializeComponent because that call is what creates the
        /// embedded control and its editors; before it the field is null. Without these handlers,
        /// changing the function or the key, or pressing the lookup buttons, would never reach the
        /// presenter.
        /// </summary>
        public MainBoardFunctionKeyEditView()
        {
            InitializeComponent();
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            // Button clicks on the key lookup are routed by button index in
            // LueAssignedObjectButtonClick.
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Base loading runs first, then the embedded control's own LayoutControl is passed to the
        /// base helper MatchViewToLayoutControlGroupsStates.
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        /// <summary>
        /// Runs on every EditValueChanged of the function lookup, so the presenter hears of each
        /// new value through OnFunctionChanged.
        /// </summary>
        private void LueFunctionEditValueChanged(object sender, System.EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, System.EventArgs e)
        {
            OnFunctionKeyChanged();
        }

        /// <summary>
        /// Index 1 opens the add-key view and index 2 opens the edit-key view. A click on a button
        /// with any other index does nothing in this handler.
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

        #endregion

        #region ICommandTarget Members

        /// <summary>
        /// Command code 1 is absorbed with no change, code 1041 drives the OK button directly, and
        /// every other code goes to the base implementation. For 1041, Invisible hides OK. Any
        /// other state keeps it visible, with IsEnabled deciding whether it can be clicked.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1041:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = (commandState != CommandState.Invisible);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Clearing is done entirely by the embedded control; the base implementation is not
        /// called.
        /// </summary>
        public override void ClearControls()
        {
            _objectAssignedFunctionControl.ClearControls();
        }

        /// <summary>
        /// ShowErrors receives the three lookup editors (function, key and parameter), so
        /// validation messages can be shown against those fields.
        /// </summary>
        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            ShowErrors(validationResult, new System.Windows.Forms.Control[]
                {
                    _objectAssignedFunctionControl.LueFunction,
                    _objectAssignedFunctionControl.LueAssignedObject,
                    _objectAssignedFunctionControl.LueParameter
                });
        }
        #endregion
        #region IMainBoardFunctionKeyEditView Members

        /// <summary>Ссылка на объект, реализующий обработку действий, инициируемых пользователем в данном представлении</summary>
        public new IMainBoardFunctionKeyEditViewEvents EventsHandler
        {
            // The cast assumes the handler implements IMainBoardFunctionKeyEditViewEvents. A
            // handler of another type set through the base property makes this getter throw
            // InvalidCastException. A null handler passes through as null, which the On methods
            // below tolerate.
            get { return (IMainBoardFunctionKeyEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The embedded control fills its editors from the key and then prepares its view state for
        /// the filled values.
        /// </summary>
        public void FillControls(MainBoardFunctionKey pointFunctionKey)
        {
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(pointFunctionKey);
        }

        public void FillFunctionKeys(List<FunctionKey> functionKeys)
        {
            // Each FunctionKey is cast to ILogicDeviceObject so the generic control can hold it.
            // ConvertAll already returns a new List, and ToList makes one more copy. A null list
            // throws at ConvertAll.
            _objectAssignedFunctionControl.FillAssignedObjects(functionKeys.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        public void FillFunctions(IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        public void FillSchedules(IList<Dratara.Domain.Common.Entities.Schedule> schedules)
        {
        }

        public void FillPoints(IList<AccessPoint> points)
        {
        }

        /// <summary>
        /// Read from the embedded control at the moment of the call rather than cached in this
        /// view.
        /// </summary>
        public bool RaiseEvents
        {
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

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
        /// This and the following getters read the embedded control's current values on each
        /// access, so the presenter sees whatever the user has selected at that moment.
        /// </summary>
        public int FunctionKeyID
        {
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }

        public int FunctionCode
        {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }

        public bool AuthenticationRequired
        {
            get { return _objectAssignedFunctionControl.AuthenticationRequired; }
        }

        public bool AuthorizationRequired
        {
            get { return _objectAssignedFunctionControl.AuthorizationRequired; }
        }

        public bool CheckAutorisationForRequestedAction
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction; }
        }

        public bool CheckAutorisationForTheControlledObject
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject; }
        }

        public int? ParameterValue
        {
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }

        /// <summary>
        /// Calls LogicFunctionValue on every read, although it is exposed as a property.
        /// </summary>
        public byte GetLogicFunction
        {
            get { 
            return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        public int? BelongsToID { get; }

        public int? ActivityScheduleID { get; }

        /// <summary>
        /// This and the Enable, Disable, Fill and Select methods below only forward to the embedded
        /// control, which decides what each state means for its editors.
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
        /// Each On method uses the null-conditional call, so actions raised while no handler is
        /// attached are dropped instead of throwing NullReferenceException.
        /// </summary>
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

        public string LabelFunctionKeyNumber
        {
            // The chained assignment puts the same value into both the visible caption and the
            // text shown during layout customization. The later label and group setters follow the
            // same pattern.
            set { _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }
        }

        public string LabelFunctionKeyFunction
        {
            set { _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
        }

        public string EmptyFunctionKeyText
        {
            set { _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value; }
        }

        public string EmptyFunctionText
        {
            set { _objectAssignedFunctionControl.LueFunction.Properties.NullText = value; }
        }

        public string LabelCheckRaiseEvents
        {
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

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForObject
        {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }
        }

        public string GroupGeneralSettingsText
        {
            set { _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
        }

        public string GroupAdditionalSettingsText
        {
            set { _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
        }

        public string ComboBoxFunctionKeyColumnUsageLimitCaption
        {
            // This column is found by its field name, unlike the setters further down that reach
            // columns by index and check Columns.Count first.
            set { _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value; }
        }

        public string ComboBoxParameterNullText
        {
            set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
        }

        public string LabelLogicFunction
        {
            // Only Text is set here, so the customization caption keeps whatever the designer gave
            // it.
            set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
        }

        public string ComboBoxActivityScheduleNullText
        {
            set { }
        }

        public string GroupFunctionKeySettingsText { get; set; }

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
        public string GroupParameterText { private get; set; }

        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                // Column 1 exists only when the lookup has at least two columns. With fewer, the
                // caption is silently dropped instead of throwing on the index.
                if(_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if(_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // Column 0 needs only a non-empty column list. For example, with Count 0 the value
                // is ignored.
                if(_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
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
                // A new SuperToolTip carrying only a title is built on each assignment and
                // replaces the one on the key lookup's button at index 2. That index is not
                // checked, so the lookup must have at least three buttons.
                DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;
                DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
                superToolTip.Setup(superToolTipSetupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superToolTip;
            }
        }

        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            // The title is read from LueEditButtonTooltipTitleText as it stands at this moment, so
            // that property must be set first. For example, if the description is assigned before
            // the title, the tooltip on button index 1 shows the description under an empty, null
            // title, and setting the title later does not update it.
            set
            {
                DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = LueEditButtonTooltipTitleText;
                superToolTipSetupArgs.Contents.Text = value;
                DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
                superToolTip.Setup(superToolTipSetupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superToolTip;
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Designer components are disposed only on the disposing path, not when called with false
        /// from a finalizer. The base then releases its own resources in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Код, автоматически созданный конструктором компонентов.
        /// <summary>
        /// Container created at the start of InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Designer-built layout. The embedded control fills layoutControl2, which is docked in the
        /// 203-pixel area above the inherited OK/Cancel bar placed at y 223. Setting
        /// AssignedObjectType to FunctionKey here is what makes the generic control handle function
        /// keys.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainBoardFunctionKeyEditView));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            _objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControlBase)).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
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
            layoutControlBase.Location = new System.Drawing.Point(0, 223);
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
            lblError.Size = new System.Drawing.Size(455, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(_objectAssignedFunctionControl);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(455, 203);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // _objectAssignedFunctionControl
            // 
            _objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.FunctionKey;
            controlIdExtender.SetControlId(_objectAssignedFunctionControl, null);
            _objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            _objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            _objectAssignedFunctionControl.Size = new System.Drawing.Size(451, 199);
            _objectAssignedFunctionControl.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(455, 203);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = _objectAssignedFunctionControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(455, 203);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // MainBoardFunctionKeyEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "MainBoardFunctionKeyEditView";
            Size = new System.Drawing.Size(455, 251);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(layoutControlBase)).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ResumeLayout(false);
        }
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The single child control that every interface member of this view reads from or writes
        /// to.
        /// </summary>
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        #endregion
    }
}
