/*
 * Shows authentication policies in a grid built on the shared ListView base class. FillControls
 * wraps the supplied policies in an AuthenticationPolicyCollection and binds it as the DataSource.
 * The update, add, remove and deleted-by-another-user methods all change that same collection, so
 * FillControls must run before any of them. The keypad shortcut column uses a lookup editor
 * created in the constructor, and its choices are supplied separately through
 * FillKeypadShortcutValues. Grid selection changes and test commands are forwarded to
 * EventsHandler, which is the base handler cast to the policy-specific events interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using System.ComponentModel;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{

    public class AuthenticationPolicyListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAuthenticationPolicyListView
    {
        /// <summary>
        /// Bound to the grid by FillControls and replaced, not merged, on each call to it. It is
        /// null until then.
        /// </summary>
        private AuthenticationPolicyCollection _authenticationPolicyCollection;
        private RepositoryItemColorEdit _colorRepositoryItem;
        private RepositoryItemLookUpEdit _keypadShortcutRepositoryItem;
        private IContainer components;

        public AuthenticationPolicyListView()
        {
            InitializeComponent();
            // The lookup editor is created here because InitGridColumns attaches this field to the
            // KeypadShortcut column.
            InitializeKeypadShortcutRepositoryItem();
            gridView.SelectionChanged += SelectionChanged;
        }


        private void InitializeKeypadShortcutRepositoryItem()
        {
            _keypadShortcutRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value");
            _keypadShortcutRepositoryItem.ShowHeader = false;
            _keypadShortcutRepositoryItem.PopupSizeable = false;
            // The generated columns are cleared and only Name is added back, so the headerless
            // dropdown shows one column.
            _keypadShortcutRepositoryItem.PopulateColumns();
            _keypadShortcutRepositoryItem.Columns.Clear();
            _keypadShortcutRepositoryItem.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
        }

        private void SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            OnSelectionChanged();
        }


        #region Business Methods

        /// <summary>
        /// Returns true as soon as any selected row has IsInBuild false. An empty selection returns
        /// false. For example, with two rows selected whose IsInBuild flags are true and false, the
        /// loop returns true on the second row.
        /// </summary>
        private bool SelectionContainsModifiyableRow()
        {
            foreach (int rowHandle in gridView.GetSelectedRows())
            {
                if (!(gridView.GetRow(rowHandle) as AuthenticationPolicy).IsInBuild)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion


        #region IAuthenticationPolicyListView Members

        /// <summary>
        /// A row counts as removable exactly when it is not IsInBuild, so this reuses the same
        /// check.
        /// </summary>
        public bool IsSelectionContainsRemovableRow
        {
            get { return SelectionContainsModifiyableRow(); }
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2, false).Width(150).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("LcdMessage", 3, false).Width(150).Caption(GridColumnLcdMessageCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("KeypadShortcut", 4, false).Width(100).Caption(GridColumnKeypadShortcutCaption).RepositoryItem(_keypadShortcutRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Enabled", 5, false).Width(50).Caption(GridColumnEnabledCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("OrderEnforced", 6, false).Width(75).Caption(GridColumnOrderEnforcedCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("Timeout", 7, false).Width(75).Caption(GridColumnTimeoutCaption));
            // When a policy has no alternative policy, this editor's NullText shows the configured
            // placeholder instead of a blank cell.
            RepositoryItemTextEdit doubleLineTextEdit = RepositoryItemHelper.CreateTextEdit(false);
            doubleLineTextEdit.NullText = GridColumnAlternativePolicyNullText;
            AddColumnToGrid(GridControlHelper.CreateColumn("AlternativeAuthenticationPolicyDisplayText", 8, false).Width(100).Caption(GridColumnAlternativePolicyCaption).RepositoryItem(doubleLineTextEdit));
            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();
            AddColumnToGrid(GridControlHelper.CreateColumn("Color", 9, false).Width(50).Caption(GridColumnColorCaption).RepositoryItem(_colorRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 10, false).Width(200).Caption(GridColumnDescriptionCaption));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // State changes for the Test command are dropped here, and every other command goes to
            // the base implementation.
            if (command.CommandCode != CommandCode.Test)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override object GetSelectedRowId()
        {
            AuthenticationPolicy authenticationPolicy = FocusedRow as AuthenticationPolicy;
            // Returns -7000 when no row is focused or the focused row is not an
            // AuthenticationPolicy.
            return (authenticationPolicy != null) ? authenticationPolicy.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AuthenticationPolicy))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The entry with the same ID is replaced in place at its index, so its position in the
            // grid stays the same. Single throws if there is no match or more than one.
            var updateEntity = data as AuthenticationPolicy;
            _authenticationPolicyCollection[_authenticationPolicyCollection.IndexOf(
                _authenticationPolicyCollection.Single(ap => ap.ID == updateEntity.ID))] = updateEntity;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AuthenticationPolicy))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The new policy is appended at the end of the collection, so MoveLast then reaches
            // and selects it.
            _authenticationPolicyCollection.Add(data as AuthenticationPolicy);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes whichever row is focused. A null is passed if the focused row is not an
            // AuthenticationPolicy.
            _authenticationPolicyCollection.Remove(FocusedRow as AuthenticationPolicy);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AuthenticationPolicy).State = 4;
            // The State assignment alone is not shown to notify the grid, so ResetBindings is
            // called to make the bound view re-read its rows.
            _authenticationPolicyCollection.ResetBindings();
        }

        #endregion

        #region IAuthenticationPolicyListView Members

        /// <summary>
        /// Hides the base property so that callers get the policy-specific events interface. The
        /// stored handler is shared with the base class.
        /// </summary>
        public new IAuthenticationPolicyListViewEvents EventsHandler
        {
            get { return (IAuthenticationPolicyListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region IAuthenticationPolicyListView Members

        public void FillControls(IList<AuthenticationPolicy> authenticationPolicies)
        {          
            // ToList builds a new list, so the bound collection is separate from the caller's list
            // object.
            _authenticationPolicyCollection = new AuthenticationPolicyCollection(authenticationPolicies.ToList());
            DataSource = _authenticationPolicyCollection;
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            // These parameter values become the choices shown in the keypad shortcut dropdown.
            _keypadShortcutRepositoryItem.DataSource = keypadShorcutValues;
        }
        #endregion

        public void OnTestCommand()
        {
            // Does nothing when no events handler has been assigned.
            EventsHandler?.OnTestCommand();
        }

        public void OnSelectionChanged()
        {
            EventsHandler?.OnSelectionChanged();
        }

        public string GridColumnEnabledCaption { get; set; }
        public string GridColumnAlternativePolicyCaption { get; set; }
        public string GridColumnOrderEnforcedCaption { get; set; }
        public string GridColumnTimeoutCaption { get; set; }
        public string GridColumnColorCaption { get; set; }
        public string GridColumnLcdMessageCaption { get; set; }
        public string GridColumnKeypadShortcutCaption { get; set; }

        public string GridColumnAlternativePolicyNullText { get; set; }

        /// <summary>
        /// Disposes the components container created in InitializeComponent, then lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that Dispose later releases and sets font-based auto
        /// scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
