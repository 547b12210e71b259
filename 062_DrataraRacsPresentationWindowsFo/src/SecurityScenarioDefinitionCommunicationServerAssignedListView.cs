/*
 * Grid list of communication servers assigned to a security scenario definition, backed by a
 * CommunicationServerCollection that FillControls builds and binds as the DataSource. FillControls
 * has to run before UpdateSelectedRow, AddRowsAndSelectIt or RemoveSelectedRow, since they all
 * work on that collection. Removal takes two steps: GetSelectedRowsIds records the selected
 * servers in a pending list and returns their IDs, and a later RemoveSelectedRow removes exactly
 * those recorded objects. SetCommandState handles the assign and remove-assignment command codes
 * itself and passes every other code to the base view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.CodeView;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class SecurityScenarioDefinitionCommunicationServerAssignedListView : AssignedListView, ISecurityScenarioDefinitionCommunicationServerAssignedListView
    {
        #region Fields

        /// <summary>
        /// Matched in SetCommandState to drive the assign and remove-assignment buttons.
        /// </summary>
        private const int CommandCodeAssignSecurityScenarioToCommunicationServer = 2231;
        private const int CommandCodeRemoveAssignedSecurityScenarioToCommunicationServer = 2234;

        /// <summary>
        /// Bound grid data source; null until FillControls runs.
        /// </summary>
        private CommunicationServerCollection _securityScenarioDefinitionCollection;
        /// <summary>
        /// Servers captured by the latest GetSelectedRowsIds call and consumed by
        /// RemoveSelectedRow; null until the first capture.
        /// </summary>
        private List<CommunicationServer>
            _securityScenarioDefinitionCommunicationServersToRemove;
        private System.ComponentModel.IContainer components;
        
        #endregion

        #region Constructors

        public SecurityScenarioDefinitionCommunicationServerAssignedListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Columns are keyed by property name; the Name and AddressWithPort captions are read from
        /// the localizable properties at the moment this runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("AddressWithPort", 3).Caption(GridColumnAddressCaption).Width(120));
        }

        public override object GetSelectedRowId()
        {
            CommunicationServer securityScenarioDefinitionCommunicationServer = FocusedRow as CommunicationServer;
            // Returns -7000 when there is no focused row or it is not a CommunicationServer.
            return securityScenarioDefinitionCommunicationServer != null ? securityScenarioDefinitionCommunicationServer.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Null is ignored, while a non-null value of any other type is rejected.
            if (data == null)
            {
                return;
            }

            if (!(data is CommunicationServer))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            CommunicationServer scenarioDefinitionCommunicationServer = data as CommunicationServer;
            // Finds the stored item with the same ID and writes the new object into its slot, so
            // the row keeps its place in the collection.
            _securityScenarioDefinitionCollection[_securityScenarioDefinitionCollection.IndexOf(
                _securityScenarioDefinitionCollection.FirstOrDefault(communicationServer =>
                    communicationServer.ID == scenarioDefinitionCommunicationServer.ID))] =
                scenarioDefinitionCommunicationServer;
        }

        public override int[] GetSelectedRowsIds()
        {
            // GetSelectedRows yields grid row handles, which GetRow maps back to the bound
            // objects.
            int[] selectedRows = gridView.GetSelectedRows();
            List<int> selectedScenarioDefinitionCommunicationServersIds = new List<int>();
            // Replaced on every call, so only the most recent selection is queued for
            // RemoveSelectedRow.
            _securityScenarioDefinitionCommunicationServersToRemove = new List<CommunicationServer>();

            foreach (var selectedRow in selectedRows)
            {
                CommunicationServer
                    securityScenarioDefinitionCommunicationServer =
                        gridView.GetRow(selectedRow) as CommunicationServer;

                // Each selected row is queued and its ID returned in the same order; for example,
                // selecting servers with IDs 5 and 9 returns [5, 9] and queues both objects.
                _securityScenarioDefinitionCommunicationServersToRemove.Add(
                    securityScenarioDefinitionCommunicationServer);
                selectedScenarioDefinitionCommunicationServersIds.Add(securityScenarioDefinitionCommunicationServer.ID);
            }

            return selectedScenarioDefinitionCommunicationServersIds.ToArray();
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only an actual List<CommunicationServer> is accepted; an array or other sequence of
            // servers throws.
            if (!(data is List<CommunicationServer>))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            _securityScenarioDefinitionCollection.AddRange(data as List<CommunicationServer>);
            // Focuses the last grid row after the new servers are added.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the objects captured by the last GetSelectedRowsIds, not the current grid
            // selection, so that call must come first.
            foreach (CommunicationServer securityScenarioDefinitionCommunicationServer in
                     _securityScenarioDefinitionCommunicationServersToRemove)
            {
                _securityScenarioDefinitionCollection.Remove(securityScenarioDefinitionCommunicationServer);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

        #region ISecurityScenarioDefinitionCommunicationServerAssignedListView implementation

        /// <summary>
        /// Typed view over the base handler; the getter casts, so a handler of another type throws
        /// on read.
        /// </summary>
        public new ISecurityScenarioDefinitionCommunicationServerAssignedListViewEvents EventsHandler
        {
            get { return (ISecurityScenarioDefinitionCommunicationServerAssignedListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Builds a new collection from the array and binds it, replacing any earlier rows and
        /// edits.
        /// </summary>
        public void FillControls(CommunicationServer[] communicationServers)
        {
            _securityScenarioDefinitionCollection =
                new CommunicationServerCollection(communicationServers.ToList());
            DataSource = _securityScenarioDefinitionCollection;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // For both handled codes the buttons change only when their visibility setting is
            // Always; otherwise the state is ignored. The toolbar button and the bar item get the
            // same enabled and visible state, and the bar item's Tag records whether the state is
            // anything other than Denied.
            switch (command.CommandCode)
            {
                case CommandCodeAssignSecurityScenarioToCommunicationServer:
                    if (AssignButtonVisibility == BarItemVisibility.Always)
                    {
                        AssignedListControlToolbar.btnAssign.Enabled = IsEnabled(commandState);
                        AssignedListControlToolbar.btnAssign.Visibility = IsVisible(commandState);

                        barAssign.Enabled = IsEnabled(commandState);
                        barAssign.Visibility = IsVisible(commandState);
                        barAssign.Tag = commandState != CommandState.Denied;
                    }

                    break;
                case CommandCodeRemoveAssignedSecurityScenarioToCommunicationServer:
                    if (RemoveAssignButtonVisibility == BarItemVisibility.Always)
                    {
                        AssignedListControlToolbar.btnRemoveAssign.Enabled = IsEnabled(commandState);
                        AssignedListControlToolbar.btnRemoveAssign.Visibility = IsVisible(commandState);

                        barRemoveAssign.Enabled = IsEnabled(commandState);
                        barRemoveAssign.Visibility = IsVisible(commandState);
                        barRemoveAssign.Tag = commandState != CommandState.Denied;
                    }

                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region ISecurityScenarioDefinitionCommunicationServerAssignedListViewLocalizableElements implementation

        /// <summary>
        /// Caption for the address column, read by InitGridColumns.
        /// </summary>
        public string GridColumnAddressCaption { set; get; }

        #endregion
    }
}
