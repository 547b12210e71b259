using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents view containing a list of control commands assigned to an access zone.
    /// </summary>
    public partial class AccessZoneControlCommandListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAccessZoneControlCommandListView
    {

        AccessZoneControlCommandCollection _accessZoneControlCommandCollection = null;
        RepositoryItemLookUpEdit _controlCommandRepositoryItem = null;
        RepositoryItemLookUpEdit _functionRepositoryItem = null;


        public AccessZoneControlCommandListView() : base()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Several headers below wrap inside width-50 columns, so the header panel is made
            // taller to leave room for the wrapped lines.
            SetColumnPanelRowHeight(60);

            // ControlCommandID is bound twice: here as a plain ID column, and again at index 2
            // through the lookup editor that shows the command name.
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 1)
                .Caption ("ID")
                .Width(50));

            // The Link on the lookup column refers to this field. The column stays bound but
            // hidden, and it is left out of the customization form so users cannot show it again.
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandName", 1)
                .Visible(false)
                .VisibleInCustomizationForm(false));

            // The lookup list is empty until FillControlCommands sets its DataSource.
            // FillControlCommands uses this field, so it must not run before InitGridColumns has
            // created it.
            _controlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 150);


            // The caption properties are read here, when the column is built. Setting a caption
            // property after InitGridColumns does not change a column that already exists.
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 2)
                .Caption(GridColumnControlCommandCaption)
                .RepositoryItem(_controlCommandRepositoryItem)
                .Link(1082, "ControlCommandName", "ControlCommandID")
                .Width(100));

            // The FunctionCode cell is matched against the Code of the functions passed to
            // FillFunctions. The only list column shows CodeAndName, so its header is hidden.
            // FillFunctions needs this field, so InitGridColumns must run first.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "", 0)
                .ShowHeader(false);


            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3)
                .Caption(GridColumnFunctionCaption)
                .RepositoryItem(_functionRepositoryItem)
                .Width(300));

            AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 4)
               .Caption(GridColumnRaiseEventsCaption)                
               .Width(50)
               .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 5)
               .Caption(GridColumnLogicFunctionCaption)                
               .Width(50)
               .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 6)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(50)
                .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 7)
               .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
               .HeaderHAlignment(HorzAlignment.Center)
               .Width(50)
               .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 8)
               .Caption(GridColumnCheckAuthorizationForObjectCaption)
               .HeaderHAlignment(HorzAlignment.Center)
               .Width(50)
               .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 9)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(50)
                .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandDescription", 10)
                .Caption(GridColumnDescriptionCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));


        }

        /// <summary>
        /// Sets the state of a command in the ListView component.
        /// </summary>
        /// <param name="command">The command to set state for.</param>
        /// <param name="commandState">The state to set for the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1143:                
                    // Command state only applies when the Add button is configured as Always
                    // visible. In every other case the toolbar and bar items keep their configured
                    // look, whatever the state.
                    if(AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // Tag is true for every state except Disabled, so a state that hides the
                        // item still leaves Tag true.
                        barAdd.Tag = commandState != CommandState.Disabled;
                    }
                    break;
                case 1144:
                    // Same rule as Add: state is ignored unless the Edit button is configured as
                    // Always visible.
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Disabled;
                    }
                    break;
                case 1145:
                    // Same rule as Add: state is ignored unless the Delete button is configured as
                    // Always visible.
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Disabled;
                    }
                    break;     
                // This code is handled on purpose by doing nothing, so it never reaches the base
                // implementation.
                case 1:
                    break;

                // Any other code falls back to the base list view handling.
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }


        /// <summary>
        /// Retrieves the ID of the selected row.
        /// </summary>
        /// <returns>The ID of the selected row.</returns>
        public override object GetSelectedRowId()
        {
            AccessZoneControlCommand accessZoneControlCommand = FocusedRow as AccessZoneControlCommand;

            if (accessZoneControlCommand != null)
            {
                return accessZoneControlCommand.ID;
            }

            // This fixed value is returned when nothing is focused or the focused row is not an
            // AccessZoneControlCommand. It is never null.
            return -7000;
        }

        /// <summary>
        /// Updates the selected row in the AccessZoneControlCommandListView.
        /// </summary>
        /// <param name="data">The data to update the selected row with.</param>
        /// <exception cref="System.ArgumentException">Thrown when the data parameter is not of type AccessZoneControlCommand.</exception>
        /// <returns>Nothing.</returns>
        public override void UpdateSelectedRow(object data)
        {
            // A null argument is silently ignored here, whereas AddRowAndSelectIt throws for null.
            if (data == null)
            {
                return;
            }
            if (!(data is AccessZoneControlCommand))
            {
                throw new System.ArgumentException("Invalid param type", nameof(data));
            }

            AccessZoneControlCommand accessZoneControlCommand = data as AccessZoneControlCommand;
            // The item is matched by ID, not by focus. Single throws InvalidOperationException
            // when no item, or more than one item, has that ID. The entry is replaced by the new
            // instance, not copied into.
            _accessZoneControlCommandCollection[_accessZoneControlCommandCollection.IndexOf(_accessZoneControlCommandCollection.Single(ap => ap.ID == accessZoneControlCommand.ID))] = accessZoneControlCommand;
        }

        /// <summary>
        /// Adds a new row to the AccessZoneControlCommandListView and selects it.
        /// </summary>
        /// <param name="data">The data to be added to the AccessZoneControlCommandListView.</param>
        /// <exception cref="System.ArgumentException">Thrown when the data parameter is not of type AccessZoneControlCommand.</exception>
        public override void AddRowAndSelectIt(object data)
        {
            // A null argument fails the type test, so null throws ArgumentException.
            if (!(data is AccessZoneControlCommand))
            {
                throw new System.ArgumentException("Invalid param type", nameof(data));
            }

            _accessZoneControlCommandCollection.Add(data as AccessZoneControlCommand);
            // The new item is appended to the collection, so moving to the last row brings it into
            // focus.
            MoveLast();
        }

        /// <summary>
        /// Removes the selected row from the AccessZoneControlCommand list.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            // This removes the focused object itself, not a match by ID as in UpdateSelectedRow.
            _accessZoneControlCommandCollection.Remove(FocusedRow as AccessZoneControlCommand);          
        }

        /// <summary>
        /// Displays information about the selected row deleted by another user in the AccessZoneControlCommandListView component.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {           
            (FocusedRow as AccessZoneControlCommand).State = (byte)EntityValidationStateFlag.DeletedByAnotherUser;
            // The reset makes the bound grid read every row again, so the changed State is shown.
            _accessZoneControlCommandCollection.ResetBindings();
        }

       
        /// <summary>
        /// Gets or sets the events handler for the AccessZoneControlCommandListView.
        /// </summary>
        /// <value>
        /// The events handler for the AccessZoneControlCommandListView.
        /// </value>
        public new IAccessZoneControlCommandListViewEvents EventsHandler
        {
            // This hides the base property with a narrower type. The cast throws
            // InvalidCastException if the base handler was set to an object that does not
            // implement this interface.
            get => (IAccessZoneControlCommandListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

       
        /// <summary>
        /// Fills the access zone control commands in the AccessZoneControlCommandListView.
        /// </summary>
        /// <param name="accessZoneControlCommands">An array of AccessZoneControlCommand objects.</param>
        /// <returns>Nothing.</returns>
        public void FillControls(AccessZoneControlCommand[] accessZoneControlCommands)
        {
            // The collection is built from a copy of the array, so adding or removing rows never
            // changes the caller's array. The entities themselves are shared. Each call replaces
            // the collection and drops earlier changes to the list. A null array throws
            // ArgumentNullException from ToList.
            _accessZoneControlCommandCollection = new AccessZoneControlCommandCollection(accessZoneControlCommands.ToList());
            DataSource = _accessZoneControlCommandCollection;           
        }

        /// <summary>
        /// Fills the repository item look up edit with control command data.
        /// </summary>
        /// <param name="controlCommands">The list of control commands to fill the repository item with.</param>
        /// <returns>Nothing.</returns>
        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            // The ControlCommandID lookup resolves against this list. IDs that are not in the list
            // have no matching entry to show.
            _controlCommandRepositoryItem.DataSource = controlCommands;
        }

        /// <summary>
        /// Fills the functions look up edit repository item with the given functions.
        /// </summary>
        /// <param name="functions">The functions to fill the repository item with.</param>
        /// <returns>Nothing.</returns>
        public void FillFunctions(IList<Racs.Domain.MainModule.Entities.Function> functions)
        {            
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Raises the test command event.
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Gets or sets the caption for the control command grid column.
        /// </summary>
        /// <value>
        /// The caption for the control command grid column.
        /// </value>
        public string GridColumnControlCommandCaption { get; set; }
        /// <summary>
        /// Gets or sets the caption for the Name column in the Control Command repository item grid.
        /// </summary>
        /// <value>
        /// The caption for the Name column in the Control Command repository item grid.
        /// </value>
        public string GridColumnControlCommandRepositoryItemNameCaption { get; set; }


        /// <summary>
        /// Gets or sets the caption for the Function grid column.
        /// </summary>
        /// <value>
        /// The caption for the Function grid column.
        /// </value>
        public string GridColumnFunctionCaption { get; set; }
        /// <summary>
        /// Gets or sets the caption for the function repository item name column in the grid view.
        /// </summary>
        /// <value>
        /// The caption for the function repository item name column.
        /// </value>
        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        /// <summary>
        /// Gets or sets the code for the grid column function repository item name.
        /// </summary>
        /// <value>
        /// The code for the grid column function repository item name.
        /// </value>
        public string GridColumnFunctionRepositoryItemNameCode { get; set; }

        /// <summary>
        /// Gets or sets the caption of the "Raise Events" column in the grid view.
        /// </summary>
        /// <value>
        /// The caption of the "Raise Events" column.
        /// </value>
        public string GridColumnRaiseEventsCaption { get; set; }

        /// <summary>
        /// Gets or sets the caption for the "Check Authorization for Access Point" grid column.
        /// </summary>
        public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
        /// <summary>
        /// Gets or sets the caption for the grid column that indicates whether authentication is required.
        /// </summary>
        /// <value>
        /// The caption for the grid column that indicates whether authentication is required.
        /// </value>
        public string GridColumnAuthenticationRequiredCaption { get; set; }
        /// <summary>
        /// Gets or sets the caption for the grid column that checks authorization for a function parameter.
        /// </summary>
        /// <value>
        /// The caption for the grid column that checks authorization for a function parameter.
        /// </value>
        public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }

        /// <summary>
        /// Gets or sets the caption for the "Check Authorization for Object" grid column.
        /// </summary>
        public string GridColumnCheckAuthorizationForObjectCaption { get; set; }

        /// <summary>
        /// Gets or sets the caption for the grid column representing the parameter type in the grid control.
        /// </summary>
        /// <value>
        /// The caption for the grid column representing the parameter type.
        /// </value>
        public string GridColumnParameterTypeCaption { get; set; }

        /// <summary>
        /// Gets or sets the caption for the parameter value column in the grid view.
        /// </summary>
        /// <value>
        /// The caption for the parameter value column.
        /// </value>
        public string GridColumnParameterValueCaption { get; set; }
        /// <summary>
        /// Gets or sets the caption for the logic function grid column.
        /// </summary>
        /// <value>
        /// The caption for the logic function grid column.
        /// </value>
        public string GridColumnLogicFunctionCaption { get; set; }
    }
}
