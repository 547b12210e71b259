/*
 * Drives an edit form for one access zone: the caller loads the lookup lists and the entity, the
 * user edits, and the presenter reads the values back through typed getters. The caller must call
 * FillResetSchedules and FillActivitySchedules before any Lock… method, because the schedule
 * getters filter the stored lists. Three lock flags are shared by the Lock… methods, the schedule
 * getters and SetCommandState, and they decide whether each lookup is read-only and shows the full
 * or the filtered list. _isViewFilled holds back the group-limited checkbox event until the entity
 * has been loaded. Setters with Label, Group and ComboBox names push localized captions into the
 * layout items, editors and tooltips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edit form for access zones that also serves as its own events handler. Most interface
    /// members are getters that read the editors or setters that write captions, so the form keeps
    /// no copy of the entity after loading it.
    /// </summary>
    public class AccessZoneEditView : EditView, IAccessZoneEditView, IAccessZoneEditViewLocalizableElements, IAccessZoneEditViewEvents
    {
        #region Private fields

        /// <summary>
        /// Set to true at the end of UpdateViewFromEntity, even when the entity is null, and never
        /// set back to false here. The checkbox change handler checks it so that the Checked
        /// assignment made while loading does not reach the events handler.
        /// </summary>
        private bool _isViewFilled;
        /// <summary>
        /// When true, the occupancy reset lookup is read-only and shows every reset schedule. When
        /// false, it shows only schedules with AvailableForOrganization. SetCommandState reapplies
        /// this flag when it handles command code 4.
        /// </summary>
        private bool _disableOccupancyResetScheduleSelection;
        /// <summary>
        /// Same role as the occupancy flag, applied to the passback activity lookup and to
        /// _activitySchedules.
        /// </summary>
        private bool _disablePassbackActivityScheduleSelection;
        /// <summary>
        /// Same role as the occupancy flag, applied to the passback reset lookup. Both reset
        /// lookups share _resetSchedules but each filters on its own flag.
        /// </summary>
        private bool _disablePassbackResetScheduleSelection;

        /// <summary>
        /// Own copy made by ToList in FillResetSchedules, so later changes to the caller's list do
        /// not reach it. It is null until that call, and Where on a null source throws, so the
        /// getters need that call first.
        /// </summary>
        private List<Schedule> _resetSchedules;
        /// <summary>
        /// Own copy made in FillActivitySchedules. GetActivitySchedules needs it to be non-null
        /// before it runs.
        /// </summary>
        private List<Schedule> _activitySchedules;

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the base handler under this form's events interface through an explicit cast. A
        /// null base handler returns null, and the two On… forwarders check for that before calling
        /// it.
        /// </summary>
        public IAccessZoneEditViewEvents EventsHandler
        {
            get => (IAccessZoneEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region Ctors

        /// <summary>
        /// Builds every editor and layout item. No list data exists yet; FillControls and the Fill…
        /// methods load it later.
        /// </summary>
        public AccessZoneEditView()
        {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();
        }

        #endregion


        #region Methods

        #region Occupancy range filling

        /// <summary>
        /// Builds the item list for the two plain limit combos. Enumerable.Range(0, 65535) yields
        /// 65535 values, from 0 through 65534, stored as boxed ints. AddRange appends, so each call
        /// to FillControls adds another full set.
        /// </summary>
        private void FillOccupancyLimitsRangeValues()
        {
            var pegar = new List<int>();
            // The same list instance goes to both combos.
            pegar.AddRange(Enumerable.Range(0, 65535));

            cmbOccupancyUpperLimit.Properties.Items.AddRange(pegar);
            cmbOccupancyLowerLimit.Properties.Items.AddRange(pegar);
        }

        /// <summary>
        /// Builds the item list for the prealarm combos. Range(1, 65534) yields 1 through 65534 as
        /// strings. The upper prealarm combo's NullText is then inserted at index 0, so the first
        /// entry is a "no value" text. These combos hold strings while the plain limit combos hold
        /// ints.
        /// </summary>
        private void FillOccupancyPreAlarmsLimitsRangeValues()
        {
            var pegar = Enumerable.Range(1, 65534).Select<int, string>((int value) => value.ToString()).ToList();
            // NullText is read now, so ComboBoxOccupancyLimitsNullText must be set before
            // FillControls for its text to become this first item. Otherwise the designer's
            // placeholder is used, or "" if NullText is null.
            pegar.Insert(0, cmbOccupancyUpperLimitInPrealarm.Properties.NullText ?? "");

            cmbOccupancyUpperLimitInPrealarm.Properties.Items.AddRange(pegar);
            cmbOccupancyLowerLimitInPrealarm.Properties.Items.AddRange(pegar);
        }

        #endregion

        #region Layout configuration

        /// <summary>
        /// Runs the base load first, then passes layoutControl2 to
        /// MatchViewToLayoutControlGroupsStates so the view matches the state of its collapsible
        /// groups.
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Entry point for loading the form. It fills the range combos and the passback modes
        /// (typed as byte, matching the PassbackMode getter) before it writes the entity's values.
        /// UpdateViewFromEntity also sets _isViewFilled, so checkbox events reach the handler only
        /// after this call.
        /// </summary>
        public void FillControls(AccessZone accessZone, IList<ListItem> passbackModes)
        {
            FillOccupancyLimitsRangeValues();
            FillOccupancyPreAlarmsLimitsRangeValues();
            cmbPassbackMode.AddItemsFromListItems(passbackModes, typeof(byte), false);
            UpdateViewFromEntity(accessZone);
        }

        /// <summary>
        /// Stores a copy of the schedules and binds both reset lookups through their getters. Each
        /// lookup gets either the full list or the AvailableForOrganization subset, according to
        /// its own lock flag at this moment.
        /// </summary>
        public void FillResetSchedules(IList<Schedule> schedules)
        {
            _resetSchedules = schedules.ToList<Schedule>();
            lueOccupancyResetSchedule.Properties.DataSource = GetOccupancyResetSchedules();
            luePassbackResetSchedule.Properties.DataSource = GetPassbackResetSchedules();
        }

        /// <summary>
        /// The three credential lookups are bound to the caller's list instance as given, with no
        /// copy and no filtering, unlike the occupancy and passback lookups.
        /// </summary>
        public void FillCredentialResetSchedule(IList<Schedule> schedules)
        {
            lueCredentialUseRemainingResetSchedule.Properties.DataSource = schedules;
            lueCredentialDaysRemainingResetSchedule.Properties.DataSource = schedules;
            lueCredentialAbsenteeTimeResetSchedule.Properties.DataSource = schedules;
        }

        /// <summary>
        /// Stores a copy and binds the activity lookup through GetActivitySchedules, which applies
        /// the passback activity lock flag.
        /// </summary>
        public void FillActivitySchedules(IList<Schedule> schedules)
        {
            _activitySchedules = schedules.ToList<Schedule>();
            luePassbackActivitySchedule.Properties.DataSource = GetActivitySchedules();
        }
        /// <summary>
        /// Per the designer, the lookup shows the "Name" member and stores the "Value" member of
        /// each item. KeypadShortcut reads that stored value back as a short.
        /// </summary>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        /// <summary>
        /// Shrinks the hosting parent by 60 pixels. It needs a non-null Parent, and each call
        /// shrinks it again.
        /// </summary>
        public void MatchViewHeightToDefaultValueEditMode()
        {
            base.Parent.Height -= 60;
        }

        /// <summary>
        /// The designer creates this checkbox disabled and its layout item hidden. Both this method
        /// and ShowIsGroupLimitedZoneOption are needed to make it usable.
        /// </summary>
        public void EnableIsGroupLimitedZoneOption()
        {
            checkGroupLimitedZone.Enabled = true;
        }

        /// <summary>
        /// Fills the window with anti-passback zone details.
        /// </summary>
        /// <param name="accessZone"></param>
        private void UpdateViewFromEntity(AccessZone accessZone)
        {
            // A null entity leaves every editor as it is, but the form is still marked as filled
            // at the end.
            if (accessZone != null)
            {
                // Formats the ID through FormatWith with a "{0}" pattern. The designer makes the
                // box read-only.
                txtID.Text = "{0}".FormatWith(accessZone.ID);
                txtName.Text = accessZone.Name;
                cmbOccupancyLowerLimit.EditValue = accessZone.OccupancyLowerLimit;
                cmbOccupancyUpperLimit.EditValue = accessZone.OccupancyUpperLimit;
                cmbOccupancyLowerLimitInPrealarm.EditValue = accessZone.OccupancyLowerLimitInPrealarm;
                cmbOccupancyUpperLimitInPrealarm.EditValue = accessZone.OccupancyUpperLimitInPrealarm;
                lueOccupancyResetSchedule.EditValue = accessZone.OccupancyResetScheduleID;
                lueCredentialUseRemainingResetSchedule.EditValue = accessZone.CredentialUseRemainingResetScheduleID;
                lueCredentialDaysRemainingResetSchedule.EditValue = accessZone.CredentialDaysRemainingResetScheduleID;
                lueCredentialAbsenteeTimeResetSchedule.EditValue = accessZone.CredentialAbsenteeTimeResetScheduleID;
                luePassbackResetSchedule.EditValue = accessZone.PassbackResetScheduleID;
                luePassbackActivitySchedule.EditValue = accessZone.PassbackActivityScheduleID;

                // With no passback mode, the combo keeps whatever value it already holds rather
                // than being cleared.
                if (accessZone.PassbackMode.HasValue)
                {
                    cmbPassbackMode.EditValue = accessZone.PassbackMode.Value;
                }
                spinPassbackTimeout.EditValue = accessZone.PassbackTimeout;
                checkNeighbourhoodEntryCheck.Checked = accessZone.NeighbourhoodEntryCheck;
                checkNeighbourhoodExitCheck.Checked = accessZone.NeighbourhoodExitCheck;

                txtLCDMessage.Text = accessZone.LcdMessage;
                // Cast to int before assigning. The KeypadShortcut getter converts the stored
                // value back to a short.
                cmbKeypadShortcut.EditValue = (int)accessZone.KeypadShortcut;
                txtDescription.Text = accessZone.Description;
                checkGroupLimitedZone.Checked = accessZone.IsGroupLimitedZone;
            }

            // Must stay after the Checked assignment above, so that loading the checkbox does not
            // raise OnGroupLimitedZoneCheckedChanged.
            _isViewFilled = true;
        }


        /// <summary>
        /// Wired to the checkbox's CheckedChanged event in the designer. Changes made before the
        /// entity is loaded are ignored; later ones, from the user or from code, are forwarded.
        /// </summary>
        private void ChkGroupLimitedZoneCheckedChanged(object sender, EventArgs e)
        {
            if (_isViewFilled)
            {
                OnGroupLimitedZoneCheckedChanged();
            }
        }


        /// <summary>
        /// Reveals the layout item that the designer hides. The checkbox inside stays disabled
        /// until EnableIsGroupLimitedZoneOption is called.
        /// </summary>
        public void ShowIsGroupLimitedZoneOption()
        {
            itemGroupLimitedZone.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Reveals the credential group, hidden by the designer, and grows the parent by 55 pixels.
        /// Each call adds another 55 pixels.
        /// </summary>
        public void ShowGroupCredentialResetSchedules()
        {
            groupCredentialResetSchedules.Visibility = LayoutVisibility.Always;

            base.Parent.Height += 55;
        }

        /// <summary>
        /// Turns all three credential lookups on or off together. Their values are left untouched;
        /// SetNullCredentialResetSchedules clears them.
        /// </summary>
        public void EnableIsCredentialResetSchedules(bool isEnabled)
        {
            lueCredentialAbsenteeTimeResetSchedule.Enabled = isEnabled;
            lueCredentialDaysRemainingResetSchedule.Enabled = isEnabled;
            lueCredentialUseRemainingResetSchedule.Enabled = isEnabled;
        }

        public void SetNullCredentialResetSchedules()
        {
            lueCredentialAbsenteeTimeResetSchedule.EditValue = null;
            lueCredentialDaysRemainingResetSchedule.EditValue = null;
            lueCredentialUseRemainingResetSchedule.EditValue = null;
        }
        #endregion

        #region Reset Schedule

        /// <summary>
        /// The flag must be set before GetOccupancyResetSchedules runs, because that getter reads
        /// it. Rebinding to the full list lets the lookup still show a saved ID that the
        /// AvailableForOrganization filter would drop.
        /// </summary>
        public void LockOccupancyResetSchedule()
        {
            lueOccupancyResetSchedule.ReadOnly = true;
            // Per the designer, index 0 is the Combo dropdown and index 1 is the Delete button.
            // Hiding both removes every way to change the value besides typing, which ReadOnly
            // also blocks.
            lueOccupancyResetSchedule.Properties.Buttons[0].Visible = false;
            lueOccupancyResetSchedule.Properties.Buttons[1].Visible = false;
            _disableOccupancyResetScheduleSelection = true;
            lueOccupancyResetSchedule.Properties.DataSource = GetOccupancyResetSchedules();
        }

        /// <summary>
        /// Same steps as LockOccupancyResetSchedule, applied to the activity lookup and
        /// _activitySchedules. FillActivitySchedules must have run first.
        /// </summary>
        public void LockPassbackActivitySchedule()
        {
            luePassbackActivitySchedule.ReadOnly = true;
            luePassbackActivitySchedule.Properties.Buttons[0].Visible = false;
            luePassbackActivitySchedule.Properties.Buttons[1].Visible = false;
            _disablePassbackActivityScheduleSelection = true;
            luePassbackActivitySchedule.Properties.DataSource = GetActivitySchedules();
        }

        /// <summary>
        /// Same steps, applied to the passback reset lookup. Only that lookup's flag changes, so
        /// the occupancy lookup keeps its own filtering.
        /// </summary>
        public void LockPassbackResetSchedule()
        {
            luePassbackResetSchedule.ReadOnly = true;
            luePassbackResetSchedule.Properties.Buttons[0].Visible = false;
            luePassbackResetSchedule.Properties.Buttons[1].Visible = false;
            _disablePassbackResetScheduleSelection = true;
            luePassbackResetSchedule.Properties.DataSource = GetPassbackResetSchedules();
        }

        /// <summary>
        /// Returns the stored list itself when the lookup is locked. Otherwise it returns a new
        /// list of the schedules with AvailableForOrganization true; for example, 5 schedules with
        /// 2 available bind only those 2.
        /// </summary>
        private List<Schedule> GetActivitySchedules()
        {
            if (_disablePassbackActivityScheduleSelection)
            {
                return _activitySchedules;
            }
            return _activitySchedules.Where((Schedule e) => e.AvailableForOrganization).ToList();
        }

        /// <summary>
        /// Same choice as GetActivitySchedules, using _resetSchedules and the passback reset flag.
        /// </summary>
        private List<Schedule> GetPassbackResetSchedules()
        {
            if (_disablePassbackResetScheduleSelection)
            {
                return _resetSchedules;
            }
            return _resetSchedules.Where((Schedule e) => e.AvailableForOrganization).ToList();
        }

        /// <summary>
        /// Same choice, using _resetSchedules and the occupancy flag. The two reset getters can
        /// return different lists from the same source.
        /// </summary>
        private List<Schedule> GetOccupancyResetSchedules()
        {
            if (_disableOccupancyResetScheduleSelection)
            {
                return _resetSchedules;
            }
            return _resetSchedules.Where((Schedule e) => e.AvailableForOrganization).ToList();
        }

        /// <summary>
        /// Only the Delete button clears the value; the Combo button is left to the editor. The
        /// Delete button is hidden once the lookup is locked.
        /// </summary>
        private void LueOccupancyResetScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueOccupancyResetSchedule.EditValue = null;
            }
        }

        /// <summary>
        /// Attached through Properties.ButtonClick in the designer, while the occupancy handler is
        /// attached on the editor. Both react to the same button kinds.
        /// </summary>
        private void LuePassbackResetSchedulePropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                luePassbackResetSchedule.EditValue = null;
            }
        }

        private void LuePassbackActivitySchedulePropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                luePassbackActivitySchedule.EditValue = null;
            }
        }

        /// <summary>
        /// The three credential handlers follow the same rule: Delete sets the value to null, and
        /// OK then reads that back as a null ID.
        /// </summary>
        private void LueCredentialUseRemainingResetScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueCredentialUseRemainingResetSchedule.EditValue = null;
            }
        }

        private void LueCredentialDaysRemainingResetScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueCredentialDaysRemainingResetSchedule.EditValue = null;
            }
        }

        private void LueCredentialAbsenteeTimeResetScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueCredentialAbsenteeTimeResetSchedule.EditValue = null;
            }
        }

        #endregion

        #region Command state

        /// <summary>
        /// Command code 1 is swallowed without calling the base, so the base never sees it. Code 4
        /// first runs the base handling, then reapplies the lock flags and the read-only ID, so
        /// these settings win over whatever the base changed. Every other code goes to the base
        /// alone.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    lueOccupancyResetSchedule.ReadOnly = _disableOccupancyResetScheduleSelection;
                    luePassbackActivitySchedule.ReadOnly = _disablePassbackActivityScheduleSelection;
                    luePassbackResetSchedule.ReadOnly = _disablePassbackResetScheduleSelection;
                    txtID.Properties.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region Load Controls

        /// <summary>
        /// Resets the editors to empty or null. The lock flags, the stored schedule lists and
        /// _isViewFilled are left as they are.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;

            cmbOccupancyLowerLimit.EditValue = null;
            cmbOccupancyUpperLimit.EditValue = null;
            cmbOccupancyLowerLimitInPrealarm.EditValue = null;
            cmbOccupancyUpperLimitInPrealarm.EditValue = null;

            lueOccupancyResetSchedule.EditValue = null;
            lueCredentialUseRemainingResetSchedule.EditValue = null;
            lueCredentialDaysRemainingResetSchedule.EditValue = null;
            lueCredentialAbsenteeTimeResetSchedule.EditValue = null;

            luePassbackResetSchedule.EditValue = null;

            // A null combo makes the PassbackMode getter return its null value until a mode is
            // chosen again.
            cmbPassbackMode.EditValue = null;
            spinPassbackTimeout.EditValue = null;

            checkNeighbourhoodEntryCheck.Checked = false;
            checkNeighbourhoodExitCheck.Checked = false;

            txtLCDMessage.Text = string.Empty;
            cmbKeypadShortcut.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Passes validation results to ShowErrors together with the controls that may show them.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult, new Control[]
            {
                txtName, txtDescription, spinPassbackTimeout,
                cmbOccupancyLowerLimit, cmbOccupancyUpperLimit,
                cmbOccupancyUpperLimitInPrealarm, cmbOccupancyLowerLimitInPrealarm,
                lueOccupancyResetSchedule, lueCredentialUseRemainingResetSchedule,
                lueCredentialDaysRemainingResetSchedule, lueCredentialAbsenteeTimeResetSchedule,
                txtLCDMessage, cmbKeypadShortcut
            });
        }

        /// <summary>
        /// The getters below read live editor state each time they are called; no values are
        /// cached.
        /// </summary>
        public string ZoneName
        {
            get
            {
                return txtName.Text;
            }
        }

        public bool IsGroupLimitedZone
        {
            get
            {
                return checkGroupLimitedZone.Checked;
            }
        }

        public virtual int? OccupancyUpperLimit
        {
            get
            {
                // The plain limit combos hold boxed ints from FillOccupancyLimitsRangeValues,
                // while the prealarm combos hold strings. AsNullableIntValue receives both kinds
                // through the object cast.
                return ((object)cmbOccupancyUpperLimit.EditValue).AsNullableIntValue();
            }
        }

        public virtual int? OccupancyLowerLimit
        {
            get
            {
                return ((object)cmbOccupancyLowerLimit.EditValue).AsNullableIntValue();
            }
        }

        public virtual int? OccupancyUpperLimitInPrealarm
        {
            get
            {
                return ((object)cmbOccupancyUpperLimitInPrealarm.EditValue).AsNullableIntValue();
            }
        }

        public virtual int? OccupancyLowerLimitInPrealarm
        {
            get
            {
                return ((object)cmbOccupancyLowerLimitInPrealarm.EditValue).AsNullableIntValue();
            }
        }

        public virtual int? OccupancyResetScheduleID
        {
            get
            {
                return ((object)lueOccupancyResetSchedule.EditValue).AsNullableIntValue();
            }
        }

        public int? PassbackResetScheduleID
        {
            get
            {
                return ((object)luePassbackResetSchedule.EditValue).AsNullableIntValue();
            }
        }

        public int? PassbackActivityScheduleID
        {
            get
            {
                return ((object)luePassbackActivitySchedule.EditValue).AsNullableIntValue();
            }
        }

        public int? CredentialUseRemainingResetScheduleID
        {
            get
            {
                return ((object)lueCredentialUseRemainingResetSchedule.EditValue).AsNullableIntValue();
            }
        }

        public int? CredentialDaysRemainingResetScheduleID
        {
            get
            {
                return ((object)lueCredentialDaysRemainingResetSchedule.EditValue).AsNullableIntValue();
            }
        }

        public int? CredentialAbsenteeTimeResetScheduleID
        {
            get
            {
                return ((object)lueCredentialAbsenteeTimeResetSchedule.EditValue).AsNullableIntValue();
            }
        }

        /// <summary>
        /// Read as a nullable byte, matching the byte item type given in FillControls.
        /// </summary>
        public byte? PassbackMode
        {
            get
            {
                return ((object)cmbPassbackMode.EditValue).AsNullableByteValue();
            }
        }

        public int? PassbackTimeout
        {
            get
            {
                // The designer caps the spin editor at 255 and starts it at 0, so a loaded or
                // typed value is read back as an int.
                return ((object)spinPassbackTimeout.EditValue).AsNullableIntValue();
            }
        }

        public bool NeighbourhoodEntryCheck
        {
            get
            {
                return checkNeighbourhoodEntryCheck.Checked;
            }
        }

        public bool NeighbourhoodExitCheck
        {
            get
            {
                return checkNeighbourhoodExitCheck.Checked;
            }
        }


        public string LcdMessage
        {
            get
            {
                return txtLCDMessage.Text;
            }
        }

        /// <summary>
        /// Not nullable, unlike the other lookups. AsShortValue decides what an empty selection
        /// becomes.
        /// </summary>
        public short KeypadShortcut
        {
            get
            {
                return ((object)cmbKeypadShortcut.EditValue).AsShortValue();
            }
        }

        public string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }

        #endregion

        #region Fire Event

        /// <summary>
        /// Copies the handler into a local and returns quietly when none is set, so calling it with
        /// no handler does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            var eventsHandler = EventsHandler;
            if (eventsHandler == null)
            {
                return;
            }
            eventsHandler.OnTestCommand();
        }

        /// <summary>
        /// Called by the checkbox handler only after the form is filled. It uses the same
        /// null-handler guard as OnTestCommand.
        /// </summary>
        public void OnGroupLimitedZoneCheckedChanged()
        {
            var eventsHandler = EventsHandler;
            if (eventsHandler == null)
            {
                return;
            }
            eventsHandler.OnGroupLimitedZoneCheckedChanged();
        }

        #endregion

        #region Labels

        /// <summary>
        /// Most label setters assign Text and CustomizationFormText in one chained assignment, so
        /// both captions always match.
        /// </summary>
        public string LabelName
        {
            set
            {
                itemName.Text = (itemName.CustomizationFormText = value);
            }
        }

        /// <summary>
        /// Sets only Text, so the customization caption keeps its designer value.
        /// </summary>
        public string LabelIsGroupLimitedZone
        {
            set
            {
                itemGroupLimitedZone.Text = value;
            }
        }

        public string LabelOccupancyUpperLimit
        {
            set
            {
                itemOccupancyUpperLimit.Text = (itemOccupancyUpperLimit.CustomizationFormText = value);
            }
        }

        public string LabelOccupancyLowerLimit
        {
            set
            {
                itemOccupancyLowerLimit.Text = (itemOccupancyLowerLimit.CustomizationFormText = value);
            }
        }

        public string LabelOccupancyUpperLimitInPrealarm
        {
            set
            {
                itemOccupancyUpperLimitInPrealarm.Text = (itemOccupancyUpperLimitInPrealarm.CustomizationFormText = value);
            }
        }

        public string LabelOccupancyLowerLimitInPrealarm
        {
            set
            {
                itemOccupancyLowerLimitInPrealarm.Text = (itemOccupancyLowerLimitInPrealarm.CustomizationFormText = value);
            }
        }

        public string LabelOccupancyResetSchedule
        {
            set
            {
                itemOccupancyResetSchedule.Text = (itemOccupancyResetSchedule.CustomizationFormText = value);
            }
        }

        public string LabelPassbackResetSchedule
        {
            set
            {
                itemPassbackResetSchedule.Text = (itemPassbackResetSchedule.CustomizationFormText = value);
            }
        }

        public string LabelCredentialUseRemainingResetSchedule
        {
            set
            {
                // Same chained assignment as the other label setters, written without parentheses.
                itemCredentialUseRemainingResetSchedule.Text = itemCredentialUseRemainingResetSchedule.CustomizationFormText = value;
            }
        }

        public string LabelCredentialDaysRemainingResetSchedule
        {
            set
            {
                itemCredentialDaysRemainingResetSchedule.Text = itemCredentialDaysRemainingResetSchedule.CustomizationFormText = value;
            }
        }

        public string LabelCredentialAbsenteeTimeResetSchedule
        {
            set
            {
                itemCredentialAbsenteeTimeResetSchedule.Text = itemCredentialAbsenteeTimeResetSchedule.CustomizationFormText = value;
            }
        }

        public string LabelPassbackActivitySchedule
        {
            set
            {
                itemPassbackActivitySchedule.Text = (itemPassbackActivitySchedule.CustomizationFormText = value);
            }
        }

        public string LabelPassbackMode
        {
            set
            {
                itemPassbackMode.Text = (itemPassbackMode.CustomizationFormText = value);
            }
        }

        public string LabelPassbackTimeout
        {
            set
            {
                itemPassbackTimeout.Text = (itemPassbackTimeout.CustomizationFormText = value);
            }
        }

        public string LabelNeighbourhoodEntryCheck
        {
            set
            {
                itemNeighbourhoodEntryCheck.Text = (itemNeighbourhoodEntryCheck.CustomizationFormText = value);
            }
        }

        public string LabelNeighbourhoodExitCheck
        {
            set
            {
                itemNeighbourhoodExitCheck.Text = (itemNeighbourhoodExitCheck.CustomizationFormText = value);
            }
        }

        public string LabelLcdMessage
        {
            set
            {
                ItemLCDMessage.Text = (ItemLCDMessage.CustomizationFormText = value);
            }
        }

        public string LabelKeypadShortcut
        {
            set
            {
                ItemKeypadShortcut.Text = (ItemKeypadShortcut.CustomizationFormText = value);
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = (itemDescription.CustomizationFormText = value);
            }
        }

        #endregion

        #region Groups

        /// <summary>
        /// The group setters use the same chained pattern to set each collapsible group's header.
        /// </summary>
        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = (groupGeneral.CustomizationFormText = value);
            }
        }

        public string GroupOccupancySettingsText
        {
            set
            {
                GroupOccupancySettings.Text = (GroupOccupancySettings.CustomizationFormText = value);
            }
        }

        /// <summary>
        /// Sets the credential group's caption. Despite its name, it has no getter.
        /// </summary>
        public string GroupCredentialResetSchedules
        {
            set
            {
                groupCredentialResetSchedules.Text = (groupCredentialResetSchedules.CustomizationFormText = value);
            }
        }

        public string GroupPassbackSettingsText
        {
            set
            {
                groupPassbackSettings.Text = (groupPassbackSettings.CustomizationFormText = value);
            }
        }

        public string GroupAdditionalSettingsText
        {
            set
            {
                groupAdditionalSettings.Text = (groupAdditionalSettings.CustomizationFormText = value);
            }
        }

        #endregion

        #region ComboBoxes

        /// <summary>
        /// Sets the empty-value text on all four limit combos. The text that becomes the prealarm
        /// lists' first item is captured only in FillOccupancyPreAlarmsLimitsRangeValues, so this
        /// setter must run before FillControls for that item to match.
        /// </summary>
        public string ComboBoxOccupancyLimitsNullText
        {
            set
            {
                cmbOccupancyUpperLimit.Properties.NullText = value;
                cmbOccupancyLowerLimit.Properties.NullText = value;
                cmbOccupancyUpperLimitInPrealarm.Properties.NullText = value;
                cmbOccupancyLowerLimitInPrealarm.Properties.NullText = value;
            }
        }

        /// <summary>
        /// One setup object is shared by the three lookups. Despite its name, the third target is
        /// the passback activity lookup, not a reset lookup.
        /// </summary>
        public string ComboBoxResetScheduleClearButtonText
        {
            set
            {
                var superToolTipSetupArgs = new SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;

                // The Count > 1 check guards index 1, which the designer fills with the Delete
                // button. A missing SuperTip is created on first use before Setup writes the
                // title.
                if (lueOccupancyResetSchedule.Properties.Buttons.Count > 1)
                {
                    if (lueOccupancyResetSchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        lueOccupancyResetSchedule.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }

                    lueOccupancyResetSchedule.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }
                if (luePassbackResetSchedule.Properties.Buttons.Count > 1)
                {
                    if (luePassbackResetSchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        luePassbackResetSchedule.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }

                    luePassbackResetSchedule.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }

                if (luePassbackActivitySchedule.Properties.Buttons.Count > 1)
                {
                    if (luePassbackActivitySchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        luePassbackActivitySchedule.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }

                    luePassbackActivitySchedule.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }
            }
        }

        /// <summary>
        /// Applies only to the occupancy and passback reset lookups. The activity lookup gets its
        /// own text from ComboBoxActivityScheduleNullText.
        /// </summary>
        public string ComboBoxResetScheduleNullText
        {
            set
            {
                lueOccupancyResetSchedule.Properties.NullText = value;
                luePassbackResetSchedule.Properties.NullText = value;
            }
        }

        public string ComboBoxActivityScheduleNullText
        {
            set
            {
                luePassbackActivitySchedule.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Column 1 is the DisplayName column in the designer. The count check skips any lookup
        /// that has fewer columns.
        /// </summary>
        public string ComboBoxOccupancyResetScheduleColumnNameCaption
        {
            set
            {
                if (lueOccupancyResetSchedule.Properties.Columns.Count > 1)
                {
                    lueOccupancyResetSchedule.Properties.Columns[1].Caption = value;
                }

                if (luePassbackResetSchedule.Properties.Columns.Count > 1)
                {
                    luePassbackResetSchedule.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Same pattern as ComboBoxResetScheduleClearButtonText, applied to the three credential
        /// lookups' Delete buttons.
        /// </summary>
        public string ComboBoxesCredentialResetScheduleClearButtonText
        {
            set
            {
                var superToolTipSetupArgs = new SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;

                if (lueCredentialUseRemainingResetSchedule.Properties.Buttons.Count > 1)
                {
                    if (lueCredentialUseRemainingResetSchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        lueCredentialUseRemainingResetSchedule.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }

                    lueCredentialUseRemainingResetSchedule.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }
                if (lueCredentialDaysRemainingResetSchedule.Properties.Buttons.Count > 1)
                {
                    if (lueCredentialDaysRemainingResetSchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        lueCredentialDaysRemainingResetSchedule.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }

                    lueCredentialDaysRemainingResetSchedule.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }

                if (lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons.Count > 1)
                {
                    if (lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }

                    lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }
            }
        }

        public string ComboBoxesCredentialResetScheduleNullText
        {
            set
            {
                lueCredentialUseRemainingResetSchedule.Properties.NullText = value;
                lueCredentialDaysRemainingResetSchedule.Properties.NullText = value;
                lueCredentialAbsenteeTimeResetSchedule.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Renames the DisplayName column of each credential lookup that has more than one column.
        /// </summary>
        public string ComboBoxesCredentialResetScheduleColumnNameCaption
        {
            set
            {
                if (lueCredentialUseRemainingResetSchedule.Properties.Columns.Count > 1)
                {
                    lueCredentialUseRemainingResetSchedule.Properties.Columns[1].Caption = value;
                }

                if (lueCredentialDaysRemainingResetSchedule.Properties.Columns.Count > 1)
                {
                    lueCredentialDaysRemainingResetSchedule.Properties.Columns[1].Caption = value;
                }
                if (lueCredentialAbsenteeTimeResetSchedule.Properties.Columns.Count > 1)
                {
                    lueCredentialAbsenteeTimeResetSchedule.Properties.Columns[1].Caption = value;
                }
            }
        }

        #endregion

        #endregion


        #region............Designer Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose. The base call runs in
            // every case.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessZoneEditView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkGroupLimitedZone = new DevExpress.XtraEditors.CheckEdit();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLCDMessage = new DevExpress.XtraEditors.TextEdit();
            this.luePassbackResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueOccupancyResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.checkNeighbourhoodExitCheck = new DevExpress.XtraEditors.CheckEdit();
            this.checkNeighbourhoodEntryCheck = new DevExpress.XtraEditors.CheckEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.spinPassbackTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.cmbPassbackMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.luePassbackActivitySchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCredentialUseRemainingResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCredentialDaysRemainingResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCredentialAbsenteeTimeResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbOccupancyUpperLimit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOccupancyLowerLimit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOccupancyUpperLimitInPrealarm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOccupancyLowerLimitInPrealarm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLCDMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGroupLimitedZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupOccupancySettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemOccupancyLowerLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOccupancyUpperLimitInPrealarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOccupancyLowerLimitInPrealarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOccupancyResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOccupancyUpperLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPassbackSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPassbackMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPassbackTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPassbackResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPassbackActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemNeighbourhoodEntryCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNeighbourhoodExitCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCredentialResetSchedules = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCredentialUseRemainingResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCredentialAbsenteeTimeResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCredentialDaysRemainingResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupLimitedZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePassbackResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOccupancyResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeighbourhoodExitCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeighbourhoodEntryCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPassbackTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPassbackMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePassbackActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialUseRemainingResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialDaysRemainingResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialAbsenteeTimeResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOccupancyUpperLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOccupancyLowerLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOccupancyUpperLimitInPrealarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOccupancyLowerLimitInPrealarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLCDMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupLimitedZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupOccupancySettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimitInPrealarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimitInPrealarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPassbackSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNeighbourhoodEntryCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNeighbourhoodExitCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCredentialResetSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialUseRemainingResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialAbsenteeTimeResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialDaysRemainingResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 315);
            this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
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
            this.lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.checkGroupLimitedZone);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.txtLCDMessage);
            this.layoutControl2.Controls.Add(this.luePassbackResetSchedule);
            this.layoutControl2.Controls.Add(this.lueOccupancyResetSchedule);
            this.layoutControl2.Controls.Add(this.checkNeighbourhoodExitCheck);
            this.layoutControl2.Controls.Add(this.checkNeighbourhoodEntryCheck);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.spinPassbackTimeout);
            this.layoutControl2.Controls.Add(this.cmbPassbackMode);
            this.layoutControl2.Controls.Add(this.luePassbackActivitySchedule);
            this.layoutControl2.Controls.Add(this.lueCredentialUseRemainingResetSchedule);
            this.layoutControl2.Controls.Add(this.lueCredentialDaysRemainingResetSchedule);
            this.layoutControl2.Controls.Add(this.lueCredentialAbsenteeTimeResetSchedule);
            this.layoutControl2.Controls.Add(this.cmbOccupancyUpperLimit);
            this.layoutControl2.Controls.Add(this.cmbOccupancyLowerLimit);
            this.layoutControl2.Controls.Add(this.cmbOccupancyUpperLimitInPrealarm);
            this.layoutControl2.Controls.Add(this.cmbOccupancyLowerLimitInPrealarm);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(450, 295);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkGroupLimitedZone
            // 
            this.controlIdExtender.SetControlId(this.checkGroupLimitedZone, null);
            this.checkGroupLimitedZone.Enabled = false;
            this.checkGroupLimitedZone.Location = new System.Drawing.Point(127, 12);
            this.checkGroupLimitedZone.Name = "checkGroupLimitedZone";
            this.checkGroupLimitedZone.Properties.Caption = "";
            this.checkGroupLimitedZone.Size = new System.Drawing.Size(297, 18);
            this.checkGroupLimitedZone.StyleController = this.layoutControl2;
            this.checkGroupLimitedZone.TabIndex = 24;
            this.checkGroupLimitedZone.CheckedChanged += new System.EventHandler(this.ChkGroupLimitedZoneCheckedChanged);
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(127, 66);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(297, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 23;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtLCDMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLCDMessage, null);
            this.txtLCDMessage.Location = new System.Drawing.Point(127, 38);
            this.txtLCDMessage.Name = "txtLCDMessage";
            this.txtLCDMessage.Properties.MaxLength = 32;
            this.txtLCDMessage.Size = new System.Drawing.Size(297, 20);
            this.txtLCDMessage.StyleController = this.layoutControl2;
            this.txtLCDMessage.TabIndex = 22;
            this.txtLCDMessage.Tag = "LCDMessage";
            // 
            // luePassbackResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.luePassbackResetSchedule, null);
            this.luePassbackResetSchedule.Location = new System.Drawing.Point(213, 283);
            this.luePassbackResetSchedule.Name = "luePassbackResetSchedule";
            this.luePassbackResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.luePassbackResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luePassbackResetSchedule.Properties.DisplayMember = "DisplayName";
            this.luePassbackResetSchedule.Properties.ValueMember = "ID";
            this.luePassbackResetSchedule.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LuePassbackResetSchedulePropertiesButtonClick);
            this.luePassbackResetSchedule.Size = new System.Drawing.Size(206, 20);
            this.luePassbackResetSchedule.StyleController = this.layoutControl2;
            this.luePassbackResetSchedule.TabIndex = 21;
            // 
            // lueOccupancyResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueOccupancyResetSchedule, null);
            this.lueOccupancyResetSchedule.Location = new System.Drawing.Point(213, 281);
            this.lueOccupancyResetSchedule.Name = "lueOccupancyResetSchedule";
            this.lueOccupancyResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueOccupancyResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueOccupancyResetSchedule.Properties.DisplayMember = "DisplayName";
            this.lueOccupancyResetSchedule.Properties.ValueMember = "ID";
            this.lueOccupancyResetSchedule.Size = new System.Drawing.Size(206, 20);
            this.lueOccupancyResetSchedule.StyleController = this.layoutControl2;
            this.lueOccupancyResetSchedule.TabIndex = 19;
            this.lueOccupancyResetSchedule.Tag = "OccupancyResetSchedule";
            this.lueOccupancyResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueOccupancyResetScheduleButtonClick);
            // 
            // checkNeighbourhoodExitCheck
            // 
            this.checkNeighbourhoodExitCheck.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkNeighbourhoodExitCheck, null);
            this.checkNeighbourhoodExitCheck.Location = new System.Drawing.Point(164, 256);
            this.checkNeighbourhoodExitCheck.Name = "checkNeighbourhoodExitCheck";
            this.checkNeighbourhoodExitCheck.Properties.Caption = "";
            this.checkNeighbourhoodExitCheck.Size = new System.Drawing.Size(255, 18);
            this.checkNeighbourhoodExitCheck.StyleController = this.layoutControl2;
            this.checkNeighbourhoodExitCheck.TabIndex = 18;
            // 
            // checkNeighbourhoodEntryCheck
            // 
            this.checkNeighbourhoodEntryCheck.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkNeighbourhoodEntryCheck, null);
            this.checkNeighbourhoodEntryCheck.Location = new System.Drawing.Point(164, 229);
            this.checkNeighbourhoodEntryCheck.Name = "checkNeighbourhoodEntryCheck";
            this.checkNeighbourhoodEntryCheck.Properties.Caption = "";
            this.checkNeighbourhoodEntryCheck.Size = new System.Drawing.Size(255, 18);
            this.checkNeighbourhoodEntryCheck.StyleController = this.layoutControl2;
            this.checkNeighbourhoodEntryCheck.TabIndex = 17;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(127, -44);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(297, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 16;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(127, -16);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(297, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 15;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(127, 94);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(297, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 14;
            this.txtDescription.Tag = "Description";
            // 
            // spinPassbackTimeout
            // 
            this.controlIdExtender.SetControlId(this.spinPassbackTimeout, null);
            this.spinPassbackTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPassbackTimeout.Location = new System.Drawing.Point(213, 227);
            this.spinPassbackTimeout.Name = "spinPassbackTimeout";
            this.spinPassbackTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinPassbackTimeout.Properties.Mask.EditMask = "N00";
            this.spinPassbackTimeout.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinPassbackTimeout.Size = new System.Drawing.Size(206, 20);
            this.spinPassbackTimeout.StyleController = this.layoutControl2;
            this.spinPassbackTimeout.TabIndex = 11;
            this.spinPassbackTimeout.Tag = "PassbackTimeout";
            // 
            // cmbPassbackMode
            // 
            this.controlIdExtender.SetControlId(this.cmbPassbackMode, null);
            this.cmbPassbackMode.Location = new System.Drawing.Point(213, 199);
            this.cmbPassbackMode.Name = "cmbPassbackMode";
            this.cmbPassbackMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPassbackMode.Size = new System.Drawing.Size(206, 20);
            this.cmbPassbackMode.StyleController = this.layoutControl2;
            this.cmbPassbackMode.TabIndex = 10;
            this.cmbPassbackMode.Tag = "PassbackMode";
            // 
            // luePassbackActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.luePassbackActivitySchedule, null);
            this.luePassbackActivitySchedule.Location = new System.Drawing.Point(213, 255);
            this.luePassbackActivitySchedule.Name = "luePassbackActivitySchedule";
            this.luePassbackActivitySchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.luePassbackActivitySchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luePassbackActivitySchedule.Properties.DisplayMember = "DisplayName";
            this.luePassbackActivitySchedule.Properties.ValueMember = "ID";
            this.luePassbackActivitySchedule.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LuePassbackActivitySchedulePropertiesButtonClick);
            this.luePassbackActivitySchedule.Size = new System.Drawing.Size(206, 20);
            this.luePassbackActivitySchedule.StyleController = this.layoutControl2;
            this.luePassbackActivitySchedule.TabIndex = 18;
            this.luePassbackActivitySchedule.Tag = "OccupancyResetSchedule";
            // 
            // lueCredentialUseRemainingResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueCredentialUseRemainingResetSchedule, null);
            this.lueCredentialUseRemainingResetSchedule.Location = new System.Drawing.Point(213, 259);
            this.lueCredentialUseRemainingResetSchedule.Name = "lueCredentialUseRemainingResetSchedule";
            this.lueCredentialUseRemainingResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueCredentialUseRemainingResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCredentialUseRemainingResetSchedule.Properties.DisplayMember = "DisplayName";
            this.lueCredentialUseRemainingResetSchedule.Properties.ValueMember = "ID";
            this.lueCredentialUseRemainingResetSchedule.Size = new System.Drawing.Size(206, 20);
            this.lueCredentialUseRemainingResetSchedule.StyleController = this.layoutControl2;
            this.lueCredentialUseRemainingResetSchedule.TabIndex = 19;
            this.lueCredentialUseRemainingResetSchedule.Tag = "OccupancyResetSchedule";
            this.lueCredentialUseRemainingResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueCredentialUseRemainingResetScheduleButtonClick);
            // 
            // lueCredentialDaysRemainingResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueCredentialDaysRemainingResetSchedule, null);
            this.lueCredentialDaysRemainingResetSchedule.Location = new System.Drawing.Point(213, 287);
            this.lueCredentialDaysRemainingResetSchedule.Name = "lueCredentialDaysRemainingResetSchedule";
            this.lueCredentialDaysRemainingResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueCredentialDaysRemainingResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCredentialDaysRemainingResetSchedule.Properties.DisplayMember = "DisplayName";
            this.lueCredentialDaysRemainingResetSchedule.Properties.ValueMember = "ID";
            this.lueCredentialDaysRemainingResetSchedule.Size = new System.Drawing.Size(206, 20);
            this.lueCredentialDaysRemainingResetSchedule.StyleController = this.layoutControl2;
            this.lueCredentialDaysRemainingResetSchedule.TabIndex = 19;
            this.lueCredentialDaysRemainingResetSchedule.Tag = "OccupancyResetSchedule";
            this.lueCredentialDaysRemainingResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueCredentialDaysRemainingResetScheduleButtonClick);
            // 
            // lueCredentialAbsenteeTimeResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueCredentialAbsenteeTimeResetSchedule, null);
            this.lueCredentialAbsenteeTimeResetSchedule.Location = new System.Drawing.Point(213, 315);
            this.lueCredentialAbsenteeTimeResetSchedule.Name = "lueCredentialAbsenteeTimeResetSchedule";
            this.lueCredentialAbsenteeTimeResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueCredentialAbsenteeTimeResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCredentialAbsenteeTimeResetSchedule.Properties.DisplayMember = "DisplayName";
            this.lueCredentialAbsenteeTimeResetSchedule.Properties.ValueMember = "ID";
            this.lueCredentialAbsenteeTimeResetSchedule.Size = new System.Drawing.Size(206, 20);
            this.lueCredentialAbsenteeTimeResetSchedule.StyleController = this.layoutControl2;
            this.lueCredentialAbsenteeTimeResetSchedule.TabIndex = 19;
            this.lueCredentialAbsenteeTimeResetSchedule.Tag = "OccupancyResetSchedule";
            this.lueCredentialAbsenteeTimeResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueCredentialAbsenteeTimeResetScheduleButtonClick);
            // 
            // cmbOccupancyUpperLimit
            // 
            this.controlIdExtender.SetControlId(this.cmbOccupancyUpperLimit, null);
            this.cmbOccupancyUpperLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbOccupancyUpperLimit.Location = new System.Drawing.Point(213, 169);
            this.cmbOccupancyUpperLimit.Name = "cmbOccupancyUpperLimit";
            this.cmbOccupancyUpperLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOccupancyUpperLimit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cmbOccupancyUpperLimit.Properties.NullText = "[EditValue is null]";
            this.cmbOccupancyUpperLimit.Properties.PopupSizeable = true;
            this.cmbOccupancyUpperLimit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOccupancyUpperLimit.Size = new System.Drawing.Size(206, 20);
            this.cmbOccupancyUpperLimit.StyleController = this.layoutControl2;
            this.cmbOccupancyUpperLimit.TabIndex = 9;
            this.cmbOccupancyUpperLimit.Tag = "OccupancyUpperLimit";
            // 
            // cmbOccupancyLowerLimit
            // 
            this.controlIdExtender.SetControlId(this.cmbOccupancyLowerLimit, null);
            this.cmbOccupancyLowerLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbOccupancyLowerLimit.Location = new System.Drawing.Point(213, 197);
            this.cmbOccupancyLowerLimit.Name = "cmbOccupancyLowerLimit";
            this.cmbOccupancyLowerLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOccupancyLowerLimit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cmbOccupancyLowerLimit.Properties.NullText = "[EditValue is null]";
            this.cmbOccupancyLowerLimit.Properties.PopupSizeable = true;
            this.cmbOccupancyLowerLimit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOccupancyLowerLimit.Size = new System.Drawing.Size(206, 20);
            this.cmbOccupancyLowerLimit.StyleController = this.layoutControl2;
            this.cmbOccupancyLowerLimit.TabIndex = 9;
            this.cmbOccupancyLowerLimit.Tag = "OccupancyLowerLimit";
            // 
            // cmbOccupancyUpperLimitInPrealarm
            // 
            this.controlIdExtender.SetControlId(this.cmbOccupancyUpperLimitInPrealarm, null);
            this.cmbOccupancyUpperLimitInPrealarm.Location = new System.Drawing.Point(213, 225);
            this.cmbOccupancyUpperLimitInPrealarm.Name = "cmbOccupancyUpperLimitInPrealarm";
            this.cmbOccupancyUpperLimitInPrealarm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOccupancyUpperLimitInPrealarm.Properties.NullText = "[EditValue is null]";
            this.cmbOccupancyUpperLimitInPrealarm.Properties.PopupSizeable = true;
            this.cmbOccupancyUpperLimitInPrealarm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOccupancyUpperLimitInPrealarm.Size = new System.Drawing.Size(206, 20);
            this.cmbOccupancyUpperLimitInPrealarm.StyleController = this.layoutControl2;
            this.cmbOccupancyUpperLimitInPrealarm.TabIndex = 19;
            this.cmbOccupancyUpperLimitInPrealarm.Tag = "OccupancyUpperLimitInPrealarm";
            // 
            // cmbOccupancyLowerLimitInPrealarm
            // 
            this.controlIdExtender.SetControlId(this.cmbOccupancyLowerLimitInPrealarm, null);
            this.cmbOccupancyLowerLimitInPrealarm.Location = new System.Drawing.Point(213, 253);
            this.cmbOccupancyLowerLimitInPrealarm.Name = "cmbOccupancyLowerLimitInPrealarm";
            this.cmbOccupancyLowerLimitInPrealarm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOccupancyLowerLimitInPrealarm.Properties.NullText = "[EditValue is null]";
            this.cmbOccupancyLowerLimitInPrealarm.Properties.PopupSizeable = true;
            this.cmbOccupancyLowerLimitInPrealarm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOccupancyLowerLimitInPrealarm.Size = new System.Drawing.Size(206, 20);
            this.cmbOccupancyLowerLimitInPrealarm.StyleController = this.layoutControl2;
            this.cmbOccupancyLowerLimitInPrealarm.TabIndex = 19;
            this.cmbOccupancyLowerLimitInPrealarm.Tag = "OccupancyLowerLimitInPrealarm";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.GroupOccupancySettings,
            this.groupPassbackSettings,
            this.groupAdditionalSettings,
            this.groupCredentialResetSchedules,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(433, 369);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemDescription,
            this.ItemLCDMessage,
            this.ItemKeypadShortcut,
            this.itemGroupLimitedZone});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(433, 239);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(423, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(423, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 138);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(151, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(423, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(106, 13);
            // 
            // ItemLCDMessage
            // 
            this.ItemLCDMessage.Control = this.txtLCDMessage;
            this.ItemLCDMessage.CustomizationFormText = "itemLCDMessage";
            this.ItemLCDMessage.Location = new System.Drawing.Point(0, 82);
            this.ItemLCDMessage.Name = "ItemLCDMessage";
            this.ItemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemLCDMessage.Size = new System.Drawing.Size(423, 28);
            this.ItemLCDMessage.TextSize = new System.Drawing.Size(106, 13);
            // 
            // ItemKeypadShortcut
            // 
            this.ItemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.ItemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.ItemKeypadShortcut.Location = new System.Drawing.Point(0, 110);
            this.ItemKeypadShortcut.Name = "ItemKeypadShortcut";
            this.ItemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemKeypadShortcut.Size = new System.Drawing.Size(423, 28);
            this.ItemKeypadShortcut.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemGroupLimitedZone
            // 
            this.itemGroupLimitedZone.Control = this.checkGroupLimitedZone;
            this.itemGroupLimitedZone.CustomizationFormText = "itemGroupLimitedZone";
            this.itemGroupLimitedZone.Location = new System.Drawing.Point(0, 56);
            this.itemGroupLimitedZone.Name = "itemGroupLimitedZone";
            this.itemGroupLimitedZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroupLimitedZone.Size = new System.Drawing.Size(423, 26);
            this.itemGroupLimitedZone.TextSize = new System.Drawing.Size(106, 13);
            this.itemGroupLimitedZone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // GroupOccupancySettings
            // 
            this.GroupOccupancySettings.CustomizationFormText = "Occupancy Settings";
            this.GroupOccupancySettings.ExpandButtonVisible = true;
            this.GroupOccupancySettings.Expanded = false;
            this.GroupOccupancySettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.GroupOccupancySettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemOccupancyLowerLimit,
            this.itemOccupancyUpperLimitInPrealarm,
            this.itemOccupancyLowerLimitInPrealarm,
            this.itemOccupancyResetSchedule,
            this.itemOccupancyUpperLimit});
            this.GroupOccupancySettings.Location = new System.Drawing.Point(0, 239);
            this.GroupOccupancySettings.Name = "GroupOccupancySettings";
            this.GroupOccupancySettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.GroupOccupancySettings.Size = new System.Drawing.Size(433, 30);
            this.GroupOccupancySettings.Text = "Occupancy Settings";
            // 
            // itemOccupancyLowerLimit
            // 
            this.itemOccupancyLowerLimit.Control = this.cmbOccupancyLowerLimit;
            this.itemOccupancyLowerLimit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemOccupancyLowerLimit.CustomizationFormText = "Occupancy lower limit:";
            this.itemOccupancyLowerLimit.Location = new System.Drawing.Point(0, 28);
            this.itemOccupancyLowerLimit.Name = "itemOccupancyLowerLimit";
            this.itemOccupancyLowerLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyLowerLimit.Size = new System.Drawing.Size(423, 28);
            this.itemOccupancyLowerLimit.Text = "Occupancy lower limit:";
            this.itemOccupancyLowerLimit.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemOccupancyUpperLimitInPrealarm
            // 
            this.itemOccupancyUpperLimitInPrealarm.Control = this.cmbOccupancyUpperLimitInPrealarm;
            this.itemOccupancyUpperLimitInPrealarm.CustomizationFormText = "Occupancy Pre-Alarm upper limit:";
            this.itemOccupancyUpperLimitInPrealarm.Location = new System.Drawing.Point(0, 56);
            this.itemOccupancyUpperLimitInPrealarm.Name = "itemOccupancyUpperLimitInPrealarm";
            this.itemOccupancyUpperLimitInPrealarm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyUpperLimitInPrealarm.Size = new System.Drawing.Size(423, 28);
            this.itemOccupancyUpperLimitInPrealarm.Text = "Occupancy Pre-Alarm upper limit:";
            this.itemOccupancyUpperLimitInPrealarm.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemOccupancyLowerLimitInPrealarm
            // 
            this.itemOccupancyLowerLimitInPrealarm.Control = this.cmbOccupancyLowerLimitInPrealarm;
            this.itemOccupancyLowerLimitInPrealarm.CustomizationFormText = "Occupancy Pre-Alarm lower limit:";
            this.itemOccupancyLowerLimitInPrealarm.Location = new System.Drawing.Point(0, 84);
            this.itemOccupancyLowerLimitInPrealarm.Name = "itemOccupancyLowerLimitInPrealarm";
            this.itemOccupancyLowerLimitInPrealarm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyLowerLimitInPrealarm.Size = new System.Drawing.Size(423, 28);
            this.itemOccupancyLowerLimitInPrealarm.Text = "Occupancy Pre-Alarm lower limit:";
            this.itemOccupancyLowerLimitInPrealarm.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemOccupancyResetSchedule
            // 
            this.itemOccupancyResetSchedule.Control = this.lueOccupancyResetSchedule;
            this.itemOccupancyResetSchedule.CustomizationFormText = "Occupancy reset schedule:";
            this.itemOccupancyResetSchedule.Location = new System.Drawing.Point(0, 112);
            this.itemOccupancyResetSchedule.Name = "itemOccupancyResetSchedule";
            this.itemOccupancyResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyResetSchedule.Size = new System.Drawing.Size(423, 28);
            this.itemOccupancyResetSchedule.Text = "Occupancy reset schedule:";
            this.itemOccupancyResetSchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemOccupancyUpperLimit
            // 
            this.itemOccupancyUpperLimit.Control = this.cmbOccupancyUpperLimit;
            this.itemOccupancyUpperLimit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemOccupancyUpperLimit.CustomizationFormText = "Occupancy upper limit:";
            this.itemOccupancyUpperLimit.Location = new System.Drawing.Point(0, 0);
            this.itemOccupancyUpperLimit.Name = "itemOccupancyUpperLimit";
            this.itemOccupancyUpperLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyUpperLimit.Size = new System.Drawing.Size(423, 28);
            this.itemOccupancyUpperLimit.Text = "Occupancy upper limit:";
            this.itemOccupancyUpperLimit.TextSize = new System.Drawing.Size(197, 13);
            // 
            // groupPassbackSettings
            // 
            this.groupPassbackSettings.CustomizationFormText = "Passback Settings";
            this.groupPassbackSettings.ExpandButtonVisible = true;
            this.groupPassbackSettings.Expanded = false;
            this.groupPassbackSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPassbackSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPassbackMode,
            this.itemPassbackTimeout,
            this.itemPassbackResetSchedule,
            this.itemPassbackActivitySchedule});
            this.groupPassbackSettings.Location = new System.Drawing.Point(0, 269);
            this.groupPassbackSettings.Name = "groupPassbackSettings";
            this.groupPassbackSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupPassbackSettings.Size = new System.Drawing.Size(433, 30);
            this.groupPassbackSettings.Text = "Passback Settings";
            // 
            // itemPassbackMode
            // 
            this.itemPassbackMode.Control = this.cmbPassbackMode;
            this.itemPassbackMode.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPassbackMode.CustomizationFormText = "Passback mode:";
            this.itemPassbackMode.Location = new System.Drawing.Point(0, 0);
            this.itemPassbackMode.Name = "itemPassbackMode";
            this.itemPassbackMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackMode.Size = new System.Drawing.Size(423, 28);
            this.itemPassbackMode.Text = "Passback mode:";
            this.itemPassbackMode.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemPassbackTimeout
            // 
            this.itemPassbackTimeout.Control = this.spinPassbackTimeout;
            this.itemPassbackTimeout.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPassbackTimeout.CustomizationFormText = "Passback timeout [min]:";
            this.itemPassbackTimeout.Location = new System.Drawing.Point(0, 28);
            this.itemPassbackTimeout.Name = "itemPassbackTimeout";
            this.itemPassbackTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackTimeout.Size = new System.Drawing.Size(423, 28);
            this.itemPassbackTimeout.Text = "Passback timeout [min]:";
            this.itemPassbackTimeout.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemPassbackResetSchedule
            // 
            this.itemPassbackResetSchedule.Control = this.luePassbackResetSchedule;
            this.itemPassbackResetSchedule.CustomizationFormText = "itemPassbackResetSchedule";
            this.itemPassbackResetSchedule.Location = new System.Drawing.Point(0, 84);
            this.itemPassbackResetSchedule.Name = "itemPassbackResetSchedule";
            this.itemPassbackResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackResetSchedule.Size = new System.Drawing.Size(423, 28);
            this.itemPassbackResetSchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemPassbackActivitySchedule
            // 
            this.itemPassbackActivitySchedule.Control = this.luePassbackActivitySchedule;
            this.itemPassbackActivitySchedule.CustomizationFormText = "Occupancy reset schedule:";
            this.itemPassbackActivitySchedule.Location = new System.Drawing.Point(0, 56);
            this.itemPassbackActivitySchedule.Name = "itemPassbackActivitySchedule";
            this.itemPassbackActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackActivitySchedule.Size = new System.Drawing.Size(423, 28);
            this.itemPassbackActivitySchedule.Text = "Passback activity schedule:";
            this.itemPassbackActivitySchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            this.groupAdditionalSettings.ExpandButtonVisible = true;
            this.groupAdditionalSettings.Expanded = false;
            this.groupAdditionalSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemNeighbourhoodEntryCheck,
            this.itemNeighbourhoodExitCheck});
            this.groupAdditionalSettings.Location = new System.Drawing.Point(0, 299);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupAdditionalSettings.Size = new System.Drawing.Size(433, 30);
            // 
            // itemNeighbourhoodEntryCheck
            // 
            this.itemNeighbourhoodEntryCheck.Control = this.checkNeighbourhoodEntryCheck;
            this.itemNeighbourhoodEntryCheck.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemNeighbourhoodEntryCheck.CustomizationFormText = "itemNeighbourhoodEntryCheck";
            this.itemNeighbourhoodEntryCheck.Location = new System.Drawing.Point(0, 0);
            this.itemNeighbourhoodEntryCheck.Name = "itemNeighbourhoodEntryCheck";
            this.itemNeighbourhoodEntryCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNeighbourhoodEntryCheck.Size = new System.Drawing.Size(423, 27);
            this.itemNeighbourhoodEntryCheck.TextSize = new System.Drawing.Size(148, 13);
            // 
            // itemNeighbourhoodExitCheck
            // 
            this.itemNeighbourhoodExitCheck.Control = this.checkNeighbourhoodExitCheck;
            this.itemNeighbourhoodExitCheck.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemNeighbourhoodExitCheck.CustomizationFormText = "itemNeighbourhoodExitCheck";
            this.itemNeighbourhoodExitCheck.Location = new System.Drawing.Point(0, 27);
            this.itemNeighbourhoodExitCheck.Name = "itemNeighbourhoodExitCheck";
            this.itemNeighbourhoodExitCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNeighbourhoodExitCheck.Size = new System.Drawing.Size(423, 27);
            this.itemNeighbourhoodExitCheck.TextSize = new System.Drawing.Size(148, 13);
            // 
            // groupCredentialResetSchedules
            // 
            this.groupCredentialResetSchedules.CustomizationFormText = "groupCredentialResetSchedules";
            this.groupCredentialResetSchedules.ExpandButtonVisible = true;
            this.groupCredentialResetSchedules.Expanded = false;
            this.groupCredentialResetSchedules.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupCredentialResetSchedules.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCredentialUseRemainingResetSchedule,
            this.itemCredentialAbsenteeTimeResetSchedule,
            this.itemCredentialDaysRemainingResetSchedule});
            this.groupCredentialResetSchedules.Location = new System.Drawing.Point(0, 329);
            this.groupCredentialResetSchedules.Name = "groupCredentialResetSchedules";
            this.groupCredentialResetSchedules.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupCredentialResetSchedules.Size = new System.Drawing.Size(433, 30);
            this.groupCredentialResetSchedules.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemCredentialUseRemainingResetSchedule
            // 
            this.itemCredentialUseRemainingResetSchedule.Control = this.lueCredentialUseRemainingResetSchedule;
            this.itemCredentialUseRemainingResetSchedule.CustomizationFormText = "CredentialUseRemainingResetSchedule:";
            this.itemCredentialUseRemainingResetSchedule.Location = new System.Drawing.Point(0, 0);
            this.itemCredentialUseRemainingResetSchedule.Name = "itemCredentialUseRemainingResetSchedule";
            this.itemCredentialUseRemainingResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCredentialUseRemainingResetSchedule.Size = new System.Drawing.Size(423, 28);
            this.itemCredentialUseRemainingResetSchedule.Text = "CredentialUseRemainingResetSchedule:";
            this.itemCredentialUseRemainingResetSchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemCredentialAbsenteeTimeResetSchedule
            // 
            this.itemCredentialAbsenteeTimeResetSchedule.Control = this.lueCredentialAbsenteeTimeResetSchedule;
            this.itemCredentialAbsenteeTimeResetSchedule.CustomizationFormText = "CredentialAbsenteeTimeResetSchedule:";
            this.itemCredentialAbsenteeTimeResetSchedule.Location = new System.Drawing.Point(0, 56);
            this.itemCredentialAbsenteeTimeResetSchedule.Name = "itemCredentialAbsenteeTimeResetSchedule";
            this.itemCredentialAbsenteeTimeResetSchedule.OptionsTableLayoutItem.RowIndex = 1;
            this.itemCredentialAbsenteeTimeResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCredentialAbsenteeTimeResetSchedule.Size = new System.Drawing.Size(423, 28);
            this.itemCredentialAbsenteeTimeResetSchedule.Text = "CredentialAbsenteeTimeResetSchedule:";
            this.itemCredentialAbsenteeTimeResetSchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // itemCredentialDaysRemainingResetSchedule
            // 
            this.itemCredentialDaysRemainingResetSchedule.Control = this.lueCredentialDaysRemainingResetSchedule;
            this.itemCredentialDaysRemainingResetSchedule.CustomizationFormText = "CredentialDaysRemainingResetSchedule:";
            this.itemCredentialDaysRemainingResetSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemCredentialDaysRemainingResetSchedule.Name = "itemCredentialDaysRemainingResetSchedule";
            this.itemCredentialDaysRemainingResetSchedule.OptionsTableLayoutItem.ColumnIndex = 1;
            this.itemCredentialDaysRemainingResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCredentialDaysRemainingResetSchedule.Size = new System.Drawing.Size(423, 28);
            this.itemCredentialDaysRemainingResetSchedule.Text = "CredentialDaysRemainingResetSchedule:";
            this.itemCredentialDaysRemainingResetSchedule.TextSize = new System.Drawing.Size(197, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 359);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(433, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessZoneEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessZoneEditView";
            this.ParentHeight = 343;
            this.ParentWidth = 450;
            this.Size = new System.Drawing.Size(450, 343);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupLimitedZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePassbackResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOccupancyResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeighbourhoodExitCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeighbourhoodEntryCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPassbackTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPassbackMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePassbackActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialUseRemainingResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialDaysRemainingResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialAbsenteeTimeResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOccupancyUpperLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOccupancyLowerLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOccupancyUpperLimitInPrealarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOccupancyLowerLimitInPrealarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLCDMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupLimitedZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupOccupancySettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimitInPrealarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimitInPrealarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPassbackSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNeighbourhoodEntryCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNeighbourhoodExitCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCredentialResetSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialUseRemainingResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialAbsenteeTimeResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialDaysRemainingResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds designer-created components and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit txtDescription;
        /// <summary>
        /// Designer limits: MaxValue 255 and an N00 mask. PassbackTimeout returns the value as an
        /// int.
        /// </summary>
        private SpinEdit spinPassbackTimeout;
        private ImageComboBoxEdit cmbPassbackMode;
        private LayoutControlItem itemOccupancyLowerLimit;
        private LayoutControlItem itemPassbackMode;
        private LayoutControlItem itemPassbackTimeout;
        private LayoutControlItem itemDescription;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private TextEdit txtID;
        private LayoutControlItem itemID;
        private LayoutControlGroup groupGeneral;
        /// <summary>
        /// Protected rather than private, like ItemLCDMessage and ItemKeypadShortcut, so derived
        /// views can reach these layout elements.
        /// </summary>
        protected LayoutControlGroup GroupOccupancySettings;
        private LayoutControlGroup groupPassbackSettings;
        private CheckEdit checkNeighbourhoodEntryCheck;
        private LayoutControlItem itemNeighbourhoodEntryCheck;
        private CheckEdit checkNeighbourhoodExitCheck;
        private LayoutControlItem itemNeighbourhoodExitCheck;
        private LayoutControlGroup groupAdditionalSettings;
        /// <summary>
        /// Like the other schedule lookups, it stores "ID" as its value and shows "DisplayName".
        /// The ID getters therefore return schedule IDs.
        /// </summary>
        private LookUpEdit lueOccupancyResetSchedule;
        private LayoutControlItem itemOccupancyResetSchedule;
        private LookUpEdit luePassbackResetSchedule;
        private LayoutControlItem itemPassbackResetSchedule;
        /// <summary>
        /// The designer caps this box at 32 characters, so LcdMessage never returns a longer string
        /// from typed input.
        /// </summary>
        private TextEdit txtLCDMessage;
        protected LayoutControlItem ItemLCDMessage;
        private LookUpEdit cmbKeypadShortcut;
        protected LayoutControlItem ItemKeypadShortcut;
        private CheckEdit checkGroupLimitedZone;
        private LayoutControlItem itemGroupLimitedZone;
        private LookUpEdit luePassbackActivitySchedule;
        private LayoutControlItem itemPassbackActivitySchedule;
        private LayoutControlItem itemOccupancyUpperLimitInPrealarm;
        private LayoutControlItem itemOccupancyLowerLimitInPrealarm;
        private LayoutControlItem itemOccupancyUpperLimit;
        private LookUpEdit lueCredentialUseRemainingResetSchedule;
        private LookUpEdit lueCredentialDaysRemainingResetSchedule;
        private LookUpEdit lueCredentialAbsenteeTimeResetSchedule;
        private LayoutControlGroup groupCredentialResetSchedules;
        private LayoutControlItem itemCredentialUseRemainingResetSchedule;
        private LayoutControlItem itemCredentialDaysRemainingResetSchedule;
        private LayoutControlItem itemCredentialAbsenteeTimeResetSchedule;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The four limit combos disable text entry in the designer, so values come only from the
        /// filled item lists or from code.
        /// </summary>
        private ComboBoxEdit cmbOccupancyUpperLimit;
        private ComboBoxEdit cmbOccupancyLowerLimit;
        private ComboBoxEdit cmbOccupancyUpperLimitInPrealarm;
        private ComboBoxEdit cmbOccupancyLowerLimitInPrealarm;

        #endregion
    }
}
