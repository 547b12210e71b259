/*
 * Provides a DevExpress form for entering one access-rights record and passes user actions to a
 * presenter. The presenter fills the type, target, function and function-group lists, and can
 * preload an entity through SetDefaultValues. It reads the user's input back through the read-only
 * properties. Changes in the combo boxes, lookups and the all-rules check box are forwarded to
 * EventsHandler, so the presenter can react and refill dependent lists. Each date and time pair is
 * split across two editors, and a time editor is enabled only while its date editor holds a value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Implements IAccessRightsAddView on top of AddView. The base class supplies the OK and Cancel
    /// buttons, the error label, the error provider and the event-handler slot.
    /// </summary>
    public class AccessRightsAddView : AddView, IAccessRightsAddView
    {
        /// <summary>
        /// Designer container for non-visual components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;

        private MemoEdit txtDescription;
        private CheckEdit chkEnable;
        private LayoutControlItem itemEnable;
        private LayoutControlItem itemDescription;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private LayoutControlGroup groupGeneral;
        private LookUpEdit lueFunction;
        private ImageComboBoxEdit cmbType;
        private LayoutControlItem itemType;
        private LayoutControlItem itemFunction;
        private ImageComboBoxEdit cmbTarget;
        private LookUpEdit lueFunctionGroup;
        private LayoutControlGroup groupFunction;
        private LayoutControlItem itemTarget;
        private LayoutControlItem itemFunctionGroup;
        private CheckEdit checkIncludesAuthorisationForAllLoginPoints;
        private CheckEdit checkIncludeAuthorizationForAllFunctionParameters;
        private LayoutControlGroup groupAdvanced;
        private LayoutControlItem itemIncludeAuthorizationForAllAccessPoints;
        private LayoutControlItem itemIncludeAuthorizationForAllFunctionParameters;
        private CheckEdit checkIncludeAuthorizationForAllRules;
        private LayoutControlItem itemIncludeAuthorizationForAllRules;
        private DateEdit dateEditActivationTime;
        private LayoutControlItem itemActivationTime;
        private DateEdit dateEditExpiryTime;
        private LayoutControlItem itemExpiryTime;
        /// <summary>
        /// The time editors start disabled in InitializeComponent and are switched on only by the
        /// matching date editor's change handler.
        /// </summary>
        private TimeEdit timeEditExpiryTime;
        private TimeEdit timeEditActivationTime;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// InitializeComponent must run first, because Buttons[1] of the function-group lookup
        /// exists only after the designer adds its Combo and Glyph buttons.
        /// </summary>
        public AccessRightsAddView()
        {
            InitializeComponent();

            // Buttons[1] is the glyph button, and it is also the button that
            // FillFunctionsListForGroup attaches its tooltip to.
            lueFunctionGroup.Properties.Buttons[1].ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommonImage(Dratara.Application.Services.Images.CommonSystemImages.Info);
            lueFunctionGroup.Properties.Buttons[1].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // These handlers are wired here instead of in the designer. They keep each time
            // editor's Enabled state tied to whether its date editor has a value, including when
            // code assigns the date.
            dateEditActivationTime.EditValueChanged += DateEditActivationTimeEditValueChanged;
            dateEditExpiryTime.EditValueChanged += DateEditExpiryTimeEditValueChanged;
        }

        /// <summary>
        /// A null date disables the time editor, and any non-null date enables it.
        /// </summary>
        private void DateEditActivationTimeEditValueChanged(object sender, EventArgs e) => SetActivationTimeState(dateEditActivationTime.EditValue != null);

        private void DateEditExpiryTimeEditValueChanged(object sender, EventArgs e) => SetExpiryTimeState(dateEditExpiryTime.EditValue != null);

        /// <summary>
        /// Public so the presenter can also set the state directly, for example after loading
        /// values.
        /// </summary>
        public void SetActivationTimeState(bool enabled) => timeEditActivationTime.Enabled = enabled;

        public void SetExpiryTimeState(bool enabled) => timeEditExpiryTime.Enabled = enabled;

        /// <summary>
        /// Runs the base load first, then applies the layout-group state handling to
        /// layoutControl2, which holds every editor of this view.
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            this.MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        #region Events Implementation

        /// <summary>
        /// Notifies the target change first, then one dependent change. When Target reads 0 the
        /// function is reported as changed; any other value reports the function group. The
        /// presenter therefore sees both events in that order.
        /// </summary>
        private void CmbTargetSelectedIndexChanged(object sender, EventArgs e)
        {
            OnTargetChanged();
            if (Target == 0)
                OnFunctionChanged();
            else OnFunctionGroupChanged();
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
        /// Fires only for the all-rules check box; the other two advanced check boxes have no
        /// change handler.
        /// </summary>
        private void CheckAuthorizationForAllRulesCheckedChanged(object sender, EventArgs e)
        {
            OnIncludeAllAuthorizationsSelected();
        }
        #endregion

        #region BaseView

        /// <summary>
        /// Set command is active or not.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Commands whose CommandCode is 1 are not passed to the base, so this view keeps
            // whatever state that command already has; all other commands are handled normally.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Clear Access Rights controls
        /// </summary>
        public override void ClearControls()
        {
            // Setting each date editor to null raises its change handler when it held a value,
            // which disables the matching time editor.
            txtName.Text = string.Empty;
            chkEnable.Checked = false;
            cmbType.EditValue = null;
            cmbTarget.EditValue = null;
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
        /// Assign error control tag property according to provided error.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these four editors are given to ShowErrors, so errors for any other field are
            // not attached to a control by this call.
            this.ShowErrors(validationResult, txtName, txtDescription, dateEditActivationTime, dateEditExpiryTime);
        }
        #endregion

        #region IAccessRightsAddView Implementation

        /// <summary>
        /// Typed wrapper over the base handler. The getter casts, so a handler of another type
        /// throws InvalidCastException on read, while a null handler reads as null and the
        /// forwarding methods then do nothing.
        /// </summary>
        public IAccessRightsAddViewEvents EventsHandler
        {
            get
            {
                return (IAccessRightsAddViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Set specified values to controls
        /// </summary>
        /// <param name="accessRights">entity with selected values</param>
        public void SetDefaultValues(AccessRights accessRights)
        {
            // Copies the entity into the editors. Dates are assigned before times, so the date
            // change handlers enable or disable the time editors first.
            txtName.Text = accessRights.Name;
            chkEnable.Checked = accessRights.Enable;
            cmbType.EditValue = accessRights.Type;
            cmbTarget.EditValue = accessRights.Target;

            // Only the date part goes to the date editor; a null ActivationTime or ExpiryTime
            // leaves the date editor empty.
            dateEditActivationTime.EditValue = accessRights.ActivationTime?.Date;
            dateEditExpiryTime.EditValue = accessRights.ExpiryTime?.Date;

            // The time part is rebuilt as a DateTime from the ticks of TimeOfDay, so 14:30 becomes
            // 14:30 on DateTime.MinValue's day. A null source gives 0 ticks, which is midnight.
            timeEditActivationTime.EditValue = new DateTime(accessRights.ActivationTime?.TimeOfDay.Ticks ?? 0);
            timeEditExpiryTime.EditValue = new DateTime(accessRights.ExpiryTime?.TimeOfDay.Ticks ?? 0);

            // The function and group lookups are assigned only when the entity has a value, so a
            // null code or ID leaves the current selection in place rather than clearing it.
            if (accessRights.FunctionCode.HasValue)
                lueFunction.EditValue = accessRights.FunctionCode.Value;

            if (accessRights.FunctionGroupID.HasValue)
                lueFunctionGroup.EditValue = accessRights.FunctionGroupID.Value;

            txtDescription.Text = accessRights.Description;
            checkIncludesAuthorisationForAllLoginPoints.Checked = accessRights.IncludeAuthorizationForAllAccessPoints;
            checkIncludeAuthorizationForAllFunctionParameters.Checked = accessRights.IncludeAuthorizationForAllFunctionParameters;
            checkIncludeAuthorizationForAllRules.Checked = accessRights.IncludeAllAuthorizations;
        }

        /// <summary>
        /// Fill rights types
        /// </summary>
        /// <param name="rightsTypes">list with rights types</param>
        public void FillTypes(IList<ListItem> rightsTypes)
        {
            // After Clear, the items are rebuilt with int values. Selecting index 0 then changes
            // the index and raises CmbTypeSelectedIndexChanged, so filling the list also notifies
            // the presenter of a type change.
            cmbType.Properties.Items.Clear();
            cmbType.AddItemsFromListItems(rightsTypes, typeof(int));
            cmbType.SelectedIndex = 0;
        }

        /// <summary>
        /// Fill rights targets
        /// </summary>
        /// <param name="targets">list with rights targets</param>
        public void FillTargets(IList<ListItem> targets)
        {
            // Target values are created as byte. Selecting index 0 raises
            // CmbTargetSelectedIndexChanged, which in turn reports a function or function-group
            // change.
            cmbTarget.Properties.Items.Clear();
            cmbTarget.AddItemsFromListItems(targets, typeof(byte));
            cmbTarget.SelectedIndex = 0;
        }

        /// <summary>
        /// Fill functions
        /// </summary>
        /// <param name="functions">list with functions</param>
        public void FillFunctions(IList<Function> functions)
        {
            // Keeps the current function when its code still appears in the new list, and only
            // swaps the data source. Otherwise it selects the first function. For example, current
            // code 5 with new codes {3, 5} keeps 5; with {3, 7} it selects 3. With an empty list
            // the data source is replaced and EditValue is left untouched.
            var currentFunctionCode = lueFunction.EditValue.AsNullableIntValue();
            if (currentFunctionCode.HasValue && functions.Any(function => function.Code == currentFunctionCode))
            {
                lueFunction.Properties.DataSource = functions;
                return;
            }

            lueFunction.Properties.DataSource = functions;
            if (functions.Any())
                lueFunction.EditValue = functions.First().Code;
        }

        /// <summary>
        /// Fill function groups
        /// </summary>
        /// <param name="functionGroups">list with function groups</param>
        public void FillFunctionGroups(IList<FunctionGroup> functionGroups)
        {
            // Same rule as FillFunctions, keyed on ID: an ID still present is kept, and otherwise
            // the first group's ID is selected when the list is not empty.
            var currentFunctionGroupId = lueFunctionGroup.EditValue.AsNullableIntValue();
            if (currentFunctionGroupId.HasValue && functionGroups.Any(functionGroup => functionGroup.ID == currentFunctionGroupId))
            {
                lueFunctionGroup.Properties.DataSource = functionGroups;
                return;
            }

            lueFunctionGroup.Properties.DataSource = functionGroups;
            if (functionGroups.Any())
                lueFunctionGroup.EditValue = functionGroups.First().ID;
        }

        /// <summary>
        /// Fill function list for specified function group
        /// </summary>
        /// <param name="title">function group name</param>
        /// <param name="functions">list with appropriate function names</param>
        public void FillFunctionsListForGroup(string title, IEnumerable<string> functions)
        {
            // A new SuperToolTip replaces the old one on each call, so items never accumulate
            // across groups. HTML text is enabled, so the title and function names are read as
            // markup.
            lueFunctionGroup.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip { AllowHtmlText = DevExpress.Utils.DefaultBoolean.True };
            lueFunctionGroup.Properties.Buttons[1].SuperTip.Items.AddTitle(title);
            // Adds one tooltip line per function name after the title, in the order the sequence
            // yields them.
            functions.ToList().ForEach(x => lueFunctionGroup.Properties.Buttons[1].SuperTip.Items.Add(x));
        }

        /// <summary>
        /// Get rights name from view controls
        /// </summary>
        public string RightsName => txtName.Text;

        /// <summary>
        /// Get info about activity rights
        /// </summary>
        public bool Enable => chkEnable.Checked;

        /// <summary>
        /// Get rights type
        /// </summary>
        public byte Type => cmbType.EditValue.AsByteValue();

        /// <summary>
        /// Get rights target
        /// </summary>
        public byte Target => cmbTarget.EditValue.AsByteValue();

        /// <summary>
        /// Get function group
        /// </summary>
        public int? FunctionGroupID => lueFunctionGroup.EditValue.AsNullableIntValue();

        /// <summary>
        /// Get include all authorization flag
        /// </summary>
        public bool IncludeAuthorizationForAllRules => checkIncludeAuthorizationForAllRules.Checked;
        /// <summary>
        /// Get add all access points for authorization flag
        /// </summary>
        public bool IncludeAuthorizationForAllAccessPoints => checkIncludesAuthorisationForAllLoginPoints.Checked;
        /// <summary>
        /// Get add all function parameters to authorisation flag
        /// </summary>
        public bool IncludeAuthorizationForAllFunctionParameters => checkIncludeAuthorizationForAllFunctionParameters.Checked;
        /// <summary>
        /// Get activation time value
        /// </summary>
        public DateTime? ActivationTime => dateEditActivationTime.EditValue.AsDateTimeValue().MargeDateAndTime(timeEditActivationTime.EditValue.AsDateTimeValue());

        /// <summary>
        /// Get expiry time value
        /// </summary>
        public DateTime? ExpiryTime => dateEditExpiryTime.EditValue.AsDateTimeValue().MargeDateAndTime(timeEditExpiryTime.EditValue.AsDateTimeValue());

        /// <summary>
        /// Get function  code
        /// </summary>
        public int? FunctionCode => lueFunction.EditValue.AsNullableIntValue();

        /// <summary>
        /// Get access rights description
        /// </summary>
        public string Description => txtDescription.Text;

        /// <summary>
        /// Checks Include Authorisation For All Login Points control
        /// </summary>
        /// <param name="active"></param>
        public void ActiveIncludeAuthorizationForAllAccessPoints(bool active) => checkIncludesAuthorisationForAllLoginPoints.Checked = active;

        /// <summary>
        /// Checks Include Authorisation For All Function Parameters control
        /// </summary>
        /// <param name="active"></param>
        public void ActiveIncludeAuthorizationForAllFunctionParameters(bool active) => checkIncludeAuthorizationForAllFunctionParameters.Checked = active;

        /// <summary>
        /// Test command raises on test button
        /// </summary>
        public void OnTestCommand()
        {
            // Each On* method below only forwards to the presenter, and does nothing while no
            // handler is set.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Sets flag that type control value was changed
        /// </summary>
        public void OnTypeChanged()
        {
            EventsHandler?.OnTypeChanged();
        }

        /// <summary>
        /// Sets flag that target control value was changed
        /// </summary>
        public void OnTargetChanged()
        {
            EventsHandler?.OnTargetChanged();
        }

        /// <summary>
        /// Sets flag that function control value was changed
        /// </summary>
        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        /// <summary>
        /// Sets flag that function group control value was changed
        /// </summary>
        public void OnFunctionGroupChanged()
        {
            EventsHandler?.OnFunctionGroupChanged();
        }

        /// <summary>
        /// Sets flag that include all authorizations control check state was changed
        /// </summary>
        public void OnIncludeAllAuthorizationsSelected()
        {
            EventsHandler?.OnIncludeAllAuthorizationsSelected();
        }

        #endregion

        #region IAccessRightsAddViewLocalizableElements Implementation

        /// <summary>
        /// Set name label text
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }

        /// <summary>
        /// Set enable label text
        /// </summary>
        public string LabelEnable { set => itemEnable.Text = itemEnable.CustomizationFormText = value; }

        /// <summary>
        /// Set type label text
        /// </summary>
        public string LabelType { set => itemType.Text = itemType.CustomizationFormText = value; }

        /// <summary>
        /// Set target label text
        /// </summary>
        public string LabelTarget { set => itemTarget.Text = itemTarget.CustomizationFormText = value; }

        /// <summary>
        /// Set function label text
        /// </summary>
        public string LabelFunction { set => itemFunction.Text = itemFunction.CustomizationFormText = value; }

        /// <summary>
        /// Set function group label text
        /// </summary>
        public string LabelFunctionGroup { set => itemFunctionGroup.Text = itemFunctionGroup.CustomizationFormText = value; }

        /// <summary>
        /// Set description label text
        /// </summary>
        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }

        /// <summary>
        /// Set include all authorization label text
        /// </summary>
        public string LabelIncludeAuthorizationForAllRules { set => itemIncludeAuthorizationForAllRules.Text = itemIncludeAuthorizationForAllRules.CustomizationFormText = value; }

        /// <summary>
        /// Set include authorization for all access points label text
        /// </summary>
        public string LabelIncludeAuthorizationForAllAccessPoints { set => itemIncludeAuthorizationForAllAccessPoints.Text = value; }

        /// <summary>
        /// Set include authorization for all function parameters label text
        /// </summary>
        public string LabelIncludeAuthorizationForAllFunctionParameters { set => itemIncludeAuthorizationForAllFunctionParameters.Text = value; }

        public string LabelActivationTime { set => itemActivationTime.Text = value; }

        public string LabelExpiryTime { set => itemExpiryTime.Text = value; }

        /// <summary>
        /// Text shown in the date editor while it has no value.
        /// </summary>
        public string LabelActivationTimeNullText { set => dateEditActivationTime.Properties.NullText = value; }

        public string LabelExpiryTimeNullText { set => dateEditExpiryTime.Properties.NullText = value; }

        /// <summary>
        /// Set general group label text
        /// </summary>
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }

        /// <summary>
        /// Set function group label text
        /// </summary>
        public string GroupFunctionText { set => groupFunction.Text = groupFunction.CustomizationFormText = value; }

        /// <summary>
        /// Set advanced group label text
        /// </summary>
        public string GroupAdvancedText { set => groupAdvanced.Text = value; }

        #endregion

        /// <summary>
        /// Releases the designer container when disposing, then lets the base release its own
        /// resources.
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
        /// Designer-built layout. It sets up three groups and a spacer under layoutControl2's root.
        /// The function lookup has Code as its value member and the group lookup has ID. The
        /// function-group item starts hidden, the Advanced group starts collapsed, both time
        /// editors start disabled, the date editors have minimum and maximum bounds, and editors
        /// carry Tag names that match their fields.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRightsAddView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.timeEditExpiryTime = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditActivationTime = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditExpiryTime = new DevExpress.XtraEditors.DateEdit();
            this.dateEditActivationTime = new DevExpress.XtraEditors.DateEdit();
            this.checkIncludeAuthorizationForAllRules = new DevExpress.XtraEditors.CheckEdit();
            this.cmbTarget = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueFunctionGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lueFunction = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.checkIncludesAuthorisationForAllLoginPoints = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnable = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeAuthorizationForAllFunctionParameters = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemActivationTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemExpiryTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdvanced = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemIncludeAuthorizationForAllFunctionParameters = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIncludeAuthorizationForAllAccessPoints = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIncludeAuthorizationForAllRules = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupFunction = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFunction = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTarget = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExpiryTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditActivationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeAuthorizationForAllRules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTarget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludesAuthorisationForAllLoginPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeAuthorizationForAllFunctionParameters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeAuthorizationForAllFunctionParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeAuthorizationForAllAccessPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeAuthorizationForAllRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(322, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(412, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 352);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(320, 28);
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
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.timeEditExpiryTime);
            this.layoutControl2.Controls.Add(this.timeEditActivationTime);
            this.layoutControl2.Controls.Add(this.dateEditExpiryTime);
            this.layoutControl2.Controls.Add(this.dateEditActivationTime);
            this.layoutControl2.Controls.Add(this.checkIncludeAuthorizationForAllRules);
            this.layoutControl2.Controls.Add(this.cmbTarget);
            this.layoutControl2.Controls.Add(this.lueFunctionGroup);
            this.layoutControl2.Controls.Add(this.lueFunction);
            this.layoutControl2.Controls.Add(this.cmbType);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.checkIncludesAuthorisationForAllLoginPoints);
            this.layoutControl2.Controls.Add(this.chkEnable);
            this.layoutControl2.Controls.Add(this.checkIncludeAuthorizationForAllFunctionParameters);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 332);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // timeEditExpiryTime
            // 
            this.controlIdExtender.SetControlId(this.timeEditExpiryTime, null);
            this.timeEditExpiryTime.EditValue = new System.DateTime(2018, 2, 26, 0, 0, 0, 0);
            this.timeEditExpiryTime.Enabled = false;
            this.timeEditExpiryTime.Location = new System.Drawing.Point(377, 138);
            this.timeEditExpiryTime.Name = "timeEditExpiryTime";
            this.timeEditExpiryTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditExpiryTime.Properties.MaskSettings.Set("mask", "t");
            this.timeEditExpiryTime.Properties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.timeEditExpiryTime.Properties.TouchUIMinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.timeEditExpiryTime.Size = new System.Drawing.Size(99, 20);
            this.timeEditExpiryTime.StyleController = this.layoutControl2;
            this.timeEditExpiryTime.TabIndex = 15;
            // 
            // timeEditActivationTime
            // 
            this.controlIdExtender.SetControlId(this.timeEditActivationTime, null);
            this.timeEditActivationTime.EditValue = new System.DateTime(2018, 2, 26, 0, 0, 0, 0);
            this.timeEditActivationTime.Enabled = false;
            this.timeEditActivationTime.Location = new System.Drawing.Point(377, 110);
            this.timeEditActivationTime.Name = "timeEditActivationTime";
            this.timeEditActivationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditActivationTime.Properties.MaskSettings.Set("mask", "t");
            this.timeEditActivationTime.Properties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.timeEditActivationTime.Properties.TouchUIMinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.timeEditActivationTime.Size = new System.Drawing.Size(99, 20);
            this.timeEditActivationTime.StyleController = this.layoutControl2;
            this.timeEditActivationTime.TabIndex = 14;
            // 
            // dateEditExpiryTime
            // 
            this.controlIdExtender.SetControlId(this.dateEditExpiryTime, null);
            this.dateEditExpiryTime.EditValue = null;
            this.dateEditExpiryTime.Location = new System.Drawing.Point(109, 138);
            this.dateEditExpiryTime.Name = "dateEditExpiryTime";
            this.dateEditExpiryTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditExpiryTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditExpiryTime.Properties.CalendarTimeProperties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateEditExpiryTime.Properties.CalendarTimeProperties.TouchUIMinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditExpiryTime.Properties.MaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateEditExpiryTime.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditExpiryTime.Properties.Tag = "ExpiryTime";
            this.dateEditExpiryTime.Size = new System.Drawing.Size(260, 20);
            this.dateEditExpiryTime.StyleController = this.layoutControl2;
            this.dateEditExpiryTime.TabIndex = 13;
            this.dateEditExpiryTime.Tag = "ExpiryTime";
            // 
            // dateEditActivationTime
            // 
            this.controlIdExtender.SetControlId(this.dateEditActivationTime, null);
            this.dateEditActivationTime.EditValue = null;
            this.dateEditActivationTime.Location = new System.Drawing.Point(109, 110);
            this.dateEditActivationTime.Name = "dateEditActivationTime";
            this.dateEditActivationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditActivationTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditActivationTime.Properties.CalendarTimeProperties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateEditActivationTime.Properties.CalendarTimeProperties.TouchUIMinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditActivationTime.Properties.MaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateEditActivationTime.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditActivationTime.Properties.Tag = "ActivationTime";
            this.dateEditActivationTime.Size = new System.Drawing.Size(260, 20);
            this.dateEditActivationTime.StyleController = this.layoutControl2;
            this.dateEditActivationTime.TabIndex = 12;
            this.dateEditActivationTime.Tag = "ActivationTime";
            // 
            // checkIncludeAuthorizationForAllRules
            // 
            this.checkIncludeAuthorizationForAllRules.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludeAuthorizationForAllRules, "IncludeAllAuthorizations");
            this.checkIncludeAuthorizationForAllRules.Location = new System.Drawing.Point(258, 326);
            this.checkIncludeAuthorizationForAllRules.Name = "checkIncludeAuthorizationForAllRules";
            this.checkIncludeAuthorizationForAllRules.Properties.Caption = "";
            this.checkIncludeAuthorizationForAllRules.Size = new System.Drawing.Size(215, 18);
            this.checkIncludeAuthorizationForAllRules.StyleController = this.layoutControl2;
            this.checkIncludeAuthorizationForAllRules.TabIndex = 11;
            this.checkIncludeAuthorizationForAllRules.Tag = "IncludeAllAuthorizations";
            this.checkIncludeAuthorizationForAllRules.CheckedChanged += new System.EventHandler(this.CheckAuthorizationForAllRulesCheckedChanged);
            // 
            // cmbTarget
            // 
            this.controlIdExtender.SetControlId(this.cmbTarget, null);
            this.cmbTarget.Location = new System.Drawing.Point(109, 263);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTarget.Size = new System.Drawing.Size(367, 20);
            this.cmbTarget.StyleController = this.layoutControl2;
            this.cmbTarget.TabIndex = 10;
            this.cmbTarget.SelectedIndexChanged += new System.EventHandler(this.CmbTargetSelectedIndexChanged);
            // 
            // lueFunctionGroup
            // 
            this.controlIdExtender.SetControlId(this.lueFunctionGroup, "FunctionGroup");
            this.lueFunctionGroup.Location = new System.Drawing.Point(348, 291);
            this.lueFunctionGroup.Name = "lueFunctionGroup";
            editorButtonImageOptions1.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.question2_16x16;
            this.lueFunctionGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueFunctionGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name")});
            this.lueFunctionGroup.Properties.DisplayMember = "DisplayName";
            this.lueFunctionGroup.Properties.NullText = "";
            this.lueFunctionGroup.Properties.ShowHeader = false;
            this.lueFunctionGroup.Properties.ValueMember = "ID";
            this.lueFunctionGroup.Size = new System.Drawing.Size(128, 24);
            this.lueFunctionGroup.StyleController = this.layoutControl2;
            this.lueFunctionGroup.TabIndex = 9;
            this.lueFunctionGroup.Tag = "FunctionGroup";
            this.lueFunctionGroup.EditValueChanged += new System.EventHandler(this.LueFunctionGroupEditValueChanged);
            // 
            // lueFunction
            // 
            this.controlIdExtender.SetControlId(this.lueFunction, "Function");
            this.lueFunction.Location = new System.Drawing.Point(109, 291);
            this.lueFunction.Name = "lueFunction";
            this.lueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueFunction.Properties.DisplayMember = "CodeAndName";
            this.lueFunction.Properties.NullText = "";
            this.lueFunction.Properties.ShowHeader = false;
            this.lueFunction.Properties.ValueMember = "Code";
            this.lueFunction.Size = new System.Drawing.Size(129, 20);
            this.lueFunction.StyleController = this.layoutControl2;
            this.lueFunction.TabIndex = 8;
            this.lueFunction.Tag = "Function";
            this.lueFunction.EditValueChanged += new System.EventHandler(this.LueFunctionEditValueChanged);
            // 
            // cmbType
            // 
            this.controlIdExtender.SetControlId(this.cmbType, null);
            this.cmbType.Location = new System.Drawing.Point(109, 82);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Size = new System.Drawing.Size(367, 20);
            this.cmbType.StyleController = this.layoutControl2;
            this.cmbType.TabIndex = 7;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.CmbTypeSelectedIndexChanged);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(109, 54);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(367, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 6;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(109, 166);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(367, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // checkIncludesAuthorisationForAllLoginPoints
            // 
            this.checkIncludesAuthorisationForAllLoginPoints.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludesAuthorisationForAllLoginPoints, "IncludeAuthorizationForAllAccessPoints");
            this.checkIncludesAuthorisationForAllLoginPoints.Location = new System.Drawing.Point(258, 352);
            this.checkIncludesAuthorisationForAllLoginPoints.Name = "checkIncludesAuthorisationForAllLoginPoints";
            this.checkIncludesAuthorisationForAllLoginPoints.Properties.Caption = "";
            this.checkIncludesAuthorisationForAllLoginPoints.Size = new System.Drawing.Size(215, 18);
            this.checkIncludesAuthorisationForAllLoginPoints.StyleController = this.layoutControl2;
            this.checkIncludesAuthorisationForAllLoginPoints.TabIndex = 7;
            this.checkIncludesAuthorisationForAllLoginPoints.Tag = "IncludeAuthorizationForAllAccessPoints";
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkEnable, null);
            this.chkEnable.Location = new System.Drawing.Point(109, 28);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Properties.Caption = "";
            this.chkEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkEnable.Size = new System.Drawing.Size(18, 18);
            this.chkEnable.StyleController = this.layoutControl2;
            this.chkEnable.TabIndex = 4;
            // 
            // checkIncludeAuthorizationForAllFunctionParameters
            // 
            this.checkIncludeAuthorizationForAllFunctionParameters.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludeAuthorizationForAllFunctionParameters, "IncludeAuthorizationForAllFunctionParameters");
            this.checkIncludeAuthorizationForAllFunctionParameters.Location = new System.Drawing.Point(258, 378);
            this.checkIncludeAuthorizationForAllFunctionParameters.Name = "checkIncludeAuthorizationForAllFunctionParameters";
            this.checkIncludeAuthorizationForAllFunctionParameters.Properties.Caption = "";
            this.checkIncludeAuthorizationForAllFunctionParameters.Size = new System.Drawing.Size(215, 18);
            this.checkIncludeAuthorizationForAllFunctionParameters.StyleController = this.layoutControl2;
            this.checkIncludeAuthorizationForAllFunctionParameters.TabIndex = 6;
            this.checkIncludeAuthorizationForAllFunctionParameters.Tag = "IncludeAuthorizationForAllFunctionParameters";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdvanced,
            this.groupFunction,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(483, 353);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemEnable,
            this.itemType,
            this.itemDescription,
            this.itemActivationTime,
            this.itemExpiryTime,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(483, 235);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 26);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(477, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemEnable
            // 
            this.itemEnable.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemEnable.AppearanceItemCaption.Options.UseFont = true;
            this.itemEnable.Control = this.chkEnable;
            this.itemEnable.CustomizationFormText = "Enable:";
            this.itemEnable.Location = new System.Drawing.Point(0, 0);
            this.itemEnable.Name = "itemEnable";
            this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnable.Size = new System.Drawing.Size(477, 26);
            this.itemEnable.Text = "Enable:";
            this.itemEnable.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemType
            // 
            this.itemType.Control = this.cmbType;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(0, 54);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(477, 28);
            this.itemType.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "layoutControlItem2";
            this.itemDescription.Location = new System.Drawing.Point(0, 138);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(120, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(477, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemActivationTime
            // 
            this.itemActivationTime.Control = this.dateEditActivationTime;
            this.itemActivationTime.CustomizationFormText = "itemActivationTime";
            this.itemActivationTime.Location = new System.Drawing.Point(0, 82);
            this.itemActivationTime.Name = "itemActivationTime";
            this.itemActivationTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivationTime.Size = new System.Drawing.Size(370, 28);
            this.itemActivationTime.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemExpiryTime
            // 
            this.itemExpiryTime.Control = this.dateEditExpiryTime;
            this.itemExpiryTime.CustomizationFormText = "itemExpiryTime";
            this.itemExpiryTime.Location = new System.Drawing.Point(0, 110);
            this.itemExpiryTime.Name = "itemExpiryTime";
            this.itemExpiryTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExpiryTime.Size = new System.Drawing.Size(370, 28);
            this.itemExpiryTime.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeEditActivationTime;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(370, 82);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(107, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.timeEditExpiryTime;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(370, 110);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(107, 28);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // groupAdvanced
            // 
            this.groupAdvanced.CustomizationFormText = "groupAdvanced";
            this.groupAdvanced.ExpandButtonVisible = true;
            this.groupAdvanced.Expanded = false;
            this.groupAdvanced.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupAdvanced.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemIncludeAuthorizationForAllFunctionParameters,
            this.itemIncludeAuthorizationForAllAccessPoints,
            this.itemIncludeAuthorizationForAllRules});
            this.groupAdvanced.Location = new System.Drawing.Point(0, 322);
            this.groupAdvanced.Name = "groupAdvanced";
            this.groupAdvanced.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAdvanced.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdvanced.Size = new System.Drawing.Size(483, 30);
            // 
            // itemIncludeAuthorizationForAllFunctionParameters
            // 
            this.itemIncludeAuthorizationForAllFunctionParameters.Control = this.checkIncludeAuthorizationForAllFunctionParameters;
            this.itemIncludeAuthorizationForAllFunctionParameters.CustomizationFormText = "itemIncludeAuthorizationForAllFunctionParameters";
            this.itemIncludeAuthorizationForAllFunctionParameters.Location = new System.Drawing.Point(0, 52);
            this.itemIncludeAuthorizationForAllFunctionParameters.Name = "itemIncludeAuthorizationForAllFunctionParameters";
            this.itemIncludeAuthorizationForAllFunctionParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncludeAuthorizationForAllFunctionParameters.Size = new System.Drawing.Size(477, 26);
            this.itemIncludeAuthorizationForAllFunctionParameters.TextSize = new System.Drawing.Size(242, 13);
            // 
            // itemIncludeAuthorizationForAllAccessPoints
            // 
            this.itemIncludeAuthorizationForAllAccessPoints.Control = this.checkIncludesAuthorisationForAllLoginPoints;
            this.itemIncludeAuthorizationForAllAccessPoints.CustomizationFormText = "itemIncludeAuthorizationForAllAccessPoints";
            this.itemIncludeAuthorizationForAllAccessPoints.Location = new System.Drawing.Point(0, 26);
            this.itemIncludeAuthorizationForAllAccessPoints.Name = "itemIncludeAuthorizationForAllAccessPoints";
            this.itemIncludeAuthorizationForAllAccessPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncludeAuthorizationForAllAccessPoints.Size = new System.Drawing.Size(477, 26);
            this.itemIncludeAuthorizationForAllAccessPoints.TextSize = new System.Drawing.Size(242, 13);
            // 
            // itemIncludeAuthorizationForAllRules
            // 
            this.itemIncludeAuthorizationForAllRules.Control = this.checkIncludeAuthorizationForAllRules;
            this.itemIncludeAuthorizationForAllRules.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemIncludeAuthorizationForAllRules.CustomizationFormText = "itemIncludeAuthorizationForAllRules";
            this.itemIncludeAuthorizationForAllRules.Location = new System.Drawing.Point(0, 0);
            this.itemIncludeAuthorizationForAllRules.Name = "itemIncludeAuthorizationForAllRules";
            this.itemIncludeAuthorizationForAllRules.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncludeAuthorizationForAllRules.Size = new System.Drawing.Size(477, 26);
            this.itemIncludeAuthorizationForAllRules.TextSize = new System.Drawing.Size(242, 13);
            // 
            // groupFunction
            // 
            this.groupFunction.CustomizationFormText = "groupFunction";
            this.groupFunction.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFunction,
            this.itemTarget,
            this.itemFunctionGroup});
            this.groupFunction.Location = new System.Drawing.Point(0, 235);
            this.groupFunction.Name = "groupFunction";
            this.groupFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupFunction.Size = new System.Drawing.Size(483, 87);
            // 
            // itemFunction
            // 
            this.itemFunction.Control = this.lueFunction;
            this.itemFunction.CustomizationFormText = "itemFunction";
            this.itemFunction.Location = new System.Drawing.Point(0, 28);
            this.itemFunction.Name = "itemFunction";
            this.itemFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunction.Size = new System.Drawing.Size(239, 32);
            this.itemFunction.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemTarget
            // 
            this.itemTarget.Control = this.cmbTarget;
            this.itemTarget.CustomizationFormText = "itemTarget";
            this.itemTarget.Location = new System.Drawing.Point(0, 0);
            this.itemTarget.Name = "itemTarget";
            this.itemTarget.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTarget.Size = new System.Drawing.Size(477, 28);
            this.itemTarget.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemFunctionGroup
            // 
            this.itemFunctionGroup.Control = this.lueFunctionGroup;
            this.itemFunctionGroup.CustomizationFormText = "itemFunctionGroup";
            this.itemFunctionGroup.Location = new System.Drawing.Point(239, 28);
            this.itemFunctionGroup.Name = "itemFunctionGroup";
            this.itemFunctionGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionGroup.Size = new System.Drawing.Size(238, 32);
            this.itemFunctionGroup.TextSize = new System.Drawing.Size(90, 13);
            this.itemFunctionGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 352);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(483, 1);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessRightsAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessRightsAddView";
            this.ParentHeight = 380;
            this.ParentWidth = 500;
            this.Size = new System.Drawing.Size(500, 380);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExpiryTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditActivationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeAuthorizationForAllRules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTarget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludesAuthorisationForAllLoginPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeAuthorizationForAllFunctionParameters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeAuthorizationForAllFunctionParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeAuthorizationForAllAccessPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeAuthorizationForAllRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
