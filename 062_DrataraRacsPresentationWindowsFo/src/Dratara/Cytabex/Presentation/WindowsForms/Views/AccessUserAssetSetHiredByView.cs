/*
 * A single-select assignment view that lists AccessUserPerson rows in ID, Name and Description
 * columns. FillControls wraps the incoming array in a collection and binds it as the grid's
 * DataSource. UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser then edit that same
 * collection, so FillControls must run before either of them. GetSelectedRowId records the focused
 * person's ID, which LastSelectedRowID exposes afterwards. Command code 1028 drives the OK
 * button's enabled state, code 1 is ignored, and every other code goes to the base view.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public class AccessUserAssetSetHiredByView : AssignView, IAccessUserAssetSetHiredByView
    {
        /// <summary>
        /// Null until FillControls runs; it is the bound grid source that later updates edit in
        /// place.
        /// </summary>
        private AccessUserPersonCollection _accessUserPersonCollection;
        /// <summary>
        /// Changed only when GetSelectedRowId finds a focused AccessUserPerson, otherwise it keeps
        /// its previous value (0 at first).
        /// </summary>
        private int _lastSelectedRowId;
        private IContainer components;

        public AccessUserAssetSetHiredByView()
        {
            InitializeComponent();
            // Only one row can be selected, so the per-row and select-all buttons are hidden as
            // well.
            gridView.OptionsSelection.MultiSelect = false;

            btnSelectFocused.Visible = false;
            btnUnselectFocused.Visible = false;
            ButtonSelectAllVisible = false;
            ButtonDeselectAllVisible = false;
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is consumed here and never reaches the base handler.
                case 1:
                    break;
                case 1028:
                    // The OK button follows the enabled state sent for command 1028.
                    btnOK.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public new IAccessUserAssetSetHiredByViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base holds a handler of another type.
            get => (IAccessUserAssetSetHiredByViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(AccessUserPerson[] accessUserPersons)
        {
            // ToList builds a new list, so the view's collection does not share the caller's
            // array.
            _accessUserPersonCollection = new AccessUserPersonCollection(accessUserPersons.ToList());
            DataSource = _accessUserPersonCollection;
        }

        public override object GetSelectedRowId()
        {
            // Returns the boxed ID, or null when no row is focused or the focused row is not an
            // AccessUserPerson.
            if (FocusedRow is AccessUserPerson accessUserPerson)
            {
                _lastSelectedRowId = accessUserPerson.ID;
                return _lastSelectedRowId;
            }

            return null;
        }

        public int LastSelectedRowID => _lastSelectedRowId;

        public override object[] GetSelectedRowIds()
        {
            // Each selected row handle is mapped to that person's ID, in handle order.
            int[] rows = GetSelectedRowsHandles();
            List<object> result = new List<object>();
            foreach (int rowHandle in rows)
            {
                AccessUserPerson assignment = GetRow(rowHandle) as AccessUserPerson;
                result.Add(assignment.ID);
            }
            return result.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessUserPerson))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            AccessUserPerson accessUserPerson = data as AccessUserPerson;

            // Single throws InvalidOperationException unless exactly one entry has the ID; for
            // example, incoming ID 7 found at index 2 replaces element 2.
            _accessUserPersonCollection[_accessUserPersonCollection.IndexOf(_accessUserPersonCollection.Single(ap => ap.ID == accessUserPerson.ID))] = accessUserPerson;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserPerson).State = 4;
            // ResetBindings follows the in-place State change so the grid picks up the new value.
            _accessUserPersonCollection.ResetBindings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Begin/EndInit and Suspend/ResumeLayout bracket the setup of the inherited layout,
        /// buttons and error label, so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AccessUserAssetAccessUserPersonAssignView));
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            controlIdExtender.SetControlId(btnCancel, null);
            controlIdExtender.SetControlId(btnOK, null);
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Controls.SetChildIndex(btnOK, 0);
            layoutControl1.Controls.SetChildIndex(btnCancel, 0);
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = nameof(AccessUserAssetAccessUserPersonAssignView);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
