/*
 * Shows communication process log entries in a grid, with a status icon, timestamp, host name,
 * host address and message for each entry. The constructor runs the designer setup and then loads
 * three status images. InitGridColumns builds the columns, and the Type column maps the values 0
 * to 2 onto those images. FillControls wraps the supplied logs in a collection and binds it as the
 * grid's DataSource. The update, add and remove overrides then change that same collection, so
 * FillControls has to run before any of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CommunicationProcessLogListView : ListView, ICommunicationProcessLogListView
    {
        private CommunicationProcessLogCollection _communicationProcessLogCollection;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The position of each image in this collection is its index, which the Type column's
        /// combo items refer to.
        /// </summary>
        private readonly ImageCollection _logTypeCollection = new ImageCollection();

        public CommunicationProcessLogListView()
        {
            InitializeComponent();
            InitLogTypeImageCollection();
        }

        /// <summary>
        /// The order of these calls fixes the indices: success is 0, warning is 1 and error is 2.
        /// </summary>
        private void InitLogTypeImageCollection()
        {
            _logTypeCollection.AddImage(Resources.success_16x16);
            _logTypeCollection.AddImage(Resources.warning_16x16);
            _logTypeCollection.AddImage(Resources.error_16x16);
        }

        protected override void InitGridColumns()
        {
            // Lets rows grow in height so that multi-line text in the Message memo cells is shown
            // in full.
            SetRowAutoHeight(true);

            var typeItemImageComboBox = RepositoryItemHelper.CreateItemImageComboBox(_logTypeCollection);
            // Each item has an empty caption, so only the icon is drawn. Its two numbers match
            // image positions 0 to 2.
            typeItemImageComboBox.AddItem(string.Empty, 0, 0);
            typeItemImageComboBox.AddItem(string.Empty, 1, 1);
            typeItemImageComboBox.AddItem(string.Empty, 2, 2);

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Type", 1)
                    .Width(22)
                    .FixedWidth(true)
                    .ShowCaption(false)
                    .RepositoryItem(typeItemImageComboBox));

            // Joins the current culture's short date and long time patterns with a space. Under
            // en-US this gives "M/d/yyyy h:mm:ss tt".
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Timestamp", 2)
                    .Caption(GridColumnTimestampCaption)
                    .DisplayFormatString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern, DevExpress.Utils.FormatType.DateTime)
                    .Width(75)
                );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Hostname", 3)
                    .Caption(GridColumnHostnameCaption)
                    .Width(100)
                );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("HostAddress", 4)
                    .Caption(GridColumnHostAddressCaption)
                    .Width(100)
                );

            // A read-only memo editor shows long messages over several lines without allowing
            // edits.
            var messageRepositoryItemMemoEdit = new RepositoryItemMemoEdit
            {
                ReadOnly = true
            };

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Message", 5)
                    .Caption(GridColumnMessageCaption)
                    .Width(400)
                    .RepositoryItem(messageRepositoryItemMemoEdit)
                    );
        }

        #region View methods overrides

        /// <summary>
        /// The state change for command code 1 is dropped here, and every other command goes on to
        /// the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Returns -7000 when the focused row is missing or is not a CommunicationProcessLog.
            return (FocusedRow as CommunicationProcessLog == null) ? -7000 : (FocusedRow as CommunicationProcessLog).ID;
                    }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored, but a non-null value of another type throws an
            // exception.
            if (data == null) return;
            if (!(data is CommunicationProcessLog)) throw new ArgumentException("Invalid param type", "data");

            var communicationProcessLog = data as CommunicationProcessLog;
            // Finds the entry by ID and replaces it at the same index. Single throws if no entry,
            // or more than one entry, has that ID.
            _communicationProcessLogCollection[_communicationProcessLogCollection.IndexOf(_communicationProcessLogCollection.Single(ap => ap.ID == communicationProcessLog.ID))] = communicationProcessLog;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // A null argument fails the type test too, so null throws here as well.
            if (!(data is CommunicationProcessLog)) throw new ArgumentException("Invalid param type", "data");

            _communicationProcessLogCollection.Add(data as CommunicationProcessLog);
            // Moves the focus to the last row so that the new entry is selected.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // When no log row has the focus, Remove is called with null.
            _communicationProcessLogCollection.Remove(FocusedRow as CommunicationProcessLog);
        }

        /// <summary>
        /// Nothing is shown to the user when a row was deleted elsewhere.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        /// <summary>
        /// Hides the base property and casts the stored handler. A handler of any other type throws
        /// when this property is read.
        /// </summary>
        public new ICommunicationProcessLogListViewEvents EventsHandler { get { return (ICommunicationProcessLogListViewEvents)base.EventsHandler; } set { base.EventsHandler = value; } }

        #endregion

        #region ICommunicationProcessLogListView Members

        public void FillControls(IList<CommunicationProcessLog> logs)
        {
            // Passes a new list made by ToList instead of the caller's list object.
            _communicationProcessLogCollection = new CommunicationProcessLogCollection(logs.ToList());
            DataSource = _communicationProcessLogCollection;
        }

        public void OnTestCommand()
        {
            // The test command is forwarded only when a handler has been set.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// Caption properties are read by InitGridColumns, so they should be set before the columns
        /// are built.
        /// </summary>
        public string GridColumnTimestampCaption { get; set; }
        public string GridColumnTypeCaption { get; set; }
        public string GridColumnMessageCaption { get; set; }

        public string GridColumnHostnameCaption
        {
            get;
            set;
        }

        public string GridColumnHostAddressCaption
        {
            get;
            set;
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the inherited toolbar, grid, image list, tooltip and error label, and turns on
        /// the grid's auto-filter row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationProcessLogListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "synchronize_success_16x16.png");
            this.imageList.Images.SetKeyName(1, "synchronize_warn_16x16.png");
            this.imageList.Images.SetKeyName(2, "synchronize_error_16x16.png");
            this.imageList.Images.SetKeyName(3, "DeleteAll.png");
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            // 
            // gridView
            // 
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(739, 321);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CommunicationProcessLogListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CommunicationProcessLogListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
