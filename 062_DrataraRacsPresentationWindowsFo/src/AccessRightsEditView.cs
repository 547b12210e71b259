/*
 * Backs a Windows Forms edit screen for a single access-rights record, built from DevExpress
 * editors laid out in General, Function and a collapsible Advanced settings group. FillControls
 * copies a record into the editors and then locks the type, target, function and function-group
 * selectors unless the record is a template. The read-only properties expose the editors' current
 * values for the handler to read. Editor events are relayed through the On... methods to the
 * attached IAccessRightsEditViewEvents handler, which answers by calling FillFunctions,
 * FillFunctionGroups and the other Fill methods. Choosing a date enables the matching time editor,
 * and the ActivationTime and ExpiryTime properties merge each date and time pair again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessRightsEditView : EditView, IAccessRightsEditView, IAccessRightsEditViewEvents
    {
        /// <summary>
        /// The record last passed to FillControls, which may be null. It is read only by
        /// IsTemplate, so it decides whether the selectors stay editable.
        /// </summary>
        private AccessRights _currentAccessRights;

        /// <summary>
        /// Container for designer-created components; Dispose releases it.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit txtDescription;
        private CheckEdit chkEnable;
        private LayoutControlItem itemEnable;
        private LayoutControlItem itemDescription;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private TextEdit txtID;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup groupGeneral;
        private ImageComboBoxEdit cmbType;
        private LookUpEdit lueFunction;
        private LayoutControlItem itemFunction;
        private LayoutControlItem itemType;
        private LookUpEdit lueFunctionGroup;
        private ImageComboBoxEdit cmbTargets;
        private LayoutControlGroup groupFunction;
        private LayoutControlItem itemTarget;
        private LayoutControlItem itemFunctionGroup;
        private CheckEdit checkIncludeAuthorizationForAllFunctionParameters;
        private CheckEdit checkIncludesAuthorisationForAllLoginPoints;
        private LayoutControlGroup groupAdvancedSettings;
        private LayoutControlItem itemIncludeAuthorizationForAllAccessPoints;
        private LayoutControlItem itemIncludeAuthorizationForAllFunctionParameters;
        private LayoutControlGroup groupAdvanced;
        private CheckEdit checkIncludeAuthorizationForAllRules;
        private LayoutControlItem itemIncludeAuthorizationForAllRules;
        private TimeEdit timeEditExpiryTime;
        private TimeEdit timeEditActivationTime;
        private DateEdit dateEditExpiryTime;
        private DateEdit dateEditActivationTime;
        private LayoutControlItem itemActivationTime;
        private LayoutControlItem itemExpiryTime;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private SimpleButton btnToolTipFunction;
        private LayoutControlItem itemButtonToolTipFunction;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Sets up the designer controls, then assigns the SVG help icon at 16x16 and hooks the
        /// date editors here rather than in InitializeComponent.
        /// </summary>
        public AccessRightsEditView()
        {
            InitializeComponent();
            btnToolTipFunction.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.Help);
            btnToolTipFunction.ImageOptions.SvgImageSize = new Size(16, 16);

            // The designer creates both time editors disabled. These handlers keep each time
            // editor usable only while its date editor holds a value.
            dateEditActivationTime.EditValueChanged += DateEditActivationTimeEditValueChanged;
            dateEditExpiryTime.EditValueChanged += DateEditExpiryTimeEditValueChanged;

        }

        private void DateEditActivationTimeEditValueChanged(object sender, EventArgs e)
        {
            // A cleared date (null EditValue) disables the time editor but leaves its value in
            // place; ActivationTime still reads both editors.
            SetActivationTimeState(dateEditActivationTime.EditValue != null);

        }

        private void DateEditExpiryTimeEditValueChanged(object sender, EventArgs e)
        {
            SetExpiryTimeState(dateEditExpiryTime.EditValue != null);

        }


        /// <summary>
        /// Public so callers can also set the time editor state directly, apart from the date
        /// change events.
        /// </summary>
        public void SetActivationTimeState(bool enabled)
        {
            timeEditActivationTime.Enabled = enabled;
        }

        public void SetExpiryTimeState(bool enabled)
        {
            timeEditExpiryTime.Enabled = enabled;
        }

        #region Methods

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Runs after the base load, once the designer has given the layout groups their
            // initial states, including the collapsed advanced group.
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        /// <summary>
        /// The target is reported first so the handler sees the new value before the follow-up
        /// event. Target 0 skips the function-group step and goes straight to a function change;
        /// any other value triggers a function-group change.
        /// </summary>
        private void CmbTargetSelectedIndexChanged(object sender, EventArgs e)
        {
            OnTargetChanged();
            if (Target == 0)
            {
                // some functions does not rely on function group
                OnFunctionChanged();
                return;
            }
            OnFunctionGroupChanged();
        }

        private void CmbTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            OnTypeChanged();
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueFunctionGroupEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionGroupChanged();
        }

        /// <summary>
        /// Runs whenever the checkbox's Checked value changes, which also happens when FillControls
        /// or ClearControls set it from code.
        /// </summary>
        private void CheckIncludeAuthorizationForAllRulesCheckedChanged(object sender, EventArgs e)
        {
            OnIncludeAllAuthorizationsSelected();
        }

        /// <summary>
        /// Code 1 is swallowed entirely, so the base class never sees it. Code 4 runs the base
        /// handling and then repeats the locking from PrepareControls, so a non-template record
        /// keeps its selectors read-only. All other codes go only to the base.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 4:
                    base.SetCommandState(command, commandState);
                    txtID.Properties.ReadOnly = true;

                    if (!IsTemplate)
                    {
                        cmbTargets.Properties.ReadOnly = true;
                        cmbType.Properties.ReadOnly = true;
                        lueFunction.Properties.ReadOnly = true;
                        lueFunctionGroup.Properties.ReadOnly = true;
                    }

                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// False when no record is loaded, so a null record is treated like a non-template and gets
        /// locked selectors.
        /// </summary>
        private bool IsTemplate => _currentAccessRights != null && _currentAccessRights.IsTemplate;


        /// <summary>
        /// AddRange appends, so each call adds one more Combo button to each of the four selectors.
        /// It is called from PrepareControls only for template records.
        /// </summary>
        private void SetComboButtons()
        {
            cmbType.Properties.Buttons.AddRange(GetButtonsSetWithCombo());
            cmbTargets.Properties.Buttons.AddRange(GetButtonsSetWithCombo());
            lueFunctionGroup.Properties.Buttons.AddRange(GetButtonsSetWithCombo());
            lueFunction.Properties.Buttons.AddRange(GetButtonsSetWithCombo());
        }

        /// <summary>
        /// Returns a new array on each call, so no EditorButton instance is shared between two
        /// editors.
        /// </summary>
        private EditorButton[] GetButtonsSetWithCombo()
        {
            return new[]
            {
                new EditorButton(ButtonPredefines.Combo),
            };
        }


        /// <summary>
        /// Setting lueFunction and lueFunctionGroup to null raises their EditValueChanged handlers,
        /// which forward function and group change events.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            chkEnable.Checked = false;
            cmbType.EditValue = null;
            cmbTargets.EditValue = null;
            lueFunction.EditValue = null;
            lueFunctionGroup.EditValue = null;
            dateEditActivationTime.EditValue = null;
            dateEditExpiryTime.EditValue = null;
            timeEditActivationTime.EditValue = null;
            timeEditExpiryTime.EditValue = null;
            txtDescription.Text = string.Empty;
            checkIncludeAuthorizationForAllRules.Checked = false;
            checkIncludesAuthorisationForAllLoginPoints.Checked = false;
            checkIncludeAuthorizationForAllFunctionParameters.Checked = false;
        }

        /// <summary>
        /// Only name, description and the two date editors are passed to ShowErrors. The time
        /// editors, selectors and checkboxes get no error display from this call.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[] {
                              txtName,
                              txtDescription,
                              dateEditActivationTime,
                              dateEditExpiryTime
                          });
        }

        /// <summary>
        /// Hides the base property with a typed one. The getter casts, so a base handler that does
        /// not implement IAccessRightsEditViewEvents raises InvalidCastException here.
        /// </summary>
        public new IAccessRightsEditViewEvents EventsHandler
        {
            get => (IAccessRightsEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region IAccessRightsEditView Members

        /// <summary>
        /// A null record skips every copy step and still runs PrepareControls, which then locks the
        /// selectors.
        /// </summary>
        public void FillControls(AccessRights accessRights)
        {
            _currentAccessRights = accessRights;
            if (accessRights != null)
            {
                txtID.Text = "{0}".FormatWith(accessRights.ID);
                txtName.Text = accessRights.Name;
                chkEnable.Checked = accessRights.Enable;
                cmbType.EditValue = accessRights.Type;
                cmbTargets.EditValue = accessRights.Target;
                // The date editors get only the date part; the time of day goes to the separate
                // time editors below.
                dateEditActivationTime.EditValue = accessRights.ActivationTime?.Date;
                dateEditExpiryTime.EditValue = accessRights.ExpiryTime?.Date;
                // A time editor keeps just the time of day as ticks after DateTime zero. For
                // example, an activation of 2021-03-05 14:30 becomes 0001-01-01 14:30. A null
                // activation becomes new DateTime(0), which is midnight.
                timeEditActivationTime.EditValue = accessRights.ActivationTime == null ? new DateTime(0) : new DateTime(accessRights.ActivationTime.Value.TimeOfDay.Ticks);
                timeEditExpiryTime.EditValue = accessRights.ExpiryTime == null ? new DateTime(0) : new DateTime(accessRights.ExpiryTime.Value.TimeOfDay.Ticks);
                // When FunctionCode or FunctionGroupID has no value, the lookup is left untouched
                // and keeps whatever value it already held.
                if (accessRights.FunctionCode.HasValue)
                {
                    lueFunction.EditValue = accessRights.FunctionCode.Value;
                }
                if (accessRights.FunctionGroupID.HasValue)
                {
                    lueFunctionGroup.EditValue = accessRights.FunctionGroupID.Value;
                }
                txtDescription.Text = accessRights.Description;
                checkIncludeAuthorizationForAllRules.Checked = accessRights.IncludeAllAuthorizations;
                checkIncludesAuthorisationForAllLoginPoints.Checked = accessRights.IncludeAuthorizationForAllAccessPoints;
                checkIncludeAuthorizationForAllFunctionParameters.Checked = accessRights.IncludeAuthorizationForAllFunctionParameters;
            }

            PrepareControls();
        }

        /// <summary>
        /// The ID box is always read-only. The four selectors are editable only for template
        /// records, which also get the extra combo buttons. A non-template record returns early
        /// without adding any buttons.
        /// </summary>
        private void PrepareControls()
        {
            txtID.Properties.ReadOnly = true;

            if (!IsTemplate)
            {
                cmbTargets.Properties.ReadOnly = true;
                cmbType.Properties.ReadOnly = true;
                lueFunction.Properties.ReadOnly = true;
                lueFunctionGroup.Properties.ReadOnly = true;
                return;
            }
            SetComboButtons();
        }

        /// <summary>
        /// Types are loaded as int values, while the Type property reads the selection back through
        /// AsByteValue.
        /// </summary>
        public void FillTypes(IList<ListItem> rightsTypes)
        {
            cmbType.Properties.Items.Clear();
            cmbType.AddItemsFromListItems(rightsTypes, typeof(int));
        }

        public void FillTargets(IList<ListItem> targets)
        {
            cmbTargets.Properties.Items.Clear();
            cmbTargets.AddItemsFromListItems(targets, typeof(byte));
        }

        /// <summary>
        /// If the current code is in the new list, only the data source is swapped and the
        /// selection stays. Otherwise the first function is selected, which raises
        /// LueFunctionEditValueChanged. For example, current 12 with codes {5, 12} keeps 12, while
        /// current 12 with codes {5, 7} selects 5. An empty list replaces the source and leaves
        /// EditValue as it was.
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {
            var currentFunctionCode = lueFunction.EditValue.AsNullableIntValue();
            if (currentFunctionCode.HasValue && functions.Any(function => function.Code == currentFunctionCode))
            {
                lueFunction.Properties.DataSource = functions;
                return;
            }

            lueFunction.Properties.DataSource = functions;
            if (functions.Any())
            {
                lueFunction.EditValue = functions.First().Code;
            }
        }

        /// <summary>
        /// Same keep-or-select-first rule as FillFunctions, matched on FunctionGroup.ID. Selecting
        /// the first group raises LueFunctionGroupEditValueChanged.
        /// </summary>
        public void FillFunctionGroups(IList<FunctionGroup> functionGroups)
        {
            var currentFunctionGroupId = lueFunctionGroup.EditValue.AsNullableIntValue();
            if (currentFunctionGroupId.HasValue && functionGroups.Any(functionGroup => functionGroup.ID == currentFunctionGroupId))
            {
                lueFunctionGroup.Properties.DataSource = functionGroups;
                return;
            }

            lueFunctionGroup.Properties.DataSource = functionGroups;
            if (functionGroups.Any())
            {
                lueFunctionGroup.EditValue = functionGroups.First().ID;
            }
        }

        /// <summary>
        /// Each call builds a new SuperToolTip, so the Clear acts on the fresh instance and earlier
        /// content is dropped. The title comes first, then one HTML-enabled item for each function
        /// string, in enumeration order.
        /// </summary>
        public void FillFunctionsListForGroup(string title, IEnumerable<string> functions)
        {
            btnToolTipFunction.SuperTip = new SuperToolTip();
            btnToolTipFunction.SuperTip.Items.Clear();
            btnToolTipFunction.SuperTip.AllowHtmlText = DefaultBoolean.True;
            btnToolTipFunction.SuperTip.Items.AddTitle(title);
            functions.ToList().ForEach(x => btnToolTipFunction.SuperTip.Items.Add(x));
        }

        /// <summary>
        /// Reads both editors through AsDateTimeValue and leaves the combining to
        /// DateTimeHelper.MargeDateAndTime, including what it returns when the date is empty.
        /// </summary>
        public DateTime? ActivationTime => (DateTimeHelper.MargeDateAndTime(dateEditActivationTime.EditValue.AsDateTimeValue(), timeEditActivationTime.EditValue.AsDateTimeValue()));

        public DateTime? ExpiryTime => DateTimeHelper.MargeDateAndTime(dateEditExpiryTime.EditValue.AsDateTimeValue(), timeEditExpiryTime.EditValue.AsDateTimeValue());

        /// <summary>
        /// Shrinks the hosting parent by a fixed 55 pixels on each call, so calling it twice
        /// removes 110. It needs a non-null Parent.
        /// </summary>
        public void MatchViewHeightToDefaultValueEditMode()
        {
            Parent.Height -= 55;
        }

        #endregion

        #region IAccessRightsEditView Members

        public string RightsName => txtName.Text;

        public bool Enable => chkEnable.Checked;

        /// <summary>
        /// Read back as a byte, matching the byte item type used for targets.
        /// </summary>
        public byte Type => cmbType.EditValue.AsByteValue();

        public byte Target => cmbTargets.EditValue.AsByteValue();

        public int? FunctionGroupID => lueFunctionGroup.EditValue.AsNullableIntValue();

        public bool IncludeAuthorizationForAllRules => checkIncludeAuthorizationForAllRules.Checked;

        public bool IncludeAuthorizationForAllAccessPoints => checkIncludesAuthorisationForAllLoginPoints.Checked;

        public bool IncludeAuthorizationForAllFunctionParameters => checkIncludeAuthorizationForAllFunctionParameters.Checked;

        public int? FunctionCode => lueFunction.EditValue.AsNullableIntValue();

        public string Description => txtDescription.Text;

        /// <summary>
        /// Sets the checkbox from code. This checkbox has no CheckedChanged handler here, so no
        /// event is relayed; the same holds for the function-parameters checkbox below.
        /// </summary>
        public void ActiveIncludeAuthorizationForAllAccessPoints(bool active)
        {
            checkIncludesAuthorisationForAllLoginPoints.Checked = active;
        }

        public void ActiveIncludeAuthorizationForAllFunctionParameters(bool active)
        {
            checkIncludeAuthorizationForAllFunctionParameters.Checked = active;
        }

        /// <summary>
        /// Each On... method forwards to the handler only when one is attached; with no handler the
        /// event is silently dropped.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnTypeChanged()
        {
            EventsHandler?.OnTypeChanged();
        }

        public void OnTargetChanged()
        {
            EventsHandler?.OnTargetChanged();

        }

        public void OnIncludeAllAuthorizationsSelected()
        {
            EventsHandler?.OnIncludeAllAuthorizationsSelected();
        }

        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        public void OnFunctionGroupChanged()
        {
            EventsHandler?.OnFunctionGroupChanged();
        }


        #endregion

        #region IAccessRightsEditView - localization

        /// <summary>
        /// Write-only localization setters. Some also set CustomizationFormText and others only the
        /// caption Text.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }

        public string LabelEnable { set => itemEnable.Text = itemEnable.CustomizationFormText = value; }

        public string LabelType { set => itemType.Text = itemType.CustomizationFormText = value; }

        public string LabelTarget { set => itemTarget.Text = itemTarget.CustomizationFormText = value; }

        public string LabelFunction { set => itemFunction.Text = itemFunction.CustomizationFormText = value; }

        public string LabelFunctionGroup { set => itemFunctionGroup.Text = itemFunctionGroup.CustomizationFormText = value; }

        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }

        public string LabelIncludeAuthorizationForAllRules { set => itemIncludeAuthorizationForAllRules.Text = itemIncludeAuthorizationForAllRules.CustomizationFormText = value; }

        public string LabelIncludeAuthorizationForAllAccessPoints { set => itemIncludeAuthorizationForAllAccessPoints.Text = value; }

        public string LabelIncludeAuthorizationForAllFunctionParameters { set => itemIncludeAuthorizationForAllFunctionParameters.Text = value; }

        public string LabelActivationTime { set => itemActivationTime.Text = value; }

        public string LabelExpiryTime { set => itemExpiryTime.Text = value; }

        /// <summary>
        /// NullText is the prompt shown while the date editor is empty, which is also while its
        /// time editor is disabled.
        /// </summary>
        public string LabelActivationTimeNullText { set => dateEditActivationTime.Properties.NullText = value; }

        public string LabelExpiryTimeNullText { set => dateEditExpiryTime.Properties.NullText = value; }

        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }

        public string GroupFunctionText { set => groupFunction.Text = groupFunction.CustomizationFormText = value; }

        public string GroupAdvancedText { set => groupAdvancedSettings.Text = value; }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release its own resources.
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
        /// Designer layout code. Both date editors are limited to 2000 through 2099, and both time
        /// editors start disabled with a short-time mask. The Advanced settings group starts
        /// collapsed. Each editor's Tag and control id carry the key used for its field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessRightsEditView));
            this.layoutControl2 = new LayoutControl();
            this.timeEditExpiryTime = new TimeEdit();
            this.timeEditActivationTime = new TimeEdit();
            this.dateEditExpiryTime = new DateEdit();
            this.dateEditActivationTime = new DateEdit();
            this.checkIncludeAuthorizationForAllRules = new CheckEdit();
            this.lueFunctionGroup = new LookUpEdit();
            this.cmbTargets = new ImageComboBoxEdit();
            this.cmbType = new ImageComboBoxEdit();
            this.lueFunction = new LookUpEdit();
            this.txtID = new TextEdit();
            this.txtName = new TextEdit();
            this.checkIncludeAuthorizationForAllFunctionParameters = new CheckEdit();
            this.checkIncludesAuthorisationForAllLoginPoints = new CheckEdit();
            this.txtDescription = new MemoEdit();
            this.chkEnable = new CheckEdit();
            this.btnToolTipFunction = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.groupGeneral = new LayoutControlGroup();
            this.layoutControlItem6 = new LayoutControlItem();
            this.itemName = new LayoutControlItem();
            this.itemDescription = new LayoutControlItem();
            this.itemEnable = new LayoutControlItem();
            this.itemType = new LayoutControlItem();
            this.itemActivationTime = new LayoutControlItem();
            this.itemExpiryTime = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.groupAdvancedSettings = new LayoutControlGroup();
            this.itemIncludeAuthorizationForAllAccessPoints = new LayoutControlItem();
            this.itemIncludeAuthorizationForAllFunctionParameters = new LayoutControlItem();
            this.itemIncludeAuthorizationForAllRules = new LayoutControlItem();
            this.groupFunction = new LayoutControlGroup();
            this.itemFunction = new LayoutControlItem();
            this.itemTarget = new LayoutControlItem();
            this.itemFunctionGroup = new LayoutControlItem();
            this.itemButtonToolTipFunction = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.groupAdvanced = new LayoutControlGroup();
            this.emptySpaceItem2 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.timeEditExpiryTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.timeEditActivationTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEditExpiryTime.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEditExpiryTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEditActivationTime.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEditActivationTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkIncludeAuthorizationForAllRules.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueFunctionGroup.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbTargets.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkIncludeAuthorizationForAllFunctionParameters.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkIncludesAuthorisationForAllLoginPoints.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkEnable.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.itemName)).BeginInit();
            ((ISupportInitialize)(this.itemDescription)).BeginInit();
            ((ISupportInitialize)(this.itemEnable)).BeginInit();
            ((ISupportInitialize)(this.itemType)).BeginInit();
            ((ISupportInitialize)(this.itemActivationTime)).BeginInit();
            ((ISupportInitialize)(this.itemExpiryTime)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.groupAdvancedSettings)).BeginInit();
            ((ISupportInitialize)(this.itemIncludeAuthorizationForAllAccessPoints)).BeginInit();
            ((ISupportInitialize)(this.itemIncludeAuthorizationForAllFunctionParameters)).BeginInit();
            ((ISupportInitialize)(this.itemIncludeAuthorizationForAllRules)).BeginInit();
            ((ISupportInitialize)(this.groupFunction)).BeginInit();
            ((ISupportInitialize)(this.itemFunction)).BeginInit();
            ((ISupportInitialize)(this.itemTarget)).BeginInit();
            ((ISupportInitialize)(this.itemFunctionGroup)).BeginInit();
            ((ISupportInitialize)(this.itemButtonToolTipFunction)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((ISupportInitialize)(this.groupAdvanced)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new Point(322, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new Point(412, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new Point(0, 377);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new Size(500, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new Size(320, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new Point(320, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new Point(410, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            this.lblError.Size = new Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.timeEditExpiryTime);
            this.layoutControl2.Controls.Add(this.timeEditActivationTime);
            this.layoutControl2.Controls.Add(this.dateEditExpiryTime);
            this.layoutControl2.Controls.Add(this.dateEditActivationTime);
            this.layoutControl2.Controls.Add(this.checkIncludeAuthorizationForAllRules);
            this.layoutControl2.Controls.Add(this.lueFunctionGroup);
            this.layoutControl2.Controls.Add(this.cmbTargets);
            this.layoutControl2.Controls.Add(this.cmbType);
            this.layoutControl2.Controls.Add(this.lueFunction);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.checkIncludeAuthorizationForAllFunctionParameters);
            this.layoutControl2.Controls.Add(this.checkIncludesAuthorisationForAllLoginPoints);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.chkEnable);
            this.layoutControl2.Controls.Add(this.btnToolTipFunction);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new Size(500, 357);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // timeEditExpiryTime
            // 
            this.controlIdExtender.SetControlId(this.timeEditExpiryTime, null);
            this.timeEditExpiryTime.EditValue = new DateTime(2018, 2, 26, 0, 0, 0, 0);
            this.timeEditExpiryTime.Enabled = false;
            this.timeEditExpiryTime.Location = new Point(377, 166);
            this.timeEditExpiryTime.Name = "timeEditExpiryTime";
            this.timeEditExpiryTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.timeEditExpiryTime.Properties.MaskSettings.Set("mask", "t");
            this.timeEditExpiryTime.Properties.TouchUIMaxValue = new DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.timeEditExpiryTime.Properties.TouchUIMinValue = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.timeEditExpiryTime.Size = new Size(99, 20);
            this.timeEditExpiryTime.StyleController = this.layoutControl2;
            this.timeEditExpiryTime.TabIndex = 18;
            // 
            // timeEditActivationTime
            // 
            this.controlIdExtender.SetControlId(this.timeEditActivationTime, null);
            this.timeEditActivationTime.EditValue = new DateTime(2018, 2, 26, 0, 0, 0, 0);
            this.timeEditActivationTime.Enabled = false;
            this.timeEditActivationTime.Location = new Point(377, 138);
            this.timeEditActivationTime.Name = "timeEditActivationTime";
            this.timeEditActivationTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.timeEditActivationTime.Properties.MaskSettings.Set("mask", "t");
            this.timeEditActivationTime.Properties.TouchUIMaxValue = new DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.timeEditActivationTime.Properties.TouchUIMinValue = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.timeEditActivationTime.Size = new Size(99, 20);
            this.timeEditActivationTime.StyleController = this.layoutControl2;
            this.timeEditActivationTime.TabIndex = 17;
            // 
            // dateEditExpiryTime
            // 
            this.controlIdExtender.SetControlId(this.dateEditExpiryTime, null);
            this.dateEditExpiryTime.EditValue = null;
            this.dateEditExpiryTime.Location = new Point(109, 166);
            this.dateEditExpiryTime.Name = "dateEditExpiryTime";
            this.dateEditExpiryTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEditExpiryTime.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEditExpiryTime.Properties.CalendarTimeProperties.TouchUIMaxValue = new DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateEditExpiryTime.Properties.CalendarTimeProperties.TouchUIMinValue = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditExpiryTime.Properties.MaxValue = new DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateEditExpiryTime.Properties.MinValue = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditExpiryTime.Size = new Size(260, 20);
            this.dateEditExpiryTime.StyleController = this.layoutControl2;
            this.dateEditExpiryTime.TabIndex = 16;
            this.dateEditExpiryTime.Tag = "ExpiryTime";
            // 
            // dateEditActivationTime
            // 
            this.controlIdExtender.SetControlId(this.dateEditActivationTime, null);
            this.dateEditActivationTime.EditValue = null;
            this.dateEditActivationTime.Location = new Point(109, 138);
            this.dateEditActivationTime.Name = "dateEditActivationTime";
            this.dateEditActivationTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEditActivationTime.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEditActivationTime.Properties.CalendarTimeProperties.TouchUIMaxValue = new DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateEditActivationTime.Properties.CalendarTimeProperties.TouchUIMinValue = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditActivationTime.Properties.MaxValue = new DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateEditActivationTime.Properties.MinValue = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditActivationTime.Size = new Size(260, 20);
            this.dateEditActivationTime.StyleController = this.layoutControl2;
            this.dateEditActivationTime.TabIndex = 15;
            this.dateEditActivationTime.Tag = "ActivationTime";
            // 
            // checkIncludeAuthorizationForAllRules
            // 
            this.checkIncludeAuthorizationForAllRules.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludeAuthorizationForAllRules, "IncludeAllAuthorizations");
            this.checkIncludeAuthorizationForAllRules.Location = new Point(258, 352);
            this.checkIncludeAuthorizationForAllRules.Name = "checkIncludeAuthorizationForAllRules";
            this.checkIncludeAuthorizationForAllRules.Properties.Caption = "";
            this.checkIncludeAuthorizationForAllRules.Size = new Size(215, 18);
            this.checkIncludeAuthorizationForAllRules.StyleController = this.layoutControl2;
            this.checkIncludeAuthorizationForAllRules.TabIndex = 14;
            this.checkIncludeAuthorizationForAllRules.Tag = "IncludeAllAuthorizations";
            this.checkIncludeAuthorizationForAllRules.CheckedChanged += new EventHandler(this.CheckIncludeAuthorizationForAllRulesCheckedChanged);
            // 
            // lueFunctionGroup
            // 
            this.controlIdExtender.SetControlId(this.lueFunctionGroup, "FunctionGroup");
            this.lueFunctionGroup.Location = new Point(348, 319);
            this.lueFunctionGroup.Name = "lueFunctionGroup";
            this.lueFunctionGroup.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("DisplayName", "Name")});
            this.lueFunctionGroup.Properties.DisplayMember = "DisplayName";
            this.lueFunctionGroup.Properties.NullText = "";
            this.lueFunctionGroup.Properties.ValueMember = "ID";
            this.lueFunctionGroup.Size = new Size(108, 20);
            this.lueFunctionGroup.StyleController = this.layoutControl2;
            this.lueFunctionGroup.TabIndex = 13;
            this.lueFunctionGroup.Tag = "FunctionGroup";
            this.lueFunctionGroup.EditValueChanged += new EventHandler(this.LueFunctionGroupEditValueChanged);
            // 
            // cmbTargets
            // 
            this.controlIdExtender.SetControlId(this.cmbTargets, null);
            this.cmbTargets.Location = new Point(109, 291);
            this.cmbTargets.Name = "cmbTargets";
            this.cmbTargets.Size = new Size(367, 20);
            this.cmbTargets.StyleController = this.layoutControl2;
            this.cmbTargets.TabIndex = 12;
            this.cmbTargets.SelectedIndexChanged += new EventHandler(this.CmbTargetSelectedIndexChanged);
            // 
            // cmbType
            // 
            this.controlIdExtender.SetControlId(this.cmbType, null);
            this.cmbType.Location = new Point(109, 110);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(367, 20);
            this.cmbType.StyleController = this.layoutControl2;
            this.cmbType.TabIndex = 11;
            this.cmbType.SelectedIndexChanged += new EventHandler(this.CmbTypeSelectedIndexChanged);
            // 
            // lueFunction
            // 
            this.controlIdExtender.SetControlId(this.lueFunction, "Function");
            this.lueFunction.Location = new Point(109, 319);
            this.lueFunction.Name = "lueFunction";
            this.lueFunction.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueFunction.Properties.DisplayMember = "CodeAndName";
            this.lueFunction.Properties.NullText = "";
            this.lueFunction.Properties.ShowHeader = false;
            this.lueFunction.Properties.ValueMember = "Code";
            this.lueFunction.Size = new Size(129, 20);
            this.lueFunction.StyleController = this.layoutControl2;
            this.lueFunction.TabIndex = 10;
            this.lueFunction.Tag = "Function";
            this.lueFunction.EditValueChanged += new EventHandler(this.LueFunctionEditValueChanged);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new Point(109, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new Size(367, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 9;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new Point(109, 82);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(367, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 6;
            this.txtName.Tag = "Name";
            // 
            // checkIncludeAuthorizationForAllFunctionParameters
            // 
            this.checkIncludeAuthorizationForAllFunctionParameters.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludeAuthorizationForAllFunctionParameters, "IncludeAuthorizationForAllFunctionParameters");
            this.checkIncludeAuthorizationForAllFunctionParameters.Location = new Point(258, 404);
            this.checkIncludeAuthorizationForAllFunctionParameters.Name = "checkIncludeAuthorizationForAllFunctionParameters";
            this.checkIncludeAuthorizationForAllFunctionParameters.Properties.Caption = "";
            this.checkIncludeAuthorizationForAllFunctionParameters.Size = new Size(215, 18);
            this.checkIncludeAuthorizationForAllFunctionParameters.StyleController = this.layoutControl2;
            this.checkIncludeAuthorizationForAllFunctionParameters.TabIndex = 6;
            this.checkIncludeAuthorizationForAllFunctionParameters.Tag = "IncludeAuthorizationForAllFunctionParameters";
            // 
            // checkIncludesAuthorisationForAllLoginPoints
            // 
            this.checkIncludesAuthorisationForAllLoginPoints.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludesAuthorisationForAllLoginPoints, "IncludeAuthorizationForAllAccessPoints");
            this.checkIncludesAuthorisationForAllLoginPoints.Location = new Point(258, 378);
            this.checkIncludesAuthorisationForAllLoginPoints.Name = "checkIncludesAuthorisationForAllLoginPoints";
            this.checkIncludesAuthorisationForAllLoginPoints.Properties.Caption = "";
            this.checkIncludesAuthorisationForAllLoginPoints.Size = new Size(215, 18);
            this.checkIncludesAuthorisationForAllLoginPoints.StyleController = this.layoutControl2;
            this.checkIncludesAuthorisationForAllLoginPoints.TabIndex = 7;
            this.checkIncludesAuthorisationForAllLoginPoints.Tag = "IncludeAuthorizationForAllAccessPoints";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new Point(109, 194);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(367, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkEnable, null);
            this.chkEnable.Location = new Point(109, 56);
            this.chkEnable.Margin = new Padding(0);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Properties.Caption = "";
            this.chkEnable.Properties.GlyphAlignment = HorzAlignment.Center;
            this.chkEnable.Size = new Size(18, 18);
            this.chkEnable.StyleController = this.layoutControl2;
            this.chkEnable.TabIndex = 4;
            // 
            // btnToolTipFunction
            // 
            this.btnToolTipFunction.Appearance.Font = new Font("Tahoma", 2.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnToolTipFunction.Appearance.Options.UseFont = true;
            this.controlIdExtender.SetControlId(this.btnToolTipFunction, "FunctionGroupToolTip");
            this.btnToolTipFunction.ImageOptions.Image = Resources.question2_16x16;
            this.btnToolTipFunction.ImageOptions.Location = ImageLocation.MiddleLeft;
            this.btnToolTipFunction.Location = new Point(456, 319);
            this.btnToolTipFunction.Margin = new Padding(0);
            this.btnToolTipFunction.MaximumSize = new Size(20, 20);
            this.btnToolTipFunction.Name = "btnToolTipFunction";
            this.btnToolTipFunction.ShowFocusRectangle = DefaultBoolean.False;
            this.btnToolTipFunction.Size = new Size(20, 20);
            this.btnToolTipFunction.StyleController = this.layoutControl2;
            this.btnToolTipFunction.TabIndex = 15;
            this.btnToolTipFunction.Tag = "";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdvancedSettings,
            this.groupFunction,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(483, 379);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemName,
            this.itemDescription,
            this.itemEnable,
            this.itemType,
            this.itemActivationTime,
            this.itemExpiryTime,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.groupGeneral.Location = new Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new Size(483, 263);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtID;
            this.layoutControlItem6.CustomizationFormText = "ID:";
            this.layoutControlItem6.Location = new Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new Size(477, 28);
            this.layoutControlItem6.Text = "ID:";
            this.layoutControlItem6.TextSize = new Size(90, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new Point(0, 54);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new Size(477, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new Size(90, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "layoutControlItem2";
            this.itemDescription.Location = new Point(0, 166);
            this.itemDescription.MaxSize = new Size(0, 70);
            this.itemDescription.MinSize = new Size(120, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new Size(477, 70);
            this.itemDescription.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new Size(90, 13);
            // 
            // itemEnable
            // 
            this.itemEnable.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.itemEnable.AppearanceItemCaption.Options.UseFont = true;
            this.itemEnable.Control = this.chkEnable;
            this.itemEnable.CustomizationFormText = "Enable:";
            this.itemEnable.Location = new Point(0, 28);
            this.itemEnable.Name = "itemEnable";
            this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnable.Size = new Size(477, 26);
            this.itemEnable.Text = "Enable:";
            this.itemEnable.TextSize = new Size(90, 13);
            // 
            // itemType
            // 
            this.itemType.Control = this.cmbType;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new Point(0, 82);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new Size(477, 28);
            this.itemType.TextSize = new Size(90, 13);
            // 
            // itemActivationTime
            // 
            this.itemActivationTime.Control = this.dateEditActivationTime;
            this.itemActivationTime.CustomizationFormText = "itemActivationTime";
            this.itemActivationTime.Location = new Point(0, 110);
            this.itemActivationTime.Name = "itemActivationTime";
            this.itemActivationTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivationTime.Size = new Size(370, 28);
            this.itemActivationTime.TextSize = new Size(90, 13);
            // 
            // itemExpiryTime
            // 
            this.itemExpiryTime.Control = this.dateEditExpiryTime;
            this.itemExpiryTime.CustomizationFormText = "itemExpiryTime";
            this.itemExpiryTime.Location = new Point(0, 138);
            this.itemExpiryTime.Name = "itemExpiryTime";
            this.itemExpiryTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExpiryTime.Size = new Size(370, 28);
            this.itemExpiryTime.TextSize = new Size(90, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeEditActivationTime;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(370, 110);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new Size(107, 28);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.timeEditExpiryTime;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(370, 138);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new Size(107, 28);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // groupAdvancedSettings
            // 
            this.groupAdvancedSettings.CustomizationFormText = "groupAdvancedSettings";
            this.groupAdvancedSettings.ExpandButtonVisible = true;
            this.groupAdvancedSettings.Expanded = false;
            this.groupAdvancedSettings.HeaderButtonsLocation = GroupElementLocation.AfterText;
            this.groupAdvancedSettings.Items.AddRange(new BaseLayoutItem[] {
            this.itemIncludeAuthorizationForAllAccessPoints,
            this.itemIncludeAuthorizationForAllFunctionParameters,
            this.itemIncludeAuthorizationForAllRules});
            this.groupAdvancedSettings.Location = new Point(0, 348);
            this.groupAdvancedSettings.Name = "groupAdvancedSettings";
            this.groupAdvancedSettings.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            this.groupAdvancedSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdvancedSettings.Size = new Size(483, 30);
            // 
            // itemIncludeAuthorizationForAllAccessPoints
            // 
            this.itemIncludeAuthorizationForAllAccessPoints.Control = this.checkIncludesAuthorisationForAllLoginPoints;
            this.itemIncludeAuthorizationForAllAccessPoints.ControlAlignment = ContentAlignment.MiddleLeft;
            this.itemIncludeAuthorizationForAllAccessPoints.CustomizationFormText = "itemIncludeAuthorizationForAllAccessPoints";
            this.itemIncludeAuthorizationForAllAccessPoints.Location = new Point(0, 26);
            this.itemIncludeAuthorizationForAllAccessPoints.Name = "itemIncludeAuthorizationForAllAccessPoints";
            this.itemIncludeAuthorizationForAllAccessPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncludeAuthorizationForAllAccessPoints.Size = new Size(477, 26);
            this.itemIncludeAuthorizationForAllAccessPoints.TextSize = new Size(242, 13);
            // 
            // itemIncludeAuthorizationForAllFunctionParameters
            // 
            this.itemIncludeAuthorizationForAllFunctionParameters.Control = this.checkIncludeAuthorizationForAllFunctionParameters;
            this.itemIncludeAuthorizationForAllFunctionParameters.ControlAlignment = ContentAlignment.MiddleLeft;
            this.itemIncludeAuthorizationForAllFunctionParameters.CustomizationFormText = "itemIncludeAuthorizationForAllFunctionParameters";
            this.itemIncludeAuthorizationForAllFunctionParameters.Location = new Point(0, 52);
            this.itemIncludeAuthorizationForAllFunctionParameters.Name = "itemIncludeAuthorizationForAllFunctionParameters";
            this.itemIncludeAuthorizationForAllFunctionParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncludeAuthorizationForAllFunctionParameters.Size = new Size(477, 26);
            this.itemIncludeAuthorizationForAllFunctionParameters.TextSize = new Size(242, 13);
            // 
            // itemIncludeAuthorizationForAllRules
            // 
            this.itemIncludeAuthorizationForAllRules.Control = this.checkIncludeAuthorizationForAllRules;
            this.itemIncludeAuthorizationForAllRules.ControlAlignment = ContentAlignment.MiddleLeft;
            this.itemIncludeAuthorizationForAllRules.CustomizationFormText = "itemIncludeAuthorizationForAllRules";
            this.itemIncludeAuthorizationForAllRules.Location = new Point(0, 0);
            this.itemIncludeAuthorizationForAllRules.Name = "itemIncludeAuthorizationForAllRules";
            this.itemIncludeAuthorizationForAllRules.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncludeAuthorizationForAllRules.Size = new Size(477, 26);
            this.itemIncludeAuthorizationForAllRules.TextSize = new Size(242, 13);
            // 
            // groupFunction
            // 
            this.groupFunction.CustomizationFormText = "groupFunction";
            this.groupFunction.Items.AddRange(new BaseLayoutItem[] {
            this.itemFunction,
            this.itemTarget,
            this.itemFunctionGroup,
            this.itemButtonToolTipFunction});
            this.groupFunction.Location = new Point(0, 263);
            this.groupFunction.Name = "groupFunction";
            this.groupFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupFunction.Size = new Size(483, 85);
            // 
            // itemFunction
            // 
            this.itemFunction.Control = this.lueFunction;
            this.itemFunction.CustomizationFormText = "itemFunction";
            this.itemFunction.Location = new Point(0, 28);
            this.itemFunction.Name = "itemFunction";
            this.itemFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunction.Size = new Size(239, 30);
            this.itemFunction.TextSize = new Size(90, 13);
            // 
            // itemTarget
            // 
            this.itemTarget.Control = this.cmbTargets;
            this.itemTarget.CustomizationFormText = "itemTarget";
            this.itemTarget.Location = new Point(0, 0);
            this.itemTarget.Name = "itemTarget";
            this.itemTarget.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTarget.Size = new Size(477, 28);
            this.itemTarget.TextSize = new Size(90, 13);
            // 
            // itemFunctionGroup
            // 
            this.itemFunctionGroup.Control = this.lueFunctionGroup;
            this.itemFunctionGroup.CustomizationFormText = "itemFunctionGroup";
            this.itemFunctionGroup.Location = new Point(239, 28);
            this.itemFunctionGroup.Name = "itemFunctionGroup";
            this.itemFunctionGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 0, 4, 4);
            this.itemFunctionGroup.Size = new Size(214, 30);
            this.itemFunctionGroup.TextSize = new Size(90, 13);
            // 
            // itemButtonToolTipFunction
            // 
            this.itemButtonToolTipFunction.Control = this.btnToolTipFunction;
            this.itemButtonToolTipFunction.CustomizationFormText = "layoutControlItem2";
            this.itemButtonToolTipFunction.Location = new Point(453, 28);
            this.itemButtonToolTipFunction.Name = "itemButtonToolTipFunction";
            this.itemButtonToolTipFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 4, 4);
            this.itemButtonToolTipFunction.Size = new Size(24, 30);
            this.itemButtonToolTipFunction.Tag = "FunctionGroupToolTip";
            this.itemButtonToolTipFunction.TextSize = new Size(0, 0);
            this.itemButtonToolTipFunction.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new Point(0, 378);
            this.emptySpaceItem3.MinSize = new Size(1, 1);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(483, 1);
            this.emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // groupAdvanced
            // 
            this.groupAdvanced.CustomizationFormText = "groupAdvanced";
            this.groupAdvanced.Location = new Point(0, 255);
            this.groupAdvanced.Name = "groupAdvanced";
            this.groupAdvanced.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            this.groupAdvanced.OptionsItemText.TextToControlDistance = 5;
            this.groupAdvanced.Size = new Size(400, 76);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(320, 28);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // AccessRightsEditView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessRightsEditView";
            this.ParentHeight = 405;
            this.ParentWidth = 500;
            this.Size = new Size(500, 405);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.timeEditExpiryTime.Properties)).EndInit();
            ((ISupportInitialize)(this.timeEditActivationTime.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEditExpiryTime.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEditExpiryTime.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEditActivationTime.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEditActivationTime.Properties)).EndInit();
            ((ISupportInitialize)(this.checkIncludeAuthorizationForAllRules.Properties)).EndInit();
            ((ISupportInitialize)(this.lueFunctionGroup.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbTargets.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((ISupportInitialize)(this.lueFunction.Properties)).EndInit();
            ((ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((ISupportInitialize)(this.checkIncludeAuthorizationForAllFunctionParameters.Properties)).EndInit();
            ((ISupportInitialize)(this.checkIncludesAuthorisationForAllLoginPoints.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((ISupportInitialize)(this.chkEnable.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.groupGeneral)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.itemName)).EndInit();
            ((ISupportInitialize)(this.itemDescription)).EndInit();
            ((ISupportInitialize)(this.itemEnable)).EndInit();
            ((ISupportInitialize)(this.itemType)).EndInit();
            ((ISupportInitialize)(this.itemActivationTime)).EndInit();
            ((ISupportInitialize)(this.itemExpiryTime)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.groupAdvancedSettings)).EndInit();
            ((ISupportInitialize)(this.itemIncludeAuthorizationForAllAccessPoints)).EndInit();
            ((ISupportInitialize)(this.itemIncludeAuthorizationForAllFunctionParameters)).EndInit();
            ((ISupportInitialize)(this.itemIncludeAuthorizationForAllRules)).EndInit();
            ((ISupportInitialize)(this.groupFunction)).EndInit();
            ((ISupportInitialize)(this.itemFunction)).EndInit();
            ((ISupportInitialize)(this.itemTarget)).EndInit();
            ((ISupportInitialize)(this.itemFunctionGroup)).EndInit();
            ((ISupportInitialize)(this.itemButtonToolTipFunction)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((ISupportInitialize)(this.groupAdvanced)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
