/*
 * Shows an AccessControllerCapabilities object as a read-only vertical property grid. FillControls
 * reads the object's public read/write properties by reflection, skips ID, and builds one grid row
 * per property, named after it and captioned through GetPropertyLocalization. It then binds the
 * object as the grid's SelectedObject so each row shows its property's value. Captions come from
 * the public GridColumn…Caption properties, which the caller must set before FillControls runs.
 * The constructor hides the toolbar, the Load handler makes child controls read-only, and the draw
 * handlers force black text and hide a row named "rowID".
 */
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    ///  <c>AccessControllerCapabilitiesView</c> view for access controller.
    /// </summary>
    public partial class AccessControllerCapabilitiesView : DetailsView, IAccessControllerCapabilitiesView
    {
        #region Public members
        /// <summary>
        /// Builds the designer-declared grid and layout items first, then hides the toolbar this
        /// view inherits from DetailsView, so the grid is the only working content.
        /// </summary>
        public AccessControllerCapabilitiesView()
        {
            InitializeComponent();
            HideToolbar();
        }

        /// <summary>
        /// Wired to Load in the designer, so it runs after construction. It affects only the
        /// controls present at that time; rows that FillControls adds later set their own ReadOnly
        /// flag.
        /// </summary>
        private void AccessControllerDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        #endregion

        #region Private members
        private void SetControlsEditMode()
        {
            // Hands the whole control tree of this view to the helper with true.
            Dratara.Presentation.Utils.Helpers.ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Runs each time a header cell is drawn and sets the text colour to black on every draw.
        /// The designer also turns off the grid's read-only row appearance.
        /// </summary>
        private void VGridControlCapabilitiesCustomDrawRowHeaderCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventArgs e)
        {
            e.Appearance.ForeColor = Color.Black;
        }

        private void VGridControlCapabilitiesCustomDrawRowValueCell(object sender, CustomDrawRowValueCellEventArgs e)
        {
            // Value text is forced to black in the same way as the headers, so read-only rows
            // don't get a different colour.
            e.Appearance.ForeColor = Color.Black;
            // FillControls names rows after property names and filters out "ID", so it never
            // creates this name. The check only hides a "rowID" row that reaches the grid by
            // another route, and it does so while that row is being drawn.
            if (e.Row.Name == "rowID")
            {
                e.Row.Visible = false;
            }
        }
        #endregion

        #region Public members, IAccessControllerCapabilitiesView
        /// <summary>
        /// Special-cases two command codes and passes all others to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is swallowed, so its state changes never reach the base class.
                case 1:
                    break;
                case 7:
                    // Code 7 hides the print button whatever commandState is passed. For example,
                    // an enabled state for code 7 still leaves the button hidden.
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion
        public override void ClearControls()
        {
            // Only unbinds the data object. The rows stay in the grid with no values, and the next
            // FillControls call rebuilds them.
            vGridControlCapabilities.SelectedObject = null;
        }
        #region IAccessControllerCapabilitiesView Members

        /// <summary>
        /// The getter casts the base handler to the typed interface. It throws InvalidCastException
        /// if something stored a handler of another type through the base property. The setter only
        /// accepts the typed interface.
        /// </summary>
        public IAccessControllerCapabilitiesViewEvents EventsHandler
        {
            get { return (IAccessControllerCapabilitiesViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessControllerCapabilities">The access cotnroller capabilities.</param>
        public void FillControls(AccessControllerCapabilities accessControllerCapabilities)
        {
            // Clears the old rows first, so calling FillControls again for another controller
            // doesn't stack duplicate rows.
            vGridControlCapabilities.Rows.Clear();
            // GetType returns the runtime type, so properties of a derived type are included too.
            // A property must have both a getter and a setter to get a row. The name test against
            // "ID" is case-sensitive, so a property named "Id" would still get a row. A null
            // argument throws here.
            var properties = accessControllerCapabilities.GetType().GetProperties().
                Where(p => { return p.CanRead & p.CanWrite && !"ID".Equals(p.Name); }); ;
            // Rows appear in the order reflection returns the properties, and reflection doesn't
            // guarantee declaration order.
            foreach (var property in properties)
            {
                var propertyName = property.Name;
                var propLabel = GetPropertyLocalization(propertyName);
                // The row's name is the property name. This is what the draw handler compares
                // against "rowID".
                var row = new DevExpress.XtraVerticalGrid.Rows.EditorRow(propertyName);
                row.OptionsRow.AllowSize = false;
                row.Properties.ReadOnly = true;
                // FieldName links the row to the property of the same name on the object bound
                // below, so the grid reads the value itself.
                row.Properties.FieldName = propertyName;
                // The caption is whatever the matching caption property holds at this moment.
                // Setting that property later doesn't update rows that already exist.
                row.Properties.Caption = propLabel;
                vGridControlCapabilities.Rows.Add(row);
            }
            // The object is bound only after all rows exist, so every row finds its field. BestFit
            // then sizes the grid to the captions and values just loaded.
            vGridControlCapabilities.SelectedObject = accessControllerCapabilities;
            vGridControlCapabilities.BestFit();
        }
        /// <summary>
        /// Maps a property name to its caption through a switch on nameof values. Renaming a
        /// property therefore breaks the build instead of silently losing its caption. If a caption
        /// property is still null, null is returned as the caption.
        /// </summary>
        private string GetPropertyLocalization(string propertyName)
        {
            switch (propertyName)
            {
                case nameof(AccessControllerCapabilities.AccessCredentialsLimit):
                    return GridColumnAccessCredentialsLimitCaption;
                case nameof(AccessControllerCapabilities.AuthenticationFactorsLimit):
                    return GridColumnAuthenticationFactorsLimitCaption;
                case nameof(AccessControllerCapabilities.AccessRightsLimit):
                    return GridColumnAccessRightsLimitCaption;
                case nameof(AccessControllerCapabilities.AccessDoorsLimit):
                    return GridColumnAccessDoorsLimitCaption;
                case nameof(AccessControllerCapabilities.AccessPointsLimit):
                    return GridColumnAccessPointsLimitCaption;
                case nameof(AccessControllerCapabilities.AutomationPointsLimit):
                    return GridColumnAutomationPointsLimitCaption;
                case nameof(AccessControllerCapabilities.AlarmZonesLimit):
                    return GridColumnAlarmZonesLimitCaption;
                case nameof(AccessControllerCapabilities.AccessZonesLimit):
                    return GridColumnAccessZonesLimitCaption;
                case nameof(AccessControllerCapabilities.CredentialDataInputsLimit):
                    return GridColumnCredentialDataInputsLimitCaption;
                case nameof(AccessControllerCapabilities.InputsLimit):
                    return GridColumnInputsLimitCaption;
                case nameof(AccessControllerCapabilities.OutputsLimit):
                    return GridColumnOutputsLimitCaption;
                case nameof(AccessControllerCapabilities.FunctionKeysLimit):
                    return GridColumnFunctionKeysLimitCaption;
                case nameof(AccessControllerCapabilities.ControlCommandsLimit):
                    return GridColumnControlCommandsLimitCaption;
                case nameof(AccessControllerCapabilities.CalendarsLimit):
                    return GridColumnCalendarsLimitCaption;
                case nameof(AccessControllerCapabilities.SchedulesLimit):
                    return GridColumnSchedulesLimitCaption;
                case nameof(AccessControllerCapabilities.AuthenticationPoliciesLimit):
                    return GridColumnAuthenticationPoliciesLimitCaption;
                case nameof(AccessControllerCapabilities.TimeAttendanceModesLimit):
                    return GridColumnTimeAttendanceModesLimitCaption;
                case nameof(AccessControllerCapabilities.AccessDoorGroupsLimit):
                    return GridColumnAccessDoorGroupsLimitCaption;
                case nameof(AccessControllerCapabilities.AutomationPointGroupsLimit):
                    return GridColumnAutomationPointGroupsLimitCaption;
                case nameof(AccessControllerCapabilities.PowerSuppliesLimit):
                    return GridColumnPowerSuppliesLimitCaption;
                case nameof(AccessControllerCapabilities.DisplaysLimit):
                    return GridColumnDisplaysLimitCaption;
                case nameof(AccessControllerCapabilities.PerimeterZonesLimit):
                    return GridColumnPerimeterZonesLimitCaption;
                case nameof(AccessControllerCapabilities.CredentialsDataInput_Per_AccessPoint):
                    return GridColumnCredentialsDataInput_Per_AccessPointCaption;
                case nameof(AccessControllerCapabilities.AccessDoors_Per_AccessPoint):
                    return GridColumnAccessDoors_Per_AccessPointCaption;
                case nameof(AccessControllerCapabilities.AuthenticationFactors_Per_AccessCredential):
                    return GridColumnAuthenticationFactors_Per_AccessCredentialCaption;
                case nameof(AccessControllerCapabilities.AccessRights_Per_AccessCredentials):
                    return GridColumnAccessRights_Per_AccessCredentialsCaption;
                case nameof(AccessControllerCapabilities.Objects_Per_AccessPoint):
                    return GridColumnObjects_Per_AccessPointCaption;
                case nameof(AccessControllerCapabilities.Objects_Per_AccessDoor):
                    return GridColumnObjects_Per_AccessDoorCaption;
                case nameof(AccessControllerCapabilities.Objects_Per_AccessZone):
                    return GridColumnObjects_Per_AccessZoneCaption;
                case nameof(AccessControllerCapabilities.Objects_Per_AlarmZone):
                    return GridColumnObjects_Per_AlarmZoneCaption;
                case nameof(AccessControllerCapabilities.Objects_Per_AutomationPoint):
                    return GridColumnObjects_Per_AutomationPointCaption;
                case nameof(AccessControllerCapabilities.Objects_Per_PowerSupply):
                    return GridColumnObjects_Per_PowerSupplyCaption;
                case nameof(AccessControllerCapabilities.Objects_Per_MainBoard):
                    return GridColumnObjects_Per_MainBoardCaption;
                case nameof(AccessControllerCapabilities.Outputs_Per_AccessPoint):
                    return GridColumnOutputs_Per_AccessPointCaption;
                case nameof(AccessControllerCapabilities.Outputs_Per_AccessDoor):
                    return GridColumnOutputs_Per_AccessDoorCaption;
                case nameof(AccessControllerCapabilities.Outputs_Per_AccessZone):
                    return GridColumnOutputs_Per_AccessZoneCaption;
                case nameof(AccessControllerCapabilities.Outputs_Per_AlarmZone):
                    return GridColumnOutputs_Per_AlarmZoneCaption;
                case nameof(AccessControllerCapabilities.Outputs_Per_AutomationPoint):
                    return GridColumnOutputs_Per_AutomationPointCaption;
                case nameof(AccessControllerCapabilities.Outputs_Per_PowerSupply):
                    return GridColumnOutputs_Per_PowerSupplyCaption;
                case nameof(AccessControllerCapabilities.Outputs_Per_MainBoard):
                    return GridColumnOutputs_Per_MainBoardCaption;
                case nameof(AccessControllerCapabilities.Periods_Per_Calendar):
                    return GridColumnPeriods_Per_CalendarCaption;
                case nameof(AccessControllerCapabilities.Periods_Per_Schedule):
                    return GridColumnPeriods_Per_ScheduleCaption;
                case nameof(AccessControllerCapabilities.SpecialEvents_Per_Schedule):
                    return GridColumnSpecialEvents_Per_ScheduleCaption;
                case nameof(AccessControllerCapabilities.SpecialEvents_Periods_Per_Schedule):
                    return GridColumnSpecialEvents_Periods_Per_ScheduleCaption;
                case nameof(AccessControllerCapabilities.AccessRules_Per_AccessRights):
                    return GridColumnAccessRules_Per_AccessRightsCaption;
                default:
                    // Any property without a case falls through to its raw name. For example, a
                    // newly added property "FooLimit" would show the caption "FooLimit".
                    return propertyName;
            }

        }
        /// <summary>
        /// Plain auto-properties with no defaults. They are filled from outside the view and read
        /// only by GetPropertyLocalization, one per switch case.
        /// </summary>
        public string GridColumnAccessCredentialsLimitCaption { get; set; }
        public string GridColumnAuthenticationFactorsLimitCaption { get; set; }
        public string GridColumnAccessRightsLimitCaption { get; set; }
        public string GridColumnAccessDoorsLimitCaption { get; set; }
        public string GridColumnAccessPointsLimitCaption { get; set; }
        public string GridColumnAutomationPointsLimitCaption { get; set; }
        public string GridColumnAlarmZonesLimitCaption { get; set; }
        public string GridColumnAccessZonesLimitCaption { get; set; }
        public string GridColumnCredentialDataInputsLimitCaption { get; set; }
        public string GridColumnInputsLimitCaption { get; set; }
        public string GridColumnOutputsLimitCaption { get; set; }
        public string GridColumnFunctionKeysLimitCaption { get; set; }
        public string GridColumnControlCommandsLimitCaption { get; set; }
        public string GridColumnCalendarsLimitCaption { get; set; }
        public string GridColumnSchedulesLimitCaption { get; set; }
        public string GridColumnAuthenticationPoliciesLimitCaption { get; set; }
        public string GridColumnTimeAttendanceModesLimitCaption { get; set; }
        public string GridColumnAccessDoorGroupsLimitCaption { get; set; }
        public string GridColumnAutomationPointGroupsLimitCaption { get; set; }
        public string GridColumnPowerSuppliesLimitCaption { get; set; }
        public string GridColumnDisplaysLimitCaption { get; set; }
        public string GridColumnPerimeterZonesLimitCaption { get; set; }
        public string GridColumnCredentialsDataInput_Per_AccessPointCaption { get; set; }
        public string GridColumnAccessDoors_Per_AccessPointCaption { get; set; }
        public string GridColumnAuthenticationFactors_Per_AccessCredentialCaption { get; set; }
        public string GridColumnAccessRights_Per_AccessCredentialsCaption { get; set; }
        public string GridColumnObjects_Per_AccessPointCaption { get; set; }
        public string GridColumnObjects_Per_AccessDoorCaption { get; set; }
        public string GridColumnObjects_Per_AccessZoneCaption { get; set; }
        public string GridColumnObjects_Per_AlarmZoneCaption { get; set; }
        public string GridColumnObjects_Per_AutomationPointCaption { get; set; }
        public string GridColumnObjects_Per_PowerSupplyCaption { get; set; }
        public string GridColumnObjects_Per_MainBoardCaption { get; set; }
        public string GridColumnOutputs_Per_AccessPointCaption { get; set; }
        public string GridColumnOutputs_Per_AccessDoorCaption { get; set; }
        public string GridColumnOutputs_Per_AccessZoneCaption { get; set; }
        public string GridColumnOutputs_Per_AlarmZoneCaption { get; set; }
        public string GridColumnOutputs_Per_AutomationPointCaption { get; set; }
        public string GridColumnOutputs_Per_PowerSupplyCaption { get; set; }
        public string GridColumnOutputs_Per_MainBoardCaption { get; set; }
        public string GridColumnPeriods_Per_CalendarCaption { get; set; }
        public string GridColumnPeriods_Per_ScheduleCaption { get; set; }
        public string GridColumnSpecialEvents_Per_ScheduleCaption { get; set; }
        public string GridColumnSpecialEvents_Periods_Per_ScheduleCaption { get; set; }
        public string GridColumnAccessRules_Per_AccessRightsCaption { get; set; }
        #endregion
        /// <summary>
        /// Forwards the test command to the events handler. If no handler is set, the
        /// null-conditional call does nothing, but the getter's cast still runs first.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
    }
}
