/*
 * Shows a grid of Event records to pick for assignment and confirms the choice through the OK
 * button. FillControls wraps the given events in an EventCollection and binds it to the grid, and
 * the row methods later read or replace items in that same collection, so FillControls must run
 * first. Selection is reported as Event codes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.EventLog.Collections;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class ImageLinkEventAssignView : AssignView, IImageLinkEventAssignView
    {
        /// <summary>
        /// Collection bound to the grid by FillControls; UpdateSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser work on this same object.
        /// </summary>
        private EventCollection _eventCollection;
        private IContainer components = null;

        public ImageLinkEventAssignView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Caption("ID").Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayCode").Caption(GridColumnCodeCaption)
                .Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName").Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayDescription").Caption(GridColumnDescriptionCaption)
                .Width(500));
        }

        /// <summary>
        /// The assign command drives the OK button: enabled follows IsEnabled, and the button is
        /// hidden only for the Hidden state. Test is ignored and every other command goes to the
        /// base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Test:
                    break;
                case CommandCodes.AssignAssign:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public new IImageLinkEventAssignViewEvents EventsHandler
        {
            get => (IImageLinkEventAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(Event[] events)
        {
            _eventCollection = new EventCollection(events.ToList());
            DataSource = _eventCollection;
        }

        public override object GetSelectedRowId()
        {
            // Gives -7000 when the focused row is not an Event.
            return FocusedRow is Event item ? item.Code : -7000;
        }

        public override object[] GetSelectedRowIds()
        {
            // Each selected row handle is read back as an Event, and its Code is boxed as an
            // object.
            return GetSelectedRowsHandles().Select(rowHandle => GetRow(rowHandle) as Event)
                .Select(ev => ev.Code).Cast<object>().ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Event)) throw new ArgumentException(@"Invalid param type", nameof(data));
            var eventk = data as Event;

            // Puts the new object at the index of the event with the same Code, so it keeps its
            // place in the grid; Single throws when no event or several events match.
            _eventCollection[_eventCollection.IndexOf(_eventCollection.Single(ap => ap.Code == eventk.Code))] = eventk;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as Event).State = 4;
            // After State is set to 4, the bindings are reset so the grid reads the row again.
            _eventCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
        }

        public string GridColumnCodeCaption { get; set; }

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
            var resources = new ComponentResourceManager(typeof(ImageLinkEventAssignView));
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, null);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Controls.SetChildIndex(btnOK, 0);
            layoutControl1.Controls.SetChildIndex(btnCancel, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            // 
            // ImageLinkEventAssignView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "ImageLinkEventAssignView";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
