/*
 * Shows fire protection system virtual terminals in a selectable grid, with an access level picker
 * above it, as a specialized AssignView. The caller fills the grid through FillControls, which
 * wraps the array in a collection kept in a field and binds it as the data source. It fills the
 * picker through FillAccessLevels. The selection is read back as terminal IDs and the chosen level
 * through AccessLevel. Row updates and deletion marks change that same kept collection, so
 * FillControls must run before them.
 */
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationFireProtectionSystemVirtualTerminalAssignView : AssignView, IOrganizationFireProtectionSystemVirtualTerminalAssignView
    {
        /// <summary>
        /// The bound collection, which UpdateSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser change in place; it is null until FillControls
        /// runs.
        /// </summary>
        private FireProtectionSystemVirtualTerminalCollection _FireProtectionSystemVirtualTerminalCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="OrganizationFireProtectionSystemVirtualTerminalAssignView"/> class.
        /// </summary>
        public OrganizationFireProtectionSystemVirtualTerminalAssignView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Inits the grid columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is ignored with no state change. Code 2291 drives only the OK button:
            // it is hidden when NotAvailable, otherwise shown and enabled per IsEnabled. Every
            // other code goes to the base view.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2291:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.NotAvailable;
                    break;
                default:
                    {
                        base.SetCommandState(command, commandState);
                    }

                    break;
            }
            
        }

        /// <summary>
        /// Re-exposes the base handler under the narrower interface; the getter casts, so a handler
        /// of another type set through the base throws InvalidCastException when read.
        /// </summary>
        public new IOrganizationFireProtectionSystemVirtualTerminalAssignViewEvents EventsHandler { get { return (IOrganizationFireProtectionSystemVirtualTerminalAssignViewEvents)base.EventsHandler; } set { base.EventsHandler = value; } }

       

        #region IAssignView Members

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="FireProtectionSystemVirtualTerminals">The fire protection system virtual terminals.</param>
        public void FillControls(FireProtectionSystemVirtualTerminal[] FireProtectionSystemVirtualTerminals)
        {
            // ToList copies the array into a new list, so later changes to the passed array do not
            // reach the grid; a null array throws from ToList.
            _FireProtectionSystemVirtualTerminalCollection = new FireProtectionSystemVirtualTerminalCollection(FireProtectionSystemVirtualTerminals.ToList());

            DataSource = _FireProtectionSystemVirtualTerminalCollection;
        }
        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            cmbAccessLevel.AddItemsFromListItems(accessLevels, typeof(int), false);
            // Preselects the first supplied item so AccessLevel has a value before the user picks
            // one.
            cmbAccessLevel.SelectedIndex = 0;
        }

        public int AccessLevel
        {
            // The items were added with int as their value type, and the edit value of the chosen
            // item is converted to the returned level.
            get { return ConversionHelper.AsIntValue(cmbAccessLevel.EditValue); }

        }
        public override object GetSelectedRowId()
        {
            var selectedFireProtectionSystemVirtualTerminal = FocusedRow as FireProtectionSystemVirtualTerminal;

            // Returns null when no row is focused or the focused row is not a terminal.
            return selectedFireProtectionSystemVirtualTerminal != null ? selectedFireProtectionSystemVirtualTerminal.ID : (object)null;
        }

        public override object[] GetSelectedRowIds()
        {
            var selectedRowsHandles = GetSelectedRowsHandles();

            var selectedFireProtectionSystemVirtualTerminalIds = new List<object>();
            foreach (var rowHandle in selectedRowsHandles)
            {
                var record = GetRow(rowHandle) as FireProtectionSystemVirtualTerminal;
                // IDs are collected in the order of the selected row handles.
                selectedFireProtectionSystemVirtualTerminalIds.Add(record.ID);
            }
            return selectedFireProtectionSystemVirtualTerminalIds.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is FireProtectionSystemVirtualTerminal))
                throw new ArgumentException("Invalid param type", "data");

            var updatedFireProtectionSystemVirtualTerminal = data as FireProtectionSystemVirtualTerminal;
            // Single finds the kept item with the same ID and throws InvalidOperationException if
            // there is none or more than one. IndexOf gives its position, and the indexer swaps in
            // the new instance; for example, an update with ID 7 found at position 3 replaces item
            // 3.
            _FireProtectionSystemVirtualTerminalCollection[_FireProtectionSystemVirtualTerminalCollection.IndexOf(_FireProtectionSystemVirtualTerminalCollection.Single(ap=>ap.ID==updatedFireProtectionSystemVirtualTerminal.ID))] = updatedFireProtectionSystemVirtualTerminal;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as FireProtectionSystemVirtualTerminal).State = (byte)Dratara.Domain.Common.Enums.EntityState.Deleted;
            // After the focused entity's State is set to Deleted in place, the bindings are reset
            // so the grid picks up the changed state.
            _FireProtectionSystemVirtualTerminalCollection.ResetBindings();
            
        }

        public string LabelAccessLevel
        {
            // Caption and customization text are kept equal.
            set { itemAccessLevel.Text = itemAccessLevel.CustomizationFormText = value; }
        }

        #endregion
    }
}
