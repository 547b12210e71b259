/*
 * Shows access credentials in a grid so the user can pick some to assign to an access user asset.
 * FillControls wraps the given credentials in an AccessCredentialCollection and binds it to the
 * grid. The ID getters then read the focused or selected rows. UpdateSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser change that same collection in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities.ValidationErrors;
using Dratara.Presentation.WindowsForms.Core.Filters;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Views.Core.Validation;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserAssetAccessCredentialAssignView : AssignView, IAccessUserAssetAccessCredentialAssignView
    {
        #region fields

        /// <summary>
        /// Replaced by each FillControls call, so the row-update methods need FillControls to have
        /// run first.
        /// </summary>
        public AccessCredentialCollection _accessCredentialCollection;

        private IContainer components;

        #endregion

        #region constructor
        public AccessUserAssetAccessCredentialAssignView()
        {
            InitializeComponent();
        }
        #endregion

        #region base overrides

        /// <summary>
        /// Binds the ID, Name and Description properties as grid columns at positions 1 to 3; only
        /// Name and Description get captions.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false).Caption(GridColumnDescriptionCaption).Width(400));
        }

        /// <summary>
        /// The OK button follows this view's own command: it is visible unless the state is Hidden,
        /// and enabled as IsEnabled decides. The test command changes nothing, and any other
        /// command goes to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)Commands.AccessUserAssetAccessCredentialAssignView:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                case (short)Commands.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        public new IAccessUserAssetAccessCredentialAssignViewEvents EventsHandler
        {
            get { return (IAccessUserAssetAccessCredentialAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessCredential[] accessCredentials)
        {
            _accessCredentialCollection = new AccessCredentialCollection(accessCredentials.ToList());
            DataSource = _accessCredentialCollection;
        }

        /// <summary>
        /// Returns the focused credential's ID, or null when no AccessCredential row is focused;
        /// the int? cast gives both branches one type.
        /// </summary>
        public override object  GetSelectedRowId()
        {
            var row = FocusedRow as AccessCredential;
            return row != null ? row.ID : (int?)null;
        }

        /// <summary>
        /// Gathers the ID of each selected row handle in handle order; an empty selection gives an
        /// empty array.
        /// </summary>
        public override object[] GetSelectedRowIds()
        {
            var selectedIndexes = GetSelectedRowsHandles();
            var ids = new List<object>();

            foreach (var sel in selectedIndexes)
            {
                var row = GetRow(sel) as AccessCredential;
                ids.Add(row.ID);
            }

            return ids.ToArray();
        }

        /// <summary>
        /// Swaps the stored credential having the same ID for the given object at the same index;
        /// Single throws if no item, or more than one, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessCredential))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var AccessCredential = data as AccessCredential;
            _accessCredentialCollection[_accessCredentialCollection.IndexOf(_accessCredentialCollection.Single(ap => ap.ID == AccessCredential.ID))] = AccessCredential;
        }

        /// <summary>
        /// Sets the focused credential's State to NotFound, then calls ResetBindings so bound
        /// controls pick up the change.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessCredential).State = (byte)Domain.Common.Enums.BuildingState.NotFound;
            _accessCredentialCollection.ResetBindings();
        }

        #region Members

        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures inherited designer controls: it locks the notification column against
        /// editing, moving, sizing, filtering and printing, places OK and Cancel side by side, and
        /// docks the layout control to fill the view.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessUserAssetAccessCredentialAssignView));
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)((Dratara.Presentation.WindowsForms.Core.DialogView)this).errorProvider).BeginInit();
            SuspendLayout();

            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.AllowFocus = false;
            notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowMove = false;
            notificationColumn.OptionsColumn.AllowShowHide = false;
            notificationColumn.OptionsColumn.AllowSize = false;
            notificationColumn.OptionsColumn.FixedWidth = true;
            notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.ReadOnly = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            notificationColumn.OptionsFilter.AllowAutoFilter = false;
            notificationColumn.OptionsFilter.AllowFilter = false;

            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new Point(666, 310);

            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new Point(576, 310);

            layoutControl1.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Size = new Size(754, 336);
            layoutControl1.Controls.SetChildIndex(btnOK, 0);
            layoutControl1.Controls.SetChildIndex(btnCancel, 0);

            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;

            imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            imageList.Images.SetKeyName(0, "DeleteAll.png");

            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AccessUserAssetAccessCredentialAssignView";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)((Dratara.Presentation.WindowsForms.Core.DialogView)this).errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
