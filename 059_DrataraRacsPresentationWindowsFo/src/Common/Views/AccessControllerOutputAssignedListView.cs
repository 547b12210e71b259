/*
 * Shows the Output entities already assigned, with buttons to assign more and to remove
 * assignments. FillControls binds an OutputCollection that later calls edit in place:
 * AddRowsAndSelectIt appends outputs and moves to the last row, and UpdateSelectedRow replaces one
 * by ID. Removal takes two calls in order: GetSelectedRowsIds records the selected Output objects,
 * and RemoveSelectedRow then takes exactly those objects out of the collection. The ACTION_ASSIGN
 * and ACTION_REMOVE_ASSIGN states drive their buttons and bar items.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using System.Linq;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessControllerOutputAssignedListView : AssignedListView, IAccessControllerOutputAssignedListView
    {
        #region Fields (2) 

        private OutputCollection _outputCollection;
        /// <summary>
        /// Stays null until GetSelectedRowsIds runs, so RemoveSelectedRow must be called after it.
        /// </summary>
        private List<Output> _outputsToRemove;
        private System.ComponentModel.IContainer components = null;

        #endregion Fields 

        #region Constructors (1) 

        public AccessControllerOutputAssignedListView()
            : base()
        {
            InitializeComponent();
        }

        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// The typed getter casts the base handler and throws InvalidCastException if the handler
        /// is of another type.
        /// </summary>
        public new IAccessControllerOutputAssignedListViewEvents EventsHandler
        {
            get { return (IAccessControllerOutputAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion Properties 

        #region Methods (9) 

        // Protected Methods (1) 

        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1)
                .Width(40));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 2).Caption("Name")
                .Width(300));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 3)
                .Width(600));
        }

        // Public Methods (8) 

        public void FillControls(Output[] outputs)
        {
            _outputCollection = new OutputCollection(outputs.ToList());
            base.DataSource = _outputCollection;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The bar item's Tag is true for every state except Hidden. For example, a
                // Disabled state gives a disabled, visible button with Tag true.
                case CommandCodes.ACTION_ASSIGN:
                    base.AssignButtonEnabled = IsEnabled(commandState);
                    base.AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState == CommandState.Hidden ? false : true;
                    break;

                case CommandCodes.ACTION_REMOVE_ASSIGN:

                    base.RemoveAssignButtonEnabled = IsEnabled(commandState);
                    base.RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState == CommandState.Hidden ? false : true;
                    break;

                // ACTION_ADD is ignored and never reaches the base view.
                case CommandCodes.ACTION_ADD:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var output = FocusedRow as Output;
            if (output != null)
            {
                return output.ID;
            }
            // When no Output row is focused, the fixed value -7000 is returned instead of an ID.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is silently ignored, while a non-Output argument throws.
            if (data == null)
                return;

            if (!(data is Output))
                throw new System.ArgumentException("Invalid param type", "data");

            var singleAc = (Output)data;
            // Single needs exactly one item with the matching ID and throws
            // InvalidOperationException otherwise; the match's slot is then overwritten.
            _outputCollection[_outputCollection.IndexOf(_outputCollection.Single(ap => ap.ID == singleAc.ID))] = singleAc;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<Output> passes this check; an Output[] or any other sequence throws
            // ArgumentException.
            if (!(data is List<Output>))
                throw new System.ArgumentException("Invalid param type", "data");

            foreach (Output output in (List<Output>)data)
            {
                _outputCollection.Add(output);
            }

            // After appending, focus moves to the grid's last row. For example, with 3 rows and 2
            // added, the 5th row gets focus.
            base.MoveLast();
        }

        /// <summary>
        /// Returns the ids of user selected rows
        /// </summary>
        /// <returns></returns>
        public override int[] GetSelectedRowsIds()
        {
            int[] selectedRows = gridView.GetSelectedRows();
            List<int> ids = new List<int>();
            // A new list is made on each call, so only the latest selection is kept for
            // RemoveSelectedRow.
            _outputsToRemove = new List<Output>();

            foreach (int currentRow in selectedRows)
            {
                Output output = gridView.GetRow(currentRow) as Output;
                // The Output object itself is kept next to its ID so the later removal does not
                // need to look rows up again.
                _outputsToRemove.Add(output);
                ids.Add(output.ID);
            }
            return ids.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the objects captured by the last GetSelectedRowsIds call, not whatever is
            // selected now.
            foreach (Output ap in _outputsToRemove)
            {
                _outputCollection.Remove(ap);
            }
        }


        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            _outputCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods 

        /// <summary>
        /// The popup menu's BeginInit and EndInit wrap the property changes, and layout is
        /// suspended while they are applied.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // AccessControllerOutputAssignedListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AccessControllerGroupAssignedListView";
            this.Size = new System.Drawing.Size(593, 358);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
