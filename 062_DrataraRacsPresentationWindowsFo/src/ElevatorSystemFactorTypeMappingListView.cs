/*
 * Shows elevator-system factor type mappings in a DevExpress grid and keeps the bound collection
 * in step as rows are added, replaced, removed or marked as deleted by another user. The
 * constructor builds two lookup editors. FillFactorTypes and FillFactorLengthCompleteOrder give
 * them their items, and InitGridColumns attaches them to their columns. The caption properties are
 * read while columns are built, so they must be set before InitGridColumns runs. FillControls must
 * run before any row method, because each of them works on the collection it creates. A flag set
 * by HideVirtualControllerColumn makes ReInitColumns remove the virtual controller column again
 * after every rebuild.
 */
using DevExpress.Utils;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class ElevatorSystemFactorTypeMappingListView : ListView, IElevatorSystemFactorTypeMappingListView
    {
        /// <summary>
        /// Created by FillControls and null until then, so FillControls must have run before
        /// UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow or
        /// ShowSelectedRowInfoDeletedByAnotherUser is called.
        /// </summary>
        private ElevatorSystemFactorTypeMappingCollection _elevatorSystemFactorTypeMappingCollection;

        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _repositoryItemElevatorSystemFactorType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _repositoryItemFactorValueCompleteOrder;
        /// <summary>
        /// Set only by HideVirtualControllerColumn and never cleared here; ReInitColumns reads it
        /// so the column stays removed after the grid's columns are rebuilt.
        /// </summary>
        private bool _isVirtualControllerColumnHidden;
        private IContainer components;

        public ElevatorSystemFactorTypeMappingListView()
        {
            InitializeComponent();

            // Lookup over the Name and ID fields; its items arrive later through FillFactorTypes,
            // and it edits the ElevatorSystemFactorTypeID column.
            _repositoryItemElevatorSystemFactorType = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
            _repositoryItemElevatorSystemFactorType.AddColumn("Name", "", 0);

            // Lookup over the Name and Value fields; its items arrive through
            // FillFactorLengthCompleteOrder, and it edits the FactorValueCompleteOrder column.
            _repositoryItemFactorValueCompleteOrder = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", 0);
            _repositoryItemFactorValueCompleteOrder.AddColumn("Name", "", 0);
        }

        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2).Caption(GridColumnVirtualControllerID).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("CredentialAuthenticationFactorTypeName", 3).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnCredentialAuthenticationFactorTypeID).Width(200));

            // The lookup's null text and column caption come from the caption properties, so they
            // take whatever those hold at this point.
            _repositoryItemElevatorSystemFactorType.NullText(GridColumnNullText);
            _repositoryItemElevatorSystemFactorType.Columns["Name"].Caption = GridColumnElevatorSystemFactorTypeID;
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ElevatorSystemFactorTypeID", 4).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnElevatorSystemFactorTypeID).Width(200).RepositoryItem(_repositoryItemElevatorSystemFactorType));

            this.AddColumnToGrid(GridControlHelper.CreateColumn("FixedFactorValueLength", 5).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnFixedFactorValueLength).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("FactorValueLength", 6).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnFactorValueLength).Width(200));

            _repositoryItemFactorValueCompleteOrder.NullText(GridColumnNullText);
            _repositoryItemFactorValueCompleteOrder.Columns["Name"].Caption = GridColumnFactorValueCompleteOrder;
            this.AddColumnToGrid(GridControlHelper.CreateColumn("FactorValueCompleteOrder", 7).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnFactorValueCompleteOrder).Width(200).RepositoryItem(_repositoryItemFactorValueCompleteOrder));

            // The column starts hidden; only ShowVirtualControllerColumn makes it visible, grouped
            // as the first level.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        public override void ReInitColumns()
        {
            // Example: with the flag set, the column is removed, so the following
            // ShowVirtualControllerColumn finds no such column and does nothing. Without the flag,
            // the rebuilt column is shown and rows are grouped by it.
            base.ReInitColumns();
            if (_isVirtualControllerColumnHidden)
            {
                HideVirtualControllerColumnProc();
            }
            ShowVirtualControllerColumn();
        }

        public override object GetSelectedRowId()
        {
            // Gives the focused mapping's ID, or the fixed value -7000 when the focused row is not
            // a mapping.
            return FocusedRow is ElevatorSystemFactorTypeMapping elevatorSystemFactor ? elevatorSystemFactor.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data is ElevatorSystemFactorTypeMapping)
            {
                var selectedElevatorSystemFactor = data as ElevatorSystemFactorTypeMapping;

                // Single throws unless exactly one item has the incoming ID. The item is replaced
                // at its own index, so the row keeps its position and shows the new object's
                // values.
                _elevatorSystemFactorTypeMappingCollection[_elevatorSystemFactorTypeMappingCollection.IndexOf(_elevatorSystemFactorTypeMappingCollection.Single(p => p.ID == selectedElevatorSystemFactor.ID))] = selectedElevatorSystemFactor;
            }
            else
                throw new ArgumentException("Invalid param type", "data");
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (data is ElevatorSystemFactorTypeMapping)
            {
                _elevatorSystemFactorTypeMappingCollection.Add(data as ElevatorSystemFactorTypeMapping);
                // Add appends the item to the end of the collection, and the last row is then
                // focused.
                SelectLastRow();
            }
            else
                throw new ArgumentException("Invalid param type", "data");
        }

        public override void RemoveSelectedRow()
        {
            _elevatorSystemFactorTypeMappingCollection.Remove(FocusedRow as ElevatorSystemFactorTypeMapping);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as ElevatorSystemFactorTypeMapping).ModificationInfo.Deleted = true;
            // Refreshes the bound grid so it shows the Deleted flag just set on the focused item.
            _elevatorSystemFactorTypeMappingCollection.ResetBindings();
        }
        #region IElevatorSystemFactorTypeMappingListView Members

        /// <summary>
        /// Hides the base property with a typed one; the getter's cast throws if the base holds
        /// handlers of another type.
        /// </summary>
        public new IElevatorSystemFactorTypeMappingListViewEvents EventsHandler
        {
            get { return (IElevatorSystemFactorTypeMappingListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(ElevatorSystemFactorTypeMapping[] elevatorSystemFactorTypeMappings)
        {
            // Each call builds a new collection from a copy of the array and rebinds the grid,
            // replacing earlier rows and any edits held in the old collection.
            _elevatorSystemFactorTypeMappingCollection = new ElevatorSystemFactorTypeMappingCollection(elevatorSystemFactorTypeMappings.ToList());
            DataSource = _elevatorSystemFactorTypeMappingCollection;
        }

        public void FillFactorLengthCompleteOrder(IList<ListItem> factorValueCompleteOrder)
        {
            _repositoryItemFactorValueCompleteOrder.DataSource = factorValueCompleteOrder;
        }

        public void FillFactorTypes(IList<ElevatorSystemFactorType> elevatorSystemFactorTypes)
        {
            _repositoryItemElevatorSystemFactorType.DataSource = elevatorSystemFactorTypes;
        }

        public void ShowVirtualControllerColumn()
        {
            // The column may have been removed by HideVirtualControllerColumnProc, so indexing by
            // name is guarded by this existence check.
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].OptionsColumn.ShowInCustomizationForm = true;
                // GroupIndex 0 makes the virtual controller the first grouping level.
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void HideVirtualControllerColumn()
        {
            // Remembered so that later ReInitColumns calls remove the column again.
            _isVirtualControllerColumnHidden = true;

            HideVirtualControllerColumnProc();
        }

        public void HideVirtualControllerColumnProc()
        {
            if (!gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
                return;
            // Removed from the grid rather than hidden, so ShowVirtualControllerColumn has nothing
            // to show until columns are rebuilt.
            gridView.Columns.Remove(gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        /// <summary>
        /// Caption and null-text strings read by InitGridColumns; setting them after columns are
        /// built does not change existing headers.
        /// </summary>
        public string GridColumnVirtualControllerID { get; set; }
        public string GridColumnCredentialAuthenticationFactorTypeID { get; set; }
        public string GridColumnElevatorSystemFactorTypeID { get; set; }
        public string GridColumnFixedFactorValueLength { get; set; }
        public string GridColumnFactorValueLength { get; set; }
        public string GridColumnFactorValueCompleteOrder { get; set; }
        public string GridColumnNullText { get; set; }
        #endregion

        /// <summary>
        /// Disposes the container made in InitializeComponent before the base class releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
