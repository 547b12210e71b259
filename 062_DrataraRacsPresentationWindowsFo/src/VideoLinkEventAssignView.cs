/*
 * Shows a grid of events to pick from, bound to an EventCollection that FillControls builds from
 * an array. Callers identify rows by each event's Code, not by grid position. SetCommandState
 * drops command code 1, maps code 1042 onto the OK button and passes every other code to the base
 * view. UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser change the bound collection
 * in place, so the grid shows the result without a refill.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Collections;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class VideoLinkEventAssignView : AssignView, IVideoLinkEventAssignView
    {
        #region Private fields

        /// <summary>
        /// Bound as DataSource and replaced on each FillControls call; UpdateSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser use it, so FillControls must run before them.
        /// </summary>
        private EventCollection _eventCollection;
        private IContainer components;
        #endregion

        #region Construction
        public VideoLinkEventAssignView()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides of BaseView

        /// <summary>
        /// Initializes grid columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Caption("ID").Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayCode").Caption(GridColumnCodeCaption).Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName").Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayDescription").Caption(GridColumnDescriptionCaption).Width(500));
        }

        /// <summary>
        /// Disables unwanted commands
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandState"></param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 stops here and never reaches the base view.
                case 1:
                    break;
                // Code 1042 drives the OK button: IsEnabled decides if it is enabled, and it is
                // hidden only for Invisible, so every other state leaves it shown.
                case 1042:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = (commandState != CommandState.Invisible);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IVideoLinkEventAssignView implementation

        /// <summary>
        /// The IVideoLinkEventAssignViewEvents gate of view.
        /// </summary>
        public new IVideoLinkEventAssignViewEvents EventsHandler
        {
            get { return (IVideoLinkEventAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// Fills the view controls with specific data.
        /// </summary>
        /// <param name="events"></param>
        public void FillControls(Event[] events)
        {
            // A fresh collection is built on each call, so edits made to the previous one do not
            // carry over.
            _eventCollection = new EventCollection(events.ToList());
            DataSource = _eventCollection;
        }

        public override object GetSelectedRowId()
        {
            // Gives the focused event's Code; when no Event row is focused, -7000 is returned
            // instead.
            if (FocusedRow is Event ev)
            {
                return ev.Code;
            }

            return -7000;
        }

        public override object[] GetSelectedRowIds()
        {
            // Turns each selected row handle into its event's Code, boxed as object, in the order
            // the handles are returned.
            return GetSelectedRowsHandles().Select(rowHandle => GetRow(rowHandle) as Event).Select(ev => ev.Code).Cast<object>().ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Event))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var eve = data as Event;
            // Finds the entry whose Code matches and replaces it at the same index, so its
            // position in the grid stays the same; Single throws if no entry or more than one
            // entry has that Code.
            _eventCollection[_eventCollection.IndexOf(_eventCollection.Single(ap => ap.Code == eve.Code))] = eve;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var item = FocusedRow as Event;

            // ResetBindings makes the bound grid re-read its rows so the changed State is
            // displayed.
            item.State = 4;

            _eventCollection.ResetBindings();
        }

        /// <summary>
        /// Does nothing here; the test command is not forwarded to EventsHandler.
        /// </summary>
        public void OnTestCommand()
        {
        }
        #endregion

        #region Public properties

        /// <summary>
        /// InitGridColumns uses this as the DisplayCode column caption, taking whatever value it
        /// holds when the columns are built.
        /// </summary>
        public string GridColumnCodeCaption
        {
            get;
            set;
        }
        #endregion

        #region Protected

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoLinkEventAssignView));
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
            // VideoLinkEventAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "VideoLinkEventAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
