/*
 * Shows the port profiles a user can pick from and connects the presenter to the grid.
 * FillControls wraps the supplied profiles in a PortProfileCollection and binds it as the grid's
 * data source. Later row replacement and the "modified by another user" marking both work on that
 * same collection, so FillControls must run before them. Selection is reported as profile IDs, and
 * the assign command's state drives the OK button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessCredentialPortProfileAssignView : AssignView, IAccessCredentialPortProfileAssignView
    {
        private PortProfileCollection _portProfileCollection;

        public AccessCredentialPortProfileAssignView()
        {
            InitializeComponent();
        }

        #region Init

        /// <summary>
        /// Columns bind by property name. Name and Description take captions from the inherited
        /// caption properties, while ID keeps its default caption.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3)
                .Caption(GridColumnDescriptionCaption)
                .Width(200));
        }

        #endregion

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.AccessCredential_PortProfiles_Assign:
                    // The OK button is hidden only for CommandState.Disabled. Any other state
                    // leaves it visible, and IsEnabled decides whether it can be clicked.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Disabled; 
                    break;
                // Commands with code 1 are swallowed here and never reach the base handler.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IAccessCredentialPortProfileAssignViewEvents Members

        public IAccessCredentialPortProfileAssignViewEvents EventsHandler
        {
            get { return (IAccessCredentialPortProfileAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region IAccessCredentialPortProfileAssignView Members

        public void FillControls(PortProfile[] portProfiles)
        {
            // Each call builds a new collection, so the grid and later updates only see the latest
            // profiles.
            _portProfileCollection = new PortProfileCollection(portProfiles.ToList());
            DataSource = _portProfileCollection;
        }

        public void InitColumns()
        {
            // Existing columns are cleared first so rebuilding does not duplicate them.
            ClearControls();
            InitGridColumns();
        }

        public override object GetSelectedRowId()
        {
            // Returns null when no PortProfile row has focus.
            return (FocusedRow as PortProfile)?.ID;
        }

        public override object[] GetSelectedRowIds()
        {
            // Each selected row handle is resolved to its PortProfile, and that profile's ID is
            // boxed into the result.
            return GetSelectedRowsHandles()
                .Select(rowHandle => GetRow(rowHandle) as PortProfile)
                .Select(portProfile => portProfile.ID).Cast<object>()
                .ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is PortProfile))
                throw new ArgumentException("Invalid param type", "data");
            var portProfile = (data as PortProfile);
            // Single throws unless exactly one profile has the ID. Assigning at the found index
            // keeps the row's position: with IDs [3, 7], an update for 7 replaces index 1.
            _portProfileCollection[_portProfileCollection.IndexOf(_portProfileCollection
                .Single(pp => pp.ID == portProfile.ID))] = portProfile;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as PortProfile).State = (byte)Dratara.Application.Presenters.Core.OperationState.DataHasBeenModifiedByAnotherUser;
            // ResetBindings makes the grid repaint the focused row with its new State value.
            _portProfileCollection.ResetBindings();
        }

        #endregion

        #region Events

        public void OnTestCommand()
        {
            
        }

        #endregion
    }
}
