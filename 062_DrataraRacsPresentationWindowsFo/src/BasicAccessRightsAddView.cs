/*
 * A form for adding access rights that collects a name, an enabled flag, a function group, an
 * optional activation and expiry date with a time of day, a description, and a grid of rules tied
 * to schedules. A presenter, reached through EventsHandler, fills the lists and defaults through
 * the Fill and SetDefaultValues methods and reads the user's input back through the read-only
 * properties. User actions are forwarded to that presenter through the On... wrappers: a new
 * function group selection, or a schedule-picker button click in the grid. Choosing or clearing a
 * date enables or disables the matching time editor. The label setters at the end push localized
 * captions into the layout items and the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class BasicAccessRightsAddView: AddView, IBasicAccessRightsAddView {

        public BasicAccessRightsAddView() {
            InitializeComponent();

            // Buttons[1] is the glyph button the designer adds after the combo button. Its
            // designer bitmap is replaced here by a 16x16 system SVG, and
            // FillFunctionsListForGroup later attaches its tooltip.
            lueFunctionGroup.Properties.Buttons[1].ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommonImage(Dratara.Application.Services.Images.CommonSystemImages.ResetLayout);
            lueFunctionGroup.Properties.Buttons[1].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);

            accessRightsRulesGridView.ShowScheduleSelectViewButtonClick+=AccessRightsRulesGridViewShowScheduleSelectViewButtonClick;
            accessRightsRulesGridView.EnableCustomRowStyle();
            // These handlers are attached after InitializeComponent, so the designer's null
            // EditValue does not fire them. The time editors therefore keep the disabled state the
            // designer gives them until a date is set.
            dateEditActivationTime.EditValueChanged += DateEditActivationTimeEditValueChanged;
            dateEditExpiryTime.EditValueChanged += DateEditExpiryTimeEditValueChanged;
        }

        void AccessRightsRulesGridViewShowScheduleSelectViewButtonClick(object sender, EventArgs e) {
            OnShowScheduleSelectViewCommand();
        }

        /// <summary>
        /// The time editor is usable only while a date is chosen. Clearing the date disables it but
        /// leaves its value in place, and the ActivationTime getter still reads that value.
        /// </summary>
        void DateEditActivationTimeEditValueChanged(object sender, EventArgs e) {
            SetActivationTimeState(dateEditActivationTime.EditValue != null);

        }

        void DateEditExpiryTimeEditValueChanged(object sender, EventArgs e) {
            SetExpiryTimeState(dateEditExpiryTime.EditValue != null);
        }

        public void SetActivationTimeState(bool enabled) {
            timeEditActivationTime.Enabled = enabled;
        }

        public void SetExpiryTimeState(bool enabled) {
            timeEditExpiryTime.Enabled = enabled;
        }

        void LueFunctionGroupEditValueChanged(object sender, EventArgs e) {
            OnTypeChanged();
        }

        /// <summary>
        /// Any command whose CommandCode is 1 is dropped here, so this view never changes that
        /// command's state. All other commands go to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState) {
            if(command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Only the four general fields are reset. Setting the lookup to null raises
        /// EditValueChanged, which calls OnTypeChanged on the presenter.
        /// </summary>
        public override void ClearControls() {
            txtName.Text = string.Empty;
            chkEnable.Checked = false;
            lueFunctionGroup.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Only these four editors are handed to ShowErrors. Their designer Tags are Name,
        /// Description, ActivationTime and ExpiryTime.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult) {
            ShowErrors(validationResult, new[] { txtName, txtDescription, dateEditActivationTime, dateEditExpiryTime });           
        }

        /// <summary>
        /// Hides the base property with a typed cast. If the base handler does not implement
        /// IBasicAccessRightsAddViewEvents, the getter throws InvalidCastException.
        /// </summary>
        public new IBasicAccessRightsAddViewEvents EventsHandler {
            get { return (IBasicAccessRightsAddViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region Implementation of IBasicAccessRightsAddView

        /// <summary>
        /// The lookup is left unchanged when FunctionCode has no value. Setting the date editors
        /// fires the handlers above, which toggle the time editors.
        /// </summary>
        public void SetDefaultValues(AccessRights accessRights) {
            txtName.Text = accessRights.Name;
            chkEnable.Checked = accessRights.Enable;
            if(accessRights.FunctionCode.HasValue)
                lueFunctionGroup.EditValue = accessRights.FunctionCode.Value;

            dateEditActivationTime.EditValue = accessRights.ActivationTime == null ? null : (DateTime?)accessRights.ActivationTime.Value.Date;
            dateEditExpiryTime.EditValue = accessRights.ExpiryTime == null ? null : (DateTime?)accessRights.ExpiryTime.Value.Date;
            // The time editors hold only a time of day, stored on day one of year one. For
            // example, an activation at 14:30 puts midnight of that day in the date editor and
            // 14:30 of year one in the time editor. A null time becomes DateTime(0L), which is
            // midnight.
            timeEditActivationTime.EditValue = accessRights.ActivationTime == null ? new DateTime(0L) : new DateTime(accessRights.ActivationTime.Value.TimeOfDay.Ticks);
            timeEditExpiryTime.EditValue = accessRights.ExpiryTime == null ? new DateTime(0L) : new DateTime(accessRights.ExpiryTime.Value.TimeOfDay.Ticks);
            
            txtDescription.Text = accessRights.Description;
        }

        public void FillFunctionGroups(IList<FunctionGroup> functionGroups) {
            // The current selection is kept only if its ID appears in the new list. Otherwise the
            // first group's ID is selected, which raises EditValueChanged and calls OnTypeChanged.
            // With an empty list the old value stays.
            var currentFunctionGroupId = lueFunctionGroup.EditValue.AsNullableIntValue();
            if(currentFunctionGroupId != null && functionGroups.Any(functionGroup => functionGroup.ID == currentFunctionGroupId)) {
                lueFunctionGroup.Properties.DataSource = functionGroups;
            }
            else {
                lueFunctionGroup.Properties.DataSource = functionGroups;
                if(functionGroups.Any())
                    lueFunctionGroup.EditValue = functionGroups.First().ID;
            }
        }

        public void FillSchedules(IList<Schedule> schedules) {
            accessRightsRulesGridView.FillSchedules(schedules);
        }

        public void FillRules(IList<BasicAccessRightsRule> rules) {
            accessRightsRulesGridView.FillRules(rules);
        }

        public void FillFunctionsListForGroup(string title, IEnumerable<string> functions) {
            // Each call builds a new SuperToolTip, so the previous list is discarded. It holds one
            // title, then one item per function string. AllowHtmlText lets those strings carry
            // HTML formatting.
            lueFunctionGroup.Properties.Buttons[1].SuperTip = new SuperToolTip() { AllowHtmlText = DefaultBoolean.True };
            lueFunctionGroup.Properties.Buttons[1].SuperTip.Items.AddTitle(title);
            functions.ToList().ForEach(x => lueFunctionGroup.Properties.Buttons[1].SuperTip.Items.Add(x));
        }

        public string RightsName {
            get { return txtName.Text; }
        }

        public bool Enable {
            get { return chkEnable.Checked; }
        }

        public int? FunctionGropID {
            get { return lueFunctionGroup.EditValue.AsNullableIntValue(); }
        }

        public DateTime? ActivationTime {
            // Joins the date editor's date with the time editor's time through
            // DateTimeHelper.MargeDateAndTime. The time is read even while its editor is disabled.
            get { return DateTimeHelper.MargeDateAndTime(dateEditActivationTime.EditValue.AsDateTimeValue(), timeEditActivationTime.EditValue.AsDateTimeValue()); }
        }

        public DateTime? ExpiryTime {
            get { return DateTimeHelper.MargeDateAndTime(dateEditExpiryTime.EditValue.AsDateTimeValue(), timeEditExpiryTime.EditValue.AsDateTimeValue()); }
        }

        public string Description {
            get { return txtDescription.Text; }
        }

        public IList<BasicAccessRightsRule> Rules {
            get { return accessRightsRulesGridView.Rules; }
        }

        public void SetSelectedCellScheduleValue(int lastSelectedScheduleId) {
            accessRightsRulesGridView.SetSelectedCellScheduleValue(lastSelectedScheduleId);
        }

        #region IBasicAccessRightsAddViewEvents Wrapper

        /// <summary>
        /// Each wrapper copies EventsHandler into a local before the null check. When no presenter
        /// is attached, the call does nothing.
        /// </summary>
        public void OnTestCommand() {
            var handler = EventsHandler;
            if(handler != null) handler.OnTestCommand();
        }

        public void OnShowScheduleSelectViewCommand() {
            var handler = EventsHandler;
            if(handler != null) handler.OnShowScheduleSelectViewCommand();
        }

        public void OnTypeChanged() {
            var handler = EventsHandler;
            if(handler != null) handler.OnTypeChanged();
        }

        #endregion
        #endregion

        #region Implementation of IBasicAccessRightsAddViewLocalizableElements

        /// <summary>
        /// This setter, like most label setters, writes both the visible caption and the
        /// customization form text. The activation and expiry labels set only Text.
        /// </summary>
        public string LabelName {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelEnable {
            set { itemEnable.Text = itemEnable.CustomizationFormText = value; }
        }

        public string LabelType {
            set { itemFunction.Text = itemFunction.CustomizationFormText = value; }
        }

        public string LabelDescription {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string LabelActivationTime {
            set { itemActivationTime.Text = value; }
        }

        public string LabelExpiryTime {
            set { itemExpiryTime.Text = value; }
        }

        public string LabelActivationTimeNullText {
            set { dateEditActivationTime.Properties.NullText = value; }
        }

        public string LabelExpiryTimeNullText {
            set { dateEditExpiryTime.Properties.NullText = value; }
        }

        public string GroupGeneralText {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupAllowedObjectsText {
            set { groupRules.Text = groupRules.CustomizationFormText = value; }
        }

        public string ButtonSelectAllText {
            set { accessRightsRulesGridView.ButtonSelectAllText = value; }
        }

        public string ButtonUnselectAllText {
            set { accessRightsRulesGridView.ButtonUnselectAllText = value; }
        }

        public string GridColumnObjectNameCaption {
            set { accessRightsRulesGridView.GridColumnObjectNameCaption = value; }
        }

        public string GridColumnScheduleCaption {
            set { accessRightsRulesGridView.GridColumnScheduleCaption = value; }
        }

        public  string ComboBoxScheduleNameColumnCaption {
            set { accessRightsRulesGridView.ComboBoxScheduleNameColumnCaption = value; }
        }

        public string ComboBoxScheduleNullText {
            set { accessRightsRulesGridView.ComboBoxScheduleNullText = value; }
        }

        public string ToolTipSelectScheduleText {
            set { accessRightsRulesGridView.ToolTipSelectScheduleText = value; }
        }

        #endregion

    }
}
