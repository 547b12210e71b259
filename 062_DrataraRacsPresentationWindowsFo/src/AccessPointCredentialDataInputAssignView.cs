/*
 * Shows CredentialDataInput items in a grid so the user can pick some in an assign dialog, built
 * on AssignView. FillControls wraps the given array in a CredentialDataInputCollection, keeps it
 * in a field and binds it as DataSource. Row replacement and state marking then act on that same
 * collection, so FillControls has to run before them. SetCommandState maps command codes onto the
 * OK button and hands any other code to the base view. Selections are reported back as the ID
 * values of the chosen items.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessPointCredentialDataInputAssignView : AssignView, IAccessPointCredentialDataInputAssignView
    {
        #region Private Fields

        /// <summary>
        /// Holds the same collection instance that is bound to the grid, so changes made through it
        /// show up in the grid.
        /// </summary>
        CredentialDataInputCollection _credentialDataInputCollection;
        private IContainer components;

        #endregion

        #region Public methods

        public AccessPointCredentialDataInputAssignView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Columns bind by property name. The Name and Description captions come from
            // properties inherited from the base view.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));                                                    
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command 1038 drives the OK button. It stays visible for every state except
                // HiddenAndDisabled, so a disabled command still shows a greyed button.
                case 1038:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.HiddenAndDisabled;
                    break;

                // Code 1 is handled here on purpose, so it never reaches base.SetCommandState.
                case 1:
                    break;

                default:

                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gives a typed view of the handler held by the base class. The setter stores into the
        /// base, so both views share one handler object.
        /// </summary>
        public IAccessPointCredentialDataInputAssignViewEvents EventsHandler
        {
            get
            {
                return (IAccessPointCredentialDataInputAssignViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
        #endregion

        #region Public methods IAccessPointCredentialDataInputAssignView

        public void FillControls(CredentialDataInput[] credentialDataInputs)
        {
            // ToList copies the array into a new list, so later edits to the collection do not
            // touch the caller's array.
            _credentialDataInputCollection = new CredentialDataInputCollection(credentialDataInputs.ToList());
            DataSource = _credentialDataInputCollection;
        }

        public override object GetSelectedRowId()
        {
            // Returns null when there is no focused row or the focused row is not a
            // CredentialDataInput.
            var credentialDataInput = FocusedRow as CredentialDataInput;
            if (credentialDataInput != null)
            {
                return credentialDataInput.ID;
            }
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            // Turns each selected grid row handle back into its data item and returns that item's
            // ID, boxed as object.
            var selectedRowsHandles = GetSelectedRowsHandles();
            var selectedRowIds = new List<object>();
            foreach (int rowHandle in selectedRowsHandles)
            {
                var credentialDataInput = GetRow(rowHandle) as CredentialDataInput;
                selectedRowIds.Add(credentialDataInput.ID);
            }

            return selectedRowIds.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CredentialDataInput))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The type check above ensures data is a CredentialDataInput here.
            var accessPointSLM = data as CredentialDataInput;

            // Single finds the one item with the same ID and throws if there is none or more than
            // one. The new object is put at that index. For example, with IDs [5, 9, 12] and
            // incoming ID 9, index 1 is replaced, so the row keeps its place.
            _credentialDataInputCollection[_credentialDataInputCollection.IndexOf((from ap in _credentialDataInputCollection where ap.ID == accessPointSLM.ID select ap)
                .Single())] = accessPointSLM;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as CredentialDataInput).State = 4;

            // ResetBindings makes the grid reread the whole list, so the State change on the
            // focused item is shown.
            _credentialDataInputCollection.ResetBindings();
        }

        #endregion

        #region IAccessPointCredentialDataInputAssignView

        public void OnTestCommand()
        {
        }

        #endregion

        #region Design
        /// <summary>
        /// Disposes the designer container before the base disposal.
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
        /// Sets up controls inherited from the base view. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout wrap the setup so the layout is worked out once, after every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointCredentialDataInputAssignView));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            // 
            // AccessPointCredentialDataInputAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessPointCredentialDataInputAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
