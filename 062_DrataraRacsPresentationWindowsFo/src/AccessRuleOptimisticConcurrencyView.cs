/*
 * Shows one access rule in three versions, original, current local and stored on the server, as
 * three grid rows so the user can settle an optimistic concurrency conflict. FillControls must run
 * first. It stores the three rules, tags each with its ConcurrencyState, binds them as the grid's
 * data source, fills the specifier editors and then sets ControlsAreFiled. Until that flag is set,
 * both comparison overrides return false. The lookup and combo editors attached by InitGridColumns
 * get their item lists separately from FillLocations, FillSchedules and FillLocaitonObjectTypes.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessRuleOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessRuleOptimisticConcurrencyView
    {
        #region Private fileds

        /// <summary>
        /// Lookup editor for the ScheduleID column; its DataSource is replaced wholesale by
        /// FillSchedules.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _scheduleRepositoryItem;
        /// <summary>
        /// Lookup editor for the LocationGlobalID column; its DataSource is replaced wholesale by
        /// FillLocations.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _locationRepositoryItem;
        /// <summary>
        /// Image combo for the LocationType column, filled with short-typed items by
        /// FillLocaitonObjectTypes.
        /// </summary>
        private readonly RepositoryItemImageComboBox _locationTypeRepositoryItem;
        /// <summary>
        /// Image combo for a LocationSpecifier column, filled with byte-typed items by
        /// FillControls.
        /// </summary>
        private readonly RepositoryItemImageComboBox _locationSpecifierRepositoryItem;
        /// <summary>
        /// Image combo for the TimeRangeSpecifier column, filled with byte-typed items by
        /// FillControls.
        /// </summary>
        private readonly RepositoryItemImageComboBox _timeRangeSpecifierRepositoryItem;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        public AccessRuleOptimisticConcurrencyView()
        {
            InitializeComponent();
            _timeRangeSpecifierRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            _locationSpecifierRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            // Name and GlobalID match the popup columns added in InitGridColumns and the
            // LocationGlobalID field this editor is attached to.
            _locationRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "GlobalID", 0);
            // The schedule editor uses ID rather than GlobalID, matching the ScheduleID field of
            // the rule.
            _scheduleRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
            _locationTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Builds each column from a rule property name and an index, sets its caption and width,
        /// and may attach an editor before adding it. Caption properties read here must be assigned
        /// before this runs, or the header gets whatever value they hold at that time.
        /// </summary>
        protected override void InitGridColumns()
        {
            var columnTimeRangeSpecifier =
                GridControlHelper.CreateColumn("TimeRangeSpecifier", 1, false, 0, "", -1)
                    .Caption(GridColumnTimeRangeSpecifierCaption).Width(100)
                    .RepositoryItem(_timeRangeSpecifierRepositoryItem);

            AddColumnToGrid(columnTimeRangeSpecifier);

            var columnLocationSpecifier =
                GridControlHelper.CreateColumn("LocationSpecifier", 2, false, 0, "", -1)
                    .Caption("LocationSpecifier").Width(100)
                    .RepositoryItem(_locationSpecifierRepositoryItem);

            AddColumnToGrid(columnLocationSpecifier);

            //Location name repository
            _locationRepositoryItem.NullText(GridColumnLocationNullText)
                .AddColumn("GlobalID", "GlobalId", 20)
                .AddColumn("Name", GridColumnLocationRepositoryColumnNameCaption,80);

            // Binds to the rule's LocationGlobalID, so a cell shows the matching location from
            // FillLocations through the editor configured just above.
            var columnRepositoryTargetHelper =
                GridControlHelper.CreateColumn("LocationGlobalID", 3, false, 0, "", -1)
                    .Caption(GridColumnLocationCaption).Width(150)
                    .RepositoryItem(_locationRepositoryItem);

            AddColumnToGrid(columnRepositoryTargetHelper);

            //TimerRange Repository
            _scheduleRepositoryItem.NullText(GridColumnTimeRangeNullText)
                .AddColumn("GlobalID", "GlobalID", 20)
                .AddColumn("Name", GridColumnTimeRangeRepositoryColumnNameCaption, 80);

            // Binds to ScheduleID and shows the schedule chosen through the lookup configured just
            // above.
            var columnRepositoryControllerHelper =
                GridControlHelper.CreateColumn("ScheduleID", 4, false, 0, "", -1)
                    .Caption(GridColumnTimeRangeCaption).Width(150)
                    .RepositoryItem(_scheduleRepositoryItem);

            AddColumnToGrid(columnRepositoryControllerHelper);

            //Location Type
            var columLocationType =
                GridControlHelper.CreateColumn("LocationType", 5, false, 0, "", -1)
                    .Caption("LocalizationType").Width(150)
                    .RepositoryItem(_locationTypeRepositoryItem);

            AddColumnToGrid(columLocationType);

            //LocationObjectID
            var columnLocationObjectID =
                GridControlHelper.CreateColumn("LocationObjectID", 6, false, 0, "", -1)
                    .Caption("LocationObjectID").Width(150);

            // This column and the two that follow have no editor, so their cells show the raw
            // property value.
            AddColumnToGrid(columnLocationObjectID);

            //LocationObjectType
            var columnLocationObjectType =
                GridControlHelper.CreateColumn("LocationObjectType", 6, false, 0, "", -1)
                    .Caption("LocationObjectType").Width(150);

            AddColumnToGrid(columnLocationObjectType);

            //LocationSpecifier
            var columnLcoatiopnSpecifier =
                GridControlHelper.CreateColumn("LocationSpecifier", 6, false, 0, "", -1)
                    .Caption("LocationSpecifier").Width(150);

            AddColumnToGrid(columnLcoatiopnSpecifier);

            //isEnabled
            var columnEnable =
                GridControlHelper.CreateColumn("Enable", 7, false, 0, "", -1)
                    .Caption(GridColumnEnableCaption).Width(75);

            AddColumnToGrid(columnEnable);
        }


        /// <summary>
        /// Returns true when the Orginal rule's value for fieldName equals cellValue, and false
        /// while ControlsAreFiled is unset. LocationObjectID, LocationObjectType and
        /// LocationSpecifier are read from the AccessRuleParameter held in the rule's Location
        /// property. Every other name is read directly from the rule by reflection, e.g. "Enable"
        /// reads Orginal.Enable.
        /// </summary>
        protected override bool IsDifferentFromOrginal(string fieldName, object cellValue)
        {
            if (ControlsAreFiled)
            {
                if (fieldName.Equals("LocationObjectID") || fieldName.Equals("LocationObjectType") ||
                    fieldName.Equals("LocationSpecifier"))
                {
                    // Both reflection steps use the runtime type, so they reach properties that
                    // the declared type of Orginal does not expose.
                    var accessRuleParameter =
                        (AccessRuleParameter)
                        Orginal.GetType().GetProperty("Location").GetValue(Orginal, null);


                    return accessRuleParameter.GetType().GetProperty(fieldName).GetValue(accessRuleParameter,
                        null).Equals(cellValue);
                }

                return Orginal.GetType().GetProperty(fieldName).GetValue(Orginal,
                    null).Equals(cellValue);
            }

            return false;
        }


        /// <summary>
        /// Marks a field as conflicted only when all three versions differ from each other. The
        /// three location fields are compared inside each rule's Location parameter.
        /// </summary>
        protected override bool IsConflictedProperty(string fieldName)
        {
            if (ControlsAreFiled)
            {
                if (fieldName.Equals("LocationObjectID") || fieldName.Equals("LocationObjectType") ||
                    fieldName.Equals("LocationSpecifier"))
                {
                    var orginalAccessRuleParameter =
                        (AccessRuleParameter)Orginal.GetType().GetProperty("Location").GetValue(Orginal, null);

                    var orginalProperty =
                        orginalAccessRuleParameter.GetType().GetProperty(fieldName).GetValue(orginalAccessRuleParameter,
                            null);

                    var currentAccessRuleParameter =
                        (AccessRuleParameter)Current.GetType().GetProperty("Location").GetValue(Current, null);

                    var currentProperty =
                        currentAccessRuleParameter.GetType().GetProperty(fieldName).GetValue(currentAccessRuleParameter,
                            null);

                    var storedAccessRuleParameter = (AccessRuleParameter)Stored.GetType().GetProperty("Location").GetValue(Stored, null);

                    var storedProperty =
                        storedAccessRuleParameter.GetType().GetProperty(fieldName).GetValue(storedAccessRuleParameter,
                            null);

                    // The local user changed the value from the original.
                    var isDifferentFromLocal = !orginalProperty.Equals(currentProperty);
                    // The server copy changed the value from the original.
                    var isDifferentFromServer = !orginalProperty.Equals(storedProperty);

                    // Example: original 1, current 2, stored 3 gives true. Current 2 and stored 2
                    // gives false, because both sides made the same change. Current 1 and stored 3
                    // gives false, because only the server changed.
                    return !currentProperty.Equals(storedProperty) && isDifferentFromServer && isDifferentFromLocal;
                }

                var orginalValue = Orginal.GetType().GetProperty(fieldName).GetValue(Orginal, null);
                var currentValue = Current.GetType().GetProperty(fieldName).GetValue(Current, null);
                var storedValue = Stored.GetType().GetProperty(fieldName).GetValue(Stored, null);
                var isDifference1 = !orginalValue.Equals(currentValue);
                var isDifference2 = !orginalValue.Equals(storedValue);

                // Same three-way test as above, applied to a property read directly from each
                // rule.
                return !currentValue.Equals(storedValue) && isDifference2 && isDifference1;
            }

            return false;
        }

        /// <summary>
        /// State changes for the Test command are dropped here, so the base class never updates
        /// that command. Every other command is passed on.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode.Equals(CommandCodes.Test) == false)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Disposes the designer container before the base class releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Propeties

        /// <summary>
        /// Casts the handler held by the base class, so reading it throws InvalidCastException if a
        /// handler of another type was assigned there.
        /// </summary>
        public IAccessRuleOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IAccessRuleOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The three rules must be assigned before their ConcurrencyState is set, because the state
        /// is written through these properties. ControlsAreFiled is set last, so comparisons stay
        /// off until data and editors are ready.
        /// </summary>
        public void FillControls(AccessRule orginal, AccessRule current, AccessRule stored,
            IList<ListItem> timeRangeSpecifiers, IList<ListItem> locationSpecifiers)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Row order in the grid is original, then current, then stored.
            DataSource = new List<AccessRule> { (AccessRule)Orginal, (AccessRule)Current, (AccessRule)Stored };

            // Specifier item values are typed as byte, so they match the rule's specifier
            // properties when the combos display a cell.
            _timeRangeSpecifierRepositoryItem.AddItemsFromListItems(timeRangeSpecifiers, typeof(byte));
            _locationSpecifierRepositoryItem.AddItemsFromListItems(locationSpecifiers, typeof(byte));

            ControlsAreFiled = true;
        }

        public void FillLocations(BacNetEntityBase[] locations)
        {
            _locationRepositoryItem.DataSource = locations;
        }

        public void FillLocaitonObjectTypes(IList<ListItem> locationObjectTypes)
        {
            // Location types use short, unlike the byte-typed specifiers.
            _locationTypeRepositoryItem.AddItemsFromListItems(locationObjectTypes, typeof(short));
        }

        public void FillSchedules(Schedule[] schedules)
        {
            _scheduleRepositoryItem.DataSource = schedules;
        }

        /// <summary>
        /// Forwards the test request to the events handler, or does nothing when none is assigned.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        #endregion

        #region Localizable elements

        /// <summary>
        /// Localizable texts for grid captions and editor null texts, assigned by whoever hosts the
        /// view.
        /// </summary>
        public string GridColumnLocationSpecifierCaption { get; set; }
        public string GridColumnTimeRangeSpecifierCaption { get; set; }
        public string GridColumnLocationCaption { get; set; }
        public string GridColumnTimeRangeCaption { get; set; }
        public string GridColumnEnableCaption { get; set; }

        public string GridColumnTargetCaption { get; set; }
        public string GridColumnLocationNullText { get; set; }
        public string GridColumnLocationRepositoryColumnNameCaption { get; set; }
        public string GridColumnTimeRangeNullText { get; set; }
        public string GridColumnTimeRangeRepositoryColumnNameCaption { get; set; }
        public string GridColumnLocationTypeCaption { get; set; }


        #endregion localizable elements

        #region Component Designer generated code

        /// <summary>
        /// Designer-generated layout: the error label's colours and size, and a control size of
        /// 1100 by 338. The BeginInit and EndInit calls bracket the property changes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRuleOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // AccessRuleOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessRuleOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
