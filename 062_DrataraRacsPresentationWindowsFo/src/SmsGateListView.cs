/*
 * Grid list of SMS gates that is backed by one SmsGateCollection, assigned in FillControls and
 * bound as the grid DataSource. Row operations (update, add, remove, mark deleted) change that
 * collection in place, and the grid shows the changes through the binding. FillControls must run
 * before any row operation, because the collection is null until then.
 */
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Linq;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Common.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class SmsGateListView : ListView, ISmsGateListView
    {
        /// <summary>
        /// The single collection the grid is bound to; all row methods mutate it instead of
        /// touching the grid directly.
        /// </summary>
        SmsGateCollection _smsGateCollection;

        public SmsGateListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Columns bind to the ID, Name and ProviderDisplayName properties; the name and
            // provider captions are read from their properties at the moment this runs.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Width(300).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("ProviderDisplayName", 3).Caption(GridColumnProviderCaption).Width(650));
        }

        #region ICommandSource

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // View commands are ignored, so their state never reaches the base class.
            if (command.CommandCode != CommandCode.View)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #endregion

        public override object GetSelectedRowId()
        {
            // Returns -7000 when nothing is focused or the focused row is not an SmsGate.
            return (FocusedRow as SmsGate)?.ID ?? -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is SmsGate))
                throw new ArgumentException("Invalid param type", "data");

            SmsGate smsGate = data as SmsGate;

            // Single throws InvalidOperationException unless exactly one gate has that ID;
            // replacing by index keeps the row in its position.
            _smsGateCollection[_smsGateCollection.IndexOf(_smsGateCollection.Single(p => p.ID == smsGate.ID))] = smsGate;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is SmsGate))
                throw new ArgumentException("Invalid param type", "data");

            // The gate is appended, so selecting the last row focuses the one just added.
            _smsGateCollection.Add(data as SmsGate);
            SelectLastRow();
        }

        public override void RemoveSelectedRow()
        {
            _smsGateCollection.Remove(FocusedRow as SmsGate);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as SmsGate).ModificationInfo.Deleted = true;
            // ResetBindings makes the grid redraw, because changing a property of an item does not
            // refresh the grid by itself.
            _smsGateCollection.ResetBindings();
        }

        #region ISmsGateListView Members

        public new ISmsGateListViewEvents EventsHandler
        {
            get { return (ISmsGateListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// A separate auto-property, independent of EventsHandler; OnTestCommand reads
        /// EventsHandler, not this one.
        /// </summary>
        public ISmsGateListViewEvents EventHandler { get; set; }

        public void FillControls(SmsGate[] smsGates)
        {
            // ToList copies the array into a new list, so later changes to the array do not reach
            // the grid; a null array throws ArgumentNullException.
            _smsGateCollection = new SmsGateCollection(smsGates.ToList());
            DataSource = _smsGateCollection;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region ISmsGateListViewLocalizableElements Members

        /// <summary>
        /// Plain caption storage; InitGridColumns reads only the provider caption of these three.
        /// </summary>
        public string GridColumnProviderCaption { get; set; }
        public string GridColumnLoginCaption { get; set; }
        public string GridColumnPasswordCaption { get; set; }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

        #endregion
    }
}
