/*
 * Lists Output entities in a grid so the user can pick which ones to assign. FillControls wraps
 * the given array in an OutputCollection and binds it, and the other members then work on that
 * same collection. The selection methods map the focused row or the selected row handles back to
 * Output IDs. UpdateSelectedRow swaps in a refreshed Output by matching its ID. The ACTION_ASSIGN
 * command state drives the OK button.
 */
using System.Linq;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessControllerOutputAssignView : AssignView, IAccessControllerOutputAssignView
    {
        #region Fields (1) 

        /// <summary>
        /// Bound as the grid's data source and replaced on every FillControls call;
        /// UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser depend on FillControls
        /// having run first.
        /// </summary>
        private OutputCollection _outputCollection;
        private System.ComponentModel.IContainer components = null;

        #endregion Fields 

        #region Constructors (1) 

        public AccessControllerOutputAssignView()
            : base()
        { 
            InitializeComponent();
        }
        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// The getter casts the base handler to the typed events interface; a handler of another
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public new IAccessControllerOutputAssignViewEvents EventsHandler
        {
            get { return (IAccessControllerOutputAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion Properties 

        #region Methods (9) 

        // Protected Methods (1) 

        protected override void InitGridColumns()
        {
            // The Name and Description columns are both given index 2.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1)
                .Width(40));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 2).Caption("Name")
                .Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 2).Caption("Description")
                .Width(600));
        }

        // Public Methods (8) 

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.ACTION_ADD:

                    //Not used in this view.
                    break;

                // OK stays visible for every state except Hidden, and IsEnabled decides whether it
                // can be clicked.
                case CommandCodes.ACTION_ASSIGN:
                    this.btnOK.Enabled = IsEnabled(commandState);
                    this.btnOK.Visible = commandState != CommandState.Hidden;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public void FillControls(Output[] outputs)
        {
            // ToList builds a new list from the array, so later changes to the collection do not
            // write back into the caller's array; a null array makes ToList throw
            // ArgumentNullException.
            _outputCollection = new OutputCollection(outputs.ToList());
            base.DataSource = _outputCollection;
        }

        public override object GetSelectedRowId()
        {
            // The as-cast gives null when no row is focused or the row is not an Output, and the
            // method then returns null.
            var output = FocusedRow as Output;
            if (output != null)
            {
                return output.ID;
            }
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            // Each selected row handle is turned into its Output, then into that Output's ID,
            // boxed as object.
            return GetSelectedRowsHandles().Select(rowHandle => GetRow(rowHandle) as Output).Select(Output => Output.ID).Cast<object>().ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // Only Output instances are accepted; null also fails this type test and throws.
            if (!(data is Output))
                throw new System.ArgumentException("Invalid param type", "data");

            var singleAc = (Output)data;
            // Single throws InvalidOperationException unless exactly one item has the ID. For
            // example, if ID 5 sits at index 2, slot 2 is overwritten with the new instance.
            _outputCollection[_outputCollection.IndexOf(_outputCollection.Single(ap => ap.ID == singleAc.ID))] = singleAc;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // The row is not removed; ResetBindings is called on the bound collection instead.
            _outputCollection.ResetBindings();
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerOutputAssignView));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AccessControllerOutputAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessControllerOutputAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
