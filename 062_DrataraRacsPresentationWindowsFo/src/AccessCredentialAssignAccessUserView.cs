/*
 * Shows a single-select grid of entities with name, type and description, and lets the caller read
 * the focused or selected entities. FillTypes loads the choices for the Type column's image combo
 * editor. FillControls binds the entity list, and InitColumns clears the view and rebuilds the
 * columns, which reads GridColumnTypeCaption at that moment. Rows are matched by GlobalID when
 * updating and for multi-row IDs, while GetSelectedRowId returns ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessCredentialAssignAccessUserView : AssignView, IAccessCredentialAssignAccessUserView
    {
        #region Fields
        private BindingList<BacNetEntityBaseExt> _bacNetEntityBaseExtCollection;

        /// <summary>
        /// The editor is created once and reused by every column rebuild, so values loaded by
        /// FillTypes stay in effect after InitColumns.
        /// </summary>
        private readonly RepositoryItemImageComboBox _typeRepositoryItem;

        private IContainer components = null;
        #endregion

        #region Constructors and destructors
        public AccessCredentialAssignAccessUserView()
        {
            InitializeComponent();
            // This is created after InitializeComponent, so it is only ready once the constructor
            // has finished.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
        }
        #endregion

        #region AssignView overriden

        protected override void InitGridColumns()
        {
            // With multi-select off, the selection methods normally return at most one row.
            EnableMultiSelect(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1)
                .Caption(GridColumnNameCaption)
                .Width(150));


            // Cell values in this column are matched against the integer values loaded by
            // FillTypes.
            AddColumnToGrid(GridControlHelper.CreateColumn("Type", 2)
                .Caption(GridColumnTypeCaption)
                .Width(150)
                .RepositoryItem(_typeRepositoryItem));


            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3)
                .Caption(GridColumnDescriptionCaption)
                .Width(150));



            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 4)
                .Width(200)
                .ShowCaption(false));
        }
        #endregion

        #region DialogView overriden

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1024:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Unknown;
                    break;
                case 1:
                    // don't disable button Close
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region IAccessCredentialAssignAccessUserView Members

        public IAccessCredentialAssignAccessUserViewEvents EventsHandler
        {
            get { return (base.EventsHandler as IAccessCredentialAssignAccessUserViewEvents); }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// BindingList wraps the given list instead of copying it, so row replacements made by
        /// UpdateSelectedRow are also seen by the caller's list.
        /// </summary>
        public void FillControls( List<BacNetEntityBaseExt> accessUserObjects)
        {
            _bacNetEntityBaseExtCollection = new BindingList<BacNetEntityBaseExt>(accessUserObjects);
            DataSource = _bacNetEntityBaseExtCollection;
        }

        public void FillTypes(IList<ListItem> types)
        {
            // Clearing first means repeated calls replace the choices instead of adding to them.
            _typeRepositoryItem.Items.Clear();
            foreach (var listItem in types)
            {
                // Each item's Value string is parsed to an int; a value such as "3" becomes 3, and
                // a non-numeric value makes int.Parse throw a FormatException.
                _typeRepositoryItem.Items.Add(new ImageComboBoxItem(listItem.Name, int.Parse(listItem.Value)));
            }
        }

        public void InitColumns()
        {
            // The grid is cleared before the columns are added again, so columns are not
            // duplicated.
            ClearControls();
            InitGridColumns();
        }

        public override object GetSelectedRowId()
        {
            if (FocusedRow is BacNetEntityBaseExt accessUser)
            {
                return accessUser.ID;
            }
            return null;
        }

        /// <summary>
        /// This works like GetSelectedRowId but returns the whole entity, or null when the focused
        /// row is not one.
        /// </summary>
        public BacNetEntityBaseExt GetSelectedRow()
        {
            if (FocusedRow is BacNetEntityBaseExt accessUser)
            {
                return accessUser;
            }
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            var handles = GetSelectedRowsHandles();

            // IDs here come from GlobalID, not from the ID that GetSelectedRowId returns.
            return handles.Select(rowHandle => GetRow(rowHandle) as BacNetEntityBaseExt)
                .Select(ar => ar.GlobalID)
                .Cast<object>()
                .ToArray();
        }

        public BacNetEntityBaseExt[] GetSelectedRows()
        {
            var handles = GetSelectedRowsHandles();

            return handles.Select(rowHandle => GetRow(rowHandle) as BacNetEntityBaseExt)
                .Select(ar => ar)
                .ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            var accessUserReport = data as BacNetEntityBaseExt;
            if (accessUserReport == null) throw new ArgumentException("Invalid param type", "data");

            // The entity with the same GlobalID is found; Single throws if there is no match or
            // more than one. The new object is then stored at its index, which also updates the
            // list passed to FillControls.
            _bacNetEntityBaseExtCollection[_bacNetEntityBaseExtCollection.IndexOf(_bacNetEntityBaseExtCollection
                .Single(ap => ap.GlobalID == accessUserReport.GlobalID))] = accessUserReport;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var accessUserReport = FocusedRow as BacNetEntityBaseExt;
            accessUserReport.State = 4;
            // Because the state change is made in place, the grid only redraws after a full
            // bindings reset.
            _bacNetEntityBaseExtCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// The caption for the Type column. It is read when the columns are built, so set it before
        /// InitColumns.
        /// </summary>
        public string GridColumnTypeCaption { get; set; }

        #endregion

        #region Disposing

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on managed disposal, and the base dispose
            // always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Design code

        private void InitializeComponent()
        {
            var resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AccessCredentialAssignAccessUserView));
            ((ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(666, 310);
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(576, 310);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Size = new System.Drawing.Size(754, 336);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AccessCredentialAssignAccessUserView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            this.Name = "AccessCredentialAssignAccessUserView";
            ((ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
