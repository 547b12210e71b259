/*
 * Runs a DevExpress form for adding an access rule. The presenter fills the editors through the
 * Fill methods, reads the user's choices back through typed properties such as RuleType,
 * ScheduleId and ParameterValue, and sets label texts through the write-only localization
 * properties. Editor events go to the presenter through the public On methods, which forward to
 * EventsHandler when one is set. _ruleDefinitions is written by FillRuleDefinitions and read by
 * SelectedRuleDefinition, so the list must be filled before that lookup is used.
 * _parameterTypeClear stops parameter-type selection events from being forwarded while that combo
 * is being emptied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Views.StandardView.Core;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Adds rule-specific editors to the AddView base, which supplies the OK and Cancel buttons,
    /// the error label, the error provider and ShowErrors.
    /// </summary>
    public class AccessRuleAddView : AddView, IAccessRuleAddView
    {
        #region Fields

        /// <summary>
        /// True only while ClearParameterTypes runs, so that selection changes caused by clearing
        /// are not forwarded to the presenter.
        /// </summary>
        private bool _parameterTypeClear = false;
        /// <summary>
        /// Holds the list last passed to FillRuleDefinitions and is null before that. The combo
        /// items keep only each rule's RuleType, so this list is needed to get the full definition
        /// back.
        /// </summary>
        private IList<FunctionRuleDefinition> _ruleDefinitions;

        #endregion

        public AccessRuleAddView()
        {
            InitializeComponent();
        }

        #region Methods

        private void CmbTimeRangeSpecifierSelectedIndexChanged(object sender, EventArgs e)
        {
            OnTimeRangeSpecifierComboBoxSelectedIndexChanged();
        }

        private void CmbParameterSpecifierSelectedIndexChanged(object sender, EventArgs e)
        {
            OnParameterSpecifeirComboBoxSelectedIndexChanged();
        }

        private void CmbParameterTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes raised while ClearParameterTypes empties the combo are dropped
            // here.
            if(!_parameterTypeClear)
                OnParameterTypeComboBoxSelectedIndexChanged();
        }

        private void LueSchedulesPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 is the second, plain button added to lueSchedules in InitializeComponent.
            // Index 0 is its drop-down button, so opening the list does not open the schedule
            // selector.
            if (e.Button.Index == 1)
                OnShowScheduleSelectViewCommand();
        }

        private void LueRuleDefinitionsEditValueChanged(object sender, EventArgs e)
        {
            OnRuleDefinitionChanged();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Commands whose CommandCode is 1 are ignored, so their state stays as it is. Every other
        /// command is passed to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Leaves cmbRuleDefinitions and the lookup data sources as they are and clears only the
        /// selected values.
        /// </summary>
        public override void ClearControls()
        {
            this.chkEnable.Checked = false;
            this.cmbTimeRangeSpecifier.EditValue = null;
            this.lueSchedules.EditValue = null;
            this.cmbParameterSpecifier.EditValue = null;
            this.cmbParameterType.EditValue = null;
            this.lueParameterValue.EditValue = null;
        }
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three editors are handed to ShowErrors as targets for the validation
            // result.
            ShowErrors(validationResult, new Control[] { this.lueSchedules, this.cmbParameterType, this.lueParameterValue });
        }

        #endregion

        #region IAccessRuleAddView

        /// <summary>
        /// Hides the base property with the typed events interface. The getter uses a direct cast,
        /// so a handler of another type stored through the base throws InvalidCastException here.
        /// </summary>
        public new IAccessRuleAddViewEvents EventsHandler
        {
            get { return (IAccessRuleAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The explicit interface member goes to the public method of the same name, so both paths
        /// behave the same.
        /// </summary>
        void IAccessRuleAddView.FillTimeRangeSpecifiers(IList<ListItem> timeRangeSpecifiers)
        {
            this.FillTimeRangeSpecifiers(timeRangeSpecifiers);
        }

        #endregion

        #region IAccessRuleAddViewNew

        public void FillRuleDefinitions(IList<FunctionRuleDefinition> ruleDefinitions)
        {
            
            // Maps rule type 1, 2 and 3 to the object, point and parameter colors. Any other value
            // gets Color.Transparent.
            Color GetColorByType(byte ruleType)
            {
                switch (ruleType)
                {
                    case 1:
                        return AccessRuleTypeColor.OBJECT_RULE_COLOR;
                    case 2:
                        return AccessRuleTypeColor.POINT_RULE_COLOR;
                    case 3:
                        return AccessRuleTypeColor.PARAMETER_RULE_COLOR;
                    default:
                        return Color.Transparent;
                }
            }

            this.cmbRuleDefinitions.Properties.Items.Clear();
            this._ruleDefinitions = ruleDefinitions;
            foreach (var ruleDefinition in ruleDefinitions)
            {                
                // AllowHtmlDraw is on for this combo, so the text is drawn as markup: the rule
                // name in bold white on its type color. For example, a type 2 rule gets
                // POINT_RULE_COLOR as its background.
                var title = "<backcolor=" + ColorHelper.ToHtml(GetColorByType(ruleDefinition.RuleType)) + "><b><color=255, 255, 255> " +
                            ruleDefinition.Name + " </b>";
                // Each item's value is the rule type, not the definition. Two definitions with the
                // same RuleType cannot be told apart, and SelectedRuleDefinition returns the first
                // of them.
                this.cmbRuleDefinitions.Properties.Items.Add(new ImageComboBoxItem(title, ruleDefinition.RuleType.AsNullableIntValue()));
            }
            
            // Selects the first definition. First throws on an empty list. The int cast matches
            // the item values, and a change of EditValue raises EditValueChanged and so
            // OnRuleDefinitionChanged.
            cmbRuleDefinitions.EditValue = (int) this._ruleDefinitions.First().RuleType;
        }

        public void FillParameterTypes(IList<ListItem> parameterTypes)
        {
            this.cmbParameterType.Properties.Items.Clear();
            // Item values are stored as Int16, which matches the AsShortValue read in
            // SelectedParameterType.
            this.cmbParameterType.AddItemsFromListItems(parameterTypes, typeof(Int16),false);
            // Selecting the first item raises SelectedIndexChanged, which reaches the presenter
            // unless _parameterTypeClear is set.
            this.cmbParameterType.SelectedIndex = 0;
        }
        public void FillScheduleList(List<Schedule> schedules)
        {
            this.lueSchedules.Properties.DataSource = schedules;
            // An empty list leaves EditValue unchanged. Otherwise the first schedule's ID is
            // selected, because ValueMember is ID.
            var firstSchedule = schedules.FirstOrDefault();
            if (firstSchedule != null)
                this.lueSchedules.EditValue = firstSchedule.ID;
        }
        public void ClearParameterTypes()
        {
            // The flag is raised before the items are cleared so that the selection events caused
            // by clearing are skipped.
            _parameterTypeClear = true;
            this.cmbParameterType.Properties.Items.Clear();
            this.cmbParameterType.EditValue = null;
            // DoEvents handles pending messages while the flag is still true, so events queued by
            // the clear are also suppressed before the flag is reset.
            System.Windows.Forms.Application.DoEvents();
            _parameterTypeClear = false;
        }
        public void ClearParameterValue()
        {
            this.lueParameterValue.Properties.DataSource = null;
            this.lueParameterValue.EditValue = null;
            // Pending messages are handled at once, so the emptied lookup is in effect before the
            // caller goes on.
            System.Windows.Forms.Application.DoEvents();
        }
        public void ClearScheduleList()
        {            
            this.lueSchedules.EditValue = null;            
        }
        public bool Enable 
        {
            get { return this.chkEnable.Checked; }
        }
        public byte RuleType
        {
            get { return this.cmbRuleDefinitions.EditValue.AsByteValue(); }
        }
        public void FillParameterSpecifiers(IList<ListItem> parameterSpecifiers)
        {
            this.cmbParameterSpecifier.AddItemsFromListItems(parameterSpecifiers, typeof(Byte), false);
            // Each specifier value is parsed as a byte, so a non-numeric value throws
            // FormatException. Value 1 is selected if it is offered, otherwise 0. For example,
            // "0","1" selects 1, and "0","2" selects 0.
            if(parameterSpecifiers.Any(ps => byte.Parse(ps.Value) == 1))
                this.cmbParameterSpecifier.EditValue = (byte)1;
            else
                this.cmbParameterSpecifier.EditValue = (byte)0;
        }
        public void FillTimeRangeSpecifiers(IList<ListItem> timeRangeSpecifiers)
        {
            this.cmbTimeRangeSpecifier.AddItemsFromListItems(timeRangeSpecifiers, typeof(Byte), false);
            // Value 1 is selected whatever the list contains.
            this.cmbTimeRangeSpecifier.EditValue = (byte)1;
        }

        #endregion

        public byte TimeRangeSpecifier
        {
            get
            {
                return cmbTimeRangeSpecifier.EditValue.AsByteValue();
            }
            set { cmbTimeRangeSpecifier.EditValue = value; }
        }
        public int ScheduleId
        {
            get { return lueSchedules.EditValue.AsIntValue(); }
        }
        public byte ParameterSpecifier
        {
            get { return cmbParameterSpecifier.EditValue.AsByteValue(); }
        }
        public short SelectedParameterType
        {
            get { return cmbParameterType.EditValue.AsShortValue(); }
        }
        public int? ParameterValue
        {
            get {
                // Empty display text counts as no value. Otherwise the selected Value member is
                // converted to int.
                if (this.lueParameterValue.Text == "")
                    return null;

                return this.lueParameterValue.EditValue.AsIntValue(); 
            }
        }

        public void SetDefaultValues(AccessRule rule)
        {
            this.chkEnable.Checked = rule.Enable;
        }
        public void SetSelectedCellScheduleValue(int scheduleId)
        {
            lueSchedules.EditValue = scheduleId;
        }
        public FunctionRuleDefinition SelectedRuleDefinition { 
            // Matches on the combo's current rule type. The result is null when no definition has
            // that type.
            get => _ruleDefinitions.FirstOrDefault(rule => rule.RuleType == cmbRuleDefinitions.EditValue.AsByteValue()); }

        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {            
            this.lueParameterValue.Properties.DataSource = values;
            // A null or empty sequence leaves the current EditValue. Otherwise the first entry's
            // Value is selected.
            if(values != null && values.Any())
                this.lueParameterValue.EditValue = values.First().Value;
        }

        public void ClearParameterValueFormat()
        {
            // Resets the edit format set by SetNumericParameterValueFormat so that values are
            // edited unformatted.
            this.lueParameterValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.None;
            this.lueParameterValue.Properties.EditFormat.FormatString = string.Empty;
        }

        public void SetNumericParameterValueFormat()
        {
            this.lueParameterValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The .NET format "n0" shows group separators and no decimals. For example, 12345
            // becomes "12,345" under an en-US culture.
            this.lueParameterValue.Properties.EditFormat.FormatString = "n0";
        }
        public void OnTestCommand()
        {
            // The null-conditional call means that with no handler set these forwarders do
            // nothing.
            EventsHandler?.OnTestCommand();
        }
        public void OnRuleDefinitionChanged()
        {
            EventsHandler?.OnRuleDefinitionChanged();
        }
        public void OnTimeRangeSpecifierComboBoxSelectedIndexChanged()
        {
            EventsHandler?.OnTimeRangeSpecifierComboBoxSelectedIndexChanged();
        }
        public void OnParameterSpecifeirComboBoxSelectedIndexChanged()
        {
            EventsHandler?.OnParameterSpecifeirComboBoxSelectedIndexChanged();
        }
        public void OnParameterTypeComboBoxSelectedIndexChanged()
        {
            EventsHandler?.OnParameterTypeComboBoxSelectedIndexChanged();
        }
        public void OnShowScheduleSelectViewCommand()
        {
            EventsHandler?.OnShowScheduleSelectViewCommand();
        }

        #region IAccessRuleAddViewLocalizableElements Members

        public string LabelEnable
        {
            // The chained assignment gives the caption and the customization text the same value.
            // The other label setters work the same way.
            set { this.itemEnable.Text = this.itemEnable.CustomizationFormText = value; }
        }
        public string LabelType
        {
            set { this.itemTarget.Text = this.itemTarget.CustomizationFormText = value; }
        }
        public string LabelTimeRangeSpecifier
        {
            set { this.itemTimeRangeSpecifier.Text = this.itemTimeRangeSpecifier.CustomizationFormText = value; }
        }
        public string LabelSchedule
        {
            set { this.itemSchedule.Text = this.itemSchedule.CustomizationFormText = value; }
        }
        public string LabelParameterRange
        {
            set { this.itemParameterSpecifier.Text = this.itemParameterSpecifier.CustomizationFormText = value; }
        }
        public string LabelParameterType
        {
            set { this.itemParameterType.Text = this.itemParameterType.CustomizationFormText = value; }
        }
        public string LabelParameterValue
        {
            set { this.itemParameterValue.Text = this.itemParameterValue.CustomizationFormText = value; }
        }
        public string ComboBoxSchedulesSelectButtonText
        {
            set
            {
                // Button 1 is the selector button handled in LueSchedulesPropertiesButtonClick.
                // The count check avoids an index error.
                if (this.lueSchedules.Properties.Buttons.Count > 1)
                    this.lueSchedules.Properties.Buttons[1].ToolTip = value;
            }
        }
        public string ComboBoxItemAccessPointText { get; set; }
        public string ComboBoxItemAccessZoneText { get; set; }
        public string GroupGeneral
        {
            set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
        }
        public string GroupWhen
        {
            set { this.groupWhen.Text = this.groupWhen.CustomizationFormText = value; }
        }
        public string GroupWhere
        {
            // The "where" caption is applied to the parameter group.
            set { this.groupParameter.Text = this.groupParameter.CustomizationFormText = value; }
        }
        public string ComboBoxSchedulesColumnNameCaption
        {
            set
            {
                // Column 1 is the DisplayName column defined in InitializeComponent. Column 0 is
                // ID.
                if(this.lueSchedules.Properties.Columns.Count > 1)
                    this.lueSchedules.Properties.Columns[1].Caption = value;
            }
        }
        public string ComboBoxLocationObjectIdentifierColumnNameCaption
        {
            set
            {
                if (this.lueParameterValue.Properties.Columns.Count > 1)
                    this.lueParameterValue.Properties.Columns[1].Caption = value; 
            }
        }
        #endregion

        #region InitializeComponents

        #region Variables

        /// <summary>
        /// Holds the components created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbParameterType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbParameterSpecifier;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTimeRangeSpecifier;
        private DevExpress.XtraLayout.LayoutControlGroup groupWhen;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeRangeSpecifier;
        private DevExpress.XtraLayout.LayoutControlItem itemSchedule;
        private DevExpress.XtraLayout.LayoutControlGroup groupParameter;
        private DevExpress.XtraLayout.LayoutControlItem itemParameterSpecifier;
        private DevExpress.XtraLayout.LayoutControlItem itemParameterType;
        private DevExpress.XtraLayout.LayoutControlItem itemParameterValue;
        private LookUpEdit lueParameterValue;
        private LookUpEdit lueSchedules;
        private CheckEdit chkEnable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemEnable;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private ImageComboBoxEdit cmbRuleDefinitions;
        private DevExpress.XtraLayout.LayoutControlItem itemTarget;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in three groups (general, when, parameter) and wires the handlers:
        /// EditValueChanged on cmbRuleDefinitions, SelectedIndexChanged on the three specifier and
        /// type combos, and ButtonClick on lueSchedules. The schedule, parameter type and parameter
        /// value editors start disabled, and nothing here enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRuleAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbRuleDefinitions = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEnable = new DevExpress.XtraEditors.CheckEdit();
            this.cmbParameterType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbParameterSpecifier = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbTimeRangeSpecifier = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueParameterValue = new DevExpress.XtraEditors.LookUpEdit();
            this.lueSchedules = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupWhen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTimeRangeSpecifier = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupParameter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemParameterSpecifier = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParameterType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParameterValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemTarget = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRuleDefinitions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParameterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParameterSpecifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeRangeSpecifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParameterValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSchedules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWhen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeRangeSpecifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterSpecifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(242, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(332, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 288);
            this.layoutControlBase.Size = new System.Drawing.Size(420, 28);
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
            this.lblError.Size = new System.Drawing.Size(420, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbRuleDefinitions);
            this.layoutControl2.Controls.Add(this.chkEnable);
            this.layoutControl2.Controls.Add(this.cmbParameterType);
            this.layoutControl2.Controls.Add(this.cmbParameterSpecifier);
            this.layoutControl2.Controls.Add(this.cmbTimeRangeSpecifier);
            this.layoutControl2.Controls.Add(this.lueParameterValue);
            this.layoutControl2.Controls.Add(this.lueSchedules);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(395, 8, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(420, 268);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbRuleDefinitions
            // 
            this.controlIdExtender.SetControlId(this.cmbRuleDefinitions, null);
            this.cmbRuleDefinitions.Location = new System.Drawing.Point(126, 52);
            this.cmbRuleDefinitions.Name = "cmbRuleDefinitions";
            this.cmbRuleDefinitions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRuleDefinitions.Properties.NullText = "";
            this.cmbRuleDefinitions.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmbRuleDefinitions.Size = new System.Drawing.Size(287, 20);
            this.cmbRuleDefinitions.StyleController = this.layoutControl2;
            this.cmbRuleDefinitions.TabIndex = 12;
            this.cmbRuleDefinitions.EditValueChanged += new System.EventHandler(LueRuleDefinitionsEditValueChanged);
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "gridColumn1";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.OptionsColumn.ShowCaption = false;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkEnable, null);
            this.chkEnable.Location = new System.Drawing.Point(126, 25);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Properties.Caption = "";
            this.chkEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkEnable.Size = new System.Drawing.Size(19, 19);
            this.chkEnable.StyleController = this.layoutControl2;
            this.chkEnable.TabIndex = 10;
            // 
            // cmbParameterType
            // 
            this.controlIdExtender.SetControlId(this.cmbParameterType, "ParameterType");
            this.cmbParameterType.Enabled = false;
            this.cmbParameterType.Location = new System.Drawing.Point(126, 212);
            this.cmbParameterType.Name = "cmbParameterType";
            this.cmbParameterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParameterType.Size = new System.Drawing.Size(287, 20);
            this.cmbParameterType.StyleController = this.layoutControl2;
            this.cmbParameterType.TabIndex = 8;
            this.cmbParameterType.Tag = "ParameterType";
            this.cmbParameterType.SelectedIndexChanged += new EventHandler(CmbParameterTypeSelectedIndexChanged);
            // 
            // cmbParameterSpecifier
            // 
            this.controlIdExtender.SetControlId(this.cmbParameterSpecifier, "ParameterSpecifier");
            this.cmbParameterSpecifier.Location = new System.Drawing.Point(126, 184);
            this.cmbParameterSpecifier.Name = "cmbParameterSpecifier";
            this.cmbParameterSpecifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParameterSpecifier.Size = new System.Drawing.Size(287, 20);
            this.cmbParameterSpecifier.StyleController = this.layoutControl2;
            this.cmbParameterSpecifier.TabIndex = 7;
            this.cmbParameterSpecifier.Tag = "ParameterSpecifier";
            this.cmbParameterSpecifier.SelectedIndexChanged += new EventHandler(CmbParameterSpecifierSelectedIndexChanged);
            // 
            // cmbTimeRangeSpecifier
            // 
            this.controlIdExtender.SetControlId(this.cmbTimeRangeSpecifier, "TimeRangeSpecifier");
            this.cmbTimeRangeSpecifier.Location = new System.Drawing.Point(126, 104);
            this.cmbTimeRangeSpecifier.Name = "cmbTimeRangeSpecifier";
            this.cmbTimeRangeSpecifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimeRangeSpecifier.Size = new System.Drawing.Size(287, 20);
            this.cmbTimeRangeSpecifier.StyleController = this.layoutControl2;
            this.cmbTimeRangeSpecifier.TabIndex = 4;
            this.cmbTimeRangeSpecifier.Tag = "TimeRangeSpecifier";
            this.cmbTimeRangeSpecifier.SelectedIndexChanged += new EventHandler(CmbTimeRangeSpecifierSelectedIndexChanged);
            // 
            // lueParameterValue
            // 
            this.controlIdExtender.SetControlId(this.lueParameterValue, "ParameterValue");
            this.lueParameterValue.Enabled = false;
            this.lueParameterValue.Location = new System.Drawing.Point(126, 240);
            this.lueParameterValue.Name = "lueParameterValue";
            this.lueParameterValue.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lueParameterValue.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lueParameterValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueParameterValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueParameterValue.Properties.DisplayMember = "Name";
            this.lueParameterValue.Properties.NullText = "";
            this.lueParameterValue.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueParameterValue.Properties.PopupSizeable = false;
            this.lueParameterValue.Properties.ShowHeader = false;
            this.lueParameterValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueParameterValue.Properties.ThrowExceptionOnInvalidLookUpEditValueType = true;
            this.lueParameterValue.Properties.ValidateOnEnterKey = true;
            this.lueParameterValue.Properties.ValueMember = "Value";
            this.lueParameterValue.Size = new System.Drawing.Size(287, 20);
            this.lueParameterValue.StyleController = this.layoutControl2;
            this.lueParameterValue.TabIndex = 9;
            this.lueParameterValue.Tag = "ParameterValue";
            // 
            // lueSchedules
            // 
            this.controlIdExtender.SetControlId(this.lueSchedules, "Schedule");
            this.lueSchedules.Enabled = false;
            this.lueSchedules.Location = new System.Drawing.Point(126, 132);
            this.lueSchedules.Name = "lueSchedules";
            this.lueSchedules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSchedules.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueSchedules.Properties.DisplayMember = "DisplayName";
            this.lueSchedules.Properties.NullText = "";
            this.lueSchedules.Properties.PopupSizeable = false;
            this.lueSchedules.Properties.ValueMember = "ID";
            this.lueSchedules.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueSchedulesPropertiesButtonClick);
            this.lueSchedules.Size = new System.Drawing.Size(287, 20);
            this.lueSchedules.StyleController = this.layoutControl2;
            this.lueSchedules.TabIndex = 5;
            this.lueSchedules.Tag = "Schedule";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupWhen,
            this.groupParameter,
            this.groupGeneral});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(420, 268);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupWhen
            // 
            this.groupWhen.CustomizationFormText = "TimeRange Specification";
            this.groupWhen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTimeRangeSpecifier,
            this.itemSchedule});
            this.groupWhen.Location = new System.Drawing.Point(0, 79);
            this.groupWhen.Name = "groupWhen";
            this.groupWhen.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupWhen.Size = new System.Drawing.Size(420, 80);
            this.groupWhen.Text = "When";
            // 
            // itemTimeRangeSpecifier
            // 
            this.itemTimeRangeSpecifier.Control = this.cmbTimeRangeSpecifier;
            this.itemTimeRangeSpecifier.CustomizationFormText = "Time Range Specifier:";
            this.itemTimeRangeSpecifier.Location = new System.Drawing.Point(0, 0);
            this.itemTimeRangeSpecifier.Name = "itemTimeRangeSpecifier";
            this.itemTimeRangeSpecifier.Padding = new DevExpress.XtraLayout.Utils.Padding(4,4,4,4);
            this.itemTimeRangeSpecifier.Size = new System.Drawing.Size(414, 28);
            this.itemTimeRangeSpecifier.Text = "Time Range Specifier:";
            this.itemTimeRangeSpecifier.TextSize = new System.Drawing.Size(116, 13);
            // 
            // itemSchedule
            // 
            this.itemSchedule.Control = this.lueSchedules;
            this.itemSchedule.CustomizationFormText = "Schedule:";
            this.itemSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemSchedule.Name = "itemSchedule";
            this.itemSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4,4,4,4);
            this.itemSchedule.Size = new System.Drawing.Size(414, 28);
            this.itemSchedule.Text = "Schedule:";
            this.itemSchedule.TextSize = new System.Drawing.Size(116, 13);
            // 
            // groupParameter
            // 
            this.groupParameter.CustomizationFormText = "Parameter";
            this.groupParameter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemParameterSpecifier,
            this.itemParameterType,
            this.itemParameterValue});
            this.groupParameter.Location = new System.Drawing.Point(0, 159);
            this.groupParameter.Name = "groupParameter";
            this.groupParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupParameter.Size = new System.Drawing.Size(420, 109);
            this.groupParameter.Text = "Parameter";
            // 
            // itemParameterSpecifier
            // 
            this.itemParameterSpecifier.Control = this.cmbParameterSpecifier;
            this.itemParameterSpecifier.CustomizationFormText = "Parameter Specifier:";
            this.itemParameterSpecifier.Location = new System.Drawing.Point(0, 0);
            this.itemParameterSpecifier.Name = "itemParameterSpecifier";
            this.itemParameterSpecifier.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4 ,4);
            this.itemParameterSpecifier.Size = new System.Drawing.Size(414, 28);
            this.itemParameterSpecifier.Text = "Parameter Specifier:";
            this.itemParameterSpecifier.TextSize = new System.Drawing.Size(116, 13);
            // 
            // itemParameterType
            // 
            this.itemParameterType.Control = this.cmbParameterType;
            this.itemParameterType.CustomizationFormText = "Parameter Object Type:";
            this.itemParameterType.Location = new System.Drawing.Point(0, 28);
            this.itemParameterType.Name = "itemParameterType";
            this.itemParameterType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParameterType.Size = new System.Drawing.Size(414, 28);
            this.itemParameterType.Text = "Parameter Object Type:";
            this.itemParameterType.TextSize = new System.Drawing.Size(116, 13);
            // 
            // itemParameterValue
            // 
            this.itemParameterValue.Control = this.lueParameterValue;
            this.itemParameterValue.CustomizationFormText = "Parameter value:";
            this.itemParameterValue.Location = new System.Drawing.Point(0, 56);
            this.itemParameterValue.Name = "itemParameterValue";
            this.itemParameterValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4,4,4,4);
            this.itemParameterValue.Size = new System.Drawing.Size(414, 29);
            this.itemParameterValue.Text = "Parameter value:";
            this.itemParameterValue.TextSize = new System.Drawing.Size(116, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEnable,
            this.emptySpaceItem1,
            this.itemTarget});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(420, 79);
            // 
            // itemEnable
            // 
            this.itemEnable.Control = this.chkEnable;
            this.itemEnable.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemEnable.CustomizationFormText = "iteEnable";
            this.itemEnable.Location = new System.Drawing.Point(0, 0);
            this.itemEnable.Name = "itemEnable";
            this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4,4,4,4);
            this.itemEnable.Size = new System.Drawing.Size(146, 27);
            this.itemEnable.Text = "iteEnable";
            this.itemEnable.TextSize = new System.Drawing.Size(116, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(146, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(268, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemTarget
            // 
            this.itemTarget.Control = this.cmbRuleDefinitions;
            this.itemTarget.CustomizationFormText = "itemTarget";
            this.itemTarget.Location = new System.Drawing.Point(0, 27);
            this.itemTarget.Name = "itemTarget";
            this.itemTarget.Padding = new DevExpress.XtraLayout.Utils.Padding(4,4,4,4);
            this.itemTarget.Size = new System.Drawing.Size(414, 28);
            this.itemTarget.TextSize = new System.Drawing.Size(116, 13);
            // 
            // AccessRuleAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessRuleAddView";
            this.Size = new System.Drawing.Size(420, 316);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRuleDefinitions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParameterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParameterSpecifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeRangeSpecifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParameterValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSchedules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWhen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeRangeSpecifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterSpecifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTarget)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
