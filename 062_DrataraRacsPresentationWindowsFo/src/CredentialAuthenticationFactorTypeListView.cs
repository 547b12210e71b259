/*
 * Shows credential authentication factor types in a DevExpress grid and keeps the bound collection
 * in step with edits made elsewhere. FillControls must run first: it creates the collection that
 * the update, add, remove and deleted-marking methods then change in place. Grid selection changes
 * and the test command are passed on to the events handler, if one is set. Whether the selection
 * can be removed is worked out from the selected rows' IsInBuild flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CredentialAuthenticationFactorTypeListView : ListView, ICredentialAuthenticationFactorTypeListView
    {
        private CredentialAuthenticationFactorTypeCollection _credentialAuthenticationFactorTypeCollection;
        private IContainer components;

        public CredentialAuthenticationFactorTypeListView()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent, so every grid selection change reaches
            // OnSelectionChanged.
            gridView.SelectionChanged += SelectionChanged;
        }

        private void SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            OnSelectionChanged();
        }

        protected override void InitGridColumns()
        {
            // Only the ID caption is literal; the other four captions are taken from their
            // properties when this runs.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("FormatName", 3).Caption(GridColumnFactorFormatCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ClassesDisplayText", 4).Caption(GridColumnClassesCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5).Caption(GridColumnDescriptionCaption).Width(350));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Commands with code 1 are ignored here; every other command goes to the base
            // handling.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override object GetSelectedRowId()
        {
            if (FocusedRow is CredentialAuthenticationFactorType credentialAuthenticationFactorType) return credentialAuthenticationFactorType.ID;

            // A focused row that is not a factor type, or no focused row, gives this fixed value
            // instead of an ID.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CredentialAuthenticationFactorType))
                throw new ArgumentException("Invalid param type", nameof(data));

            var credentialAuthenticationFactorType = data as CredentialAuthenticationFactorType;
            // Replaces by matching ID, not by focus. Single throws if no item or more than one
            // item has that ID; e.g. for IDs [3, 7, 9] and data with ID 7, index 1 is replaced.
            _credentialAuthenticationFactorTypeCollection[_credentialAuthenticationFactorTypeCollection.IndexOf(_credentialAuthenticationFactorTypeCollection.Single(ap => ap.ID == credentialAuthenticationFactorType.ID))] = credentialAuthenticationFactorType;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CredentialAuthenticationFactorType))
                throw new ArgumentException("Invalid param type", nameof(data));

            _credentialAuthenticationFactorTypeCollection.Add(data as CredentialAuthenticationFactorType);
            // The new item was appended, so moving to the last row selects it.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _credentialAuthenticationFactorTypeCollection.Remove(FocusedRow as CredentialAuthenticationFactorType);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as CredentialAuthenticationFactorType).State = 4;
            // ResetBindings makes the grid show the changed State.
            _credentialAuthenticationFactorTypeCollection.ResetBindings();
        }

        public new ICredentialAuthenticationFactorTypeListViewEvents EventsHandler
        {
            // Throws InvalidCastException if the base handler is of another type.
            get => (ICredentialAuthenticationFactorTypeListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// True if at least one selected row has IsInBuild false; an empty selection gives false.
        /// </summary>
        public bool IsSelectionContainsRemovableRow => SelectionContainsModifiyableRow();

        #region ICredentialAuthenticationFactorTypeListView Members

        public void FillControls(IList<CredentialAuthenticationFactorType> credentialAuthenticationFactorTypes)
        {
            // ToList copies the list, so later changes to the caller's list don't reach the grid.
            _credentialAuthenticationFactorTypeCollection = new CredentialAuthenticationFactorTypeCollection(credentialAuthenticationFactorTypes.ToList());
            DataSource = _credentialAuthenticationFactorTypeCollection;
        }

        private bool SelectionContainsModifiyableRow()
        {
            foreach (var rowHandle in gridView.GetSelectedRows())
            {
                if (!(gridView.GetRow(rowHandle) as CredentialAuthenticationFactorType).IsInBuild)
                    return true;
            }

            return false;
        }

        public void OnTestCommand()
        {
            // With no handler set, nothing happens.
            EventsHandler?.OnTestCommand();
        }

        public void OnSelectionChanged()
        {
            EventsHandler?.OnSelectionChanged();
        }

        public string GridColumnCodeCaption { set; get; }
        public string GridColumnFactorFormatCaption { set; get; }
        public string GridColumnClassesCaption { set; get; }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
