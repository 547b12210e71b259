/*
 * Shows a list of people in a zone inside a dialog, using an embedded attendance grid control, and
 * passes user actions to a separate events handler. The constructor hooks the grid's refresh,
 * report, photo and layout events to the matching On...Command methods, and the Close button goes
 * to OnCancelCommand. Each of these calls the same-named method on EventsHandler if one is set. In
 * the other direction, the handler calls in to fill the grid, set the count, show a report or
 * photo window, enable layout buttons, and save or restore the grid layout as bytes. Write-only
 * text properties push localized captions into the grid control or the Close button.
 */
using Dratara.Application.Views.Core;
using Dratara.Domain.MainModule.Integration;
using Dratara.Domain.MainModule.Integration.Enums;
using Dratara.Domain.Security.HumanResource;
using Dratara.Infrastructure.Actions;
using Dratara.Presentation.Components;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Domain.MainModule.Integration.DTO;
using Dratara.Racs.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Collections.Generic;
using Dratara.Infrastructure.Actions.Exceptions;
using Dratara.Racs.Domain.MainModule.Enums;
using DevExpress.XtraRichEdit.Fields;
using DevExpress.XtraLayout;


namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Form for display Employee movement in zone.
    /// </summary>
    public class UsersInZoneView : DialogView, IUsersInZoneView
    {
        /// <summary>
        /// Holds components created in InitializeComponent. Dispose releases it only when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private AttendanceMonitorGridControl attendanceMonitorGridControl;
        private DevExpress.XtraLayout.LayoutControlItem itemAttendanceMonitorGridControl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemNearCloseButton;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnClose;
        private DevExpress.XtraLayout.LayoutControlGroup groupAttendanceMonitorGridControl;
        public UsersInZoneView() : base()
        {
            // This must run before anything else in the constructor. It creates
            // attendanceMonitorGridControl, so the column setup and event subscriptions below
            // would hit a null field without it.
            InitializeComponent();

            // Sets up the grid columns before any data can be filled. ReInitColumns later repeats
            // this through ReInitGridColumns with the same true argument.
            attendanceMonitorGridControl.InitGridColumns(true);

            // Each subscription below only relays the event to an On...Command method. The events
            // handler decides what actually happens.
            attendanceMonitorGridControl.RefreshButtonClick += AttendanceMonitorGridControl_RefreshButtonClick;
            attendanceMonitorGridControl.ReportButtonClick += AttendanceMonitorGridControl_ReportButtonClick;

            attendanceMonitorGridControl.ButtonShowPhotoItemClick += AttendanceMonitorGridControl_ShowPhotoItemClick;

            attendanceMonitorGridControl.LayoutChanged += AttendanceMonitorGridControl_LayoutChanged;
            attendanceMonitorGridControl.RestoreLayoutDefaultButtonClick += AttendanceMonitorGridControl_RestoreLayoutDefaultButtonClick;
            attendanceMonitorGridControl.SaveLayoutButtonClick += AttendanceMonitorGridControl_SaveLayoutButtonClick;
        }

        private void AttendanceMonitorGridControl_RefreshButtonClick(object sender, EventArgs e)
        {
            OnRefreshCommand();
        }

        private void AttendanceMonitorGridControl_ReportButtonClick(object sender, EventArgs e)
        {
            OnReportCommand();
        }

        private void AttendanceMonitorGridControl_ShowPhotoItemClick(object sender, EventArgs e)
        {
            OnShowUserPhotoCommand();
        }

        private void AttendanceMonitorGridControl_LayoutChanged(object sender, EventArgs e)
        {
            OnListLayoutChanged();
        }
        /// <summary>
        /// The layout restore and save events use DevExpress bar ItemClickEventArgs, unlike the
        /// EventArgs handlers above, so their signatures differ.
        /// </summary>
        private void AttendanceMonitorGridControl_RestoreLayoutDefaultButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnRestoreDefaultsColumnsCommand();
        }

        private void AttendanceMonitorGridControl_SaveLayoutButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnSaveLayoutColumnsCommand();
        }


        /// <summary>
        /// Close does not close the form itself. It raises the cancel command, so closing depends
        /// on what the events handler does with it.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            OnCancelCommand();
        }

        #region Overrides

        /// <summary>
        /// Sets the focus to the correct control depending on the current situation.
        /// </summary>
        protected override void SetActiveControl()
        {
            // Gives the grid keyboard focus whenever the base view picks the active control.
            base.ActiveControl = attendanceMonitorGridControl;
        }
        #endregion

        #region IUserInZoneView members
        /// <summary>
        /// Gets or sets the view event handler.
        /// </summary>
        public new IUsersInZoneViewEvents EventsHandler
        {
            // Casts the base handler to the zone-specific interface. A null base handler stays
            // null, so the null-conditional calls below skip it. A handler of another type set
            // through the base property would make this cast throw.
            get
            {
                return (IUsersInZoneViewEvents)base.EventsHandler;
            }
            set
            {
                // Stores the handler in the base property, so the base view and this view share
                // one handler.
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Gets the selected attendanceMonitor item.
        /// </summary>
        public AttendanceMonitorListItem SelectedItem
        {
            get
            {
                // Passes through whatever row the grid reports as selected. The handler reads this
                // after OnShowUserPhotoCommand to find the person.
                return attendanceMonitorGridControl.SelectedRow;
            }
        }
        /// <summary>
        /// Fill controls.
        /// </summary>
        public void FillControls(IList<AttendanceMonitorListItem> attendanceMonitorListItems)
        {
            attendanceMonitorGridControl.Fill(attendanceMonitorListItems);
        }

        public void SetUsersCount(int count)
        {
            attendanceMonitorGridControl.SetUsersCount(count);
        }

        public void ShowReport(string header, string footer, string createdBy, string dateText)
        {
            // Forwards the report texts and adds an empty string as the grid's fifth argument.
            attendanceMonitorGridControl.ShowReport(header, footer, createdBy, dateText, "");
        }

        public void ShowUserPhoto(byte[] photo, string keyPhotoSvg, string formCaption, string nullImageText, string closeButtonText)
        {
            // The photo form is shown modeless with Show, so the dialog stays usable and several
            // photo windows can be open at once.
            AttendanceMonitorPhotoForm form = new AttendanceMonitorPhotoForm(photo, keyPhotoSvg, formCaption, nullImageText, closeButtonText);
            form.Show();
        }

        public void SetSaveLayoutButtonEnabled(bool enabled)
        {
            // Sets the grid control's own btnSaveLayout field directly rather than going through a
            // wrapper method.
            attendanceMonitorGridControl.btnSaveLayout.Enabled = enabled;
        }

        public void SetRestoreLayoutButtonEnabled(bool enabled)
        {
            attendanceMonitorGridControl.btnRestoreColumns.Enabled = enabled;
        }

        public void ReInitColumns()
        {
            attendanceMonitorGridControl.ReInitGridColumns(true);
        }
        public byte[] GetListLayout()
        {
            // Returns the grid view's layout as a byte array. RestoreListLayout takes the same
            // kind of array back, so a saved result can be passed straight in to restore the
            // layout.
            return attendanceMonitorGridControl.gridViewAttendances.GetLayout();
        }

        public void RestoreListLayout(byte[] layout)
        {
            attendanceMonitorGridControl.gridViewAttendances.RestoreLayout(layout);
        }
        #endregion

        #region IActionCommandSource members

        /// <summary>
        /// Forwards OK the same way as the other commands. No control in this form calls it.
        /// </summary>
        public void OnOKCommand()
        {
            // The null-conditional call means a command raised before EventsHandler is assigned is
            // dropped without error.
            EventsHandler?.OnOKCommand();
        }

        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        public void OnRefreshCommand()
        {
            EventsHandler?.OnRefreshCommand();
        }

        public void OnReportCommand()
        {
            EventsHandler?.OnReportCommand();
        }

        public void OnShowUserPhotoCommand()
        {
            EventsHandler?.OnShowUserPhotoCommand();
        }

        /// <summary>
        /// Raised on every grid layout change, for example when columns are moved or resized, so
        /// the handler can enable the save and restore buttons.
        /// </summary>
        public void OnListLayoutChanged()
        {
            EventsHandler?.OnListLayoutChanged();
        }

        public void OnRestoreDefaultsColumnsCommand()
        {
            EventsHandler?.OnRestoreDefaultsColumnsCommand();
        }

        public void OnSaveLayoutColumnsCommand()
        {
            EventsHandler?.OnSaveLayoutColumnsCommand();
        }


        #endregion

        #region ILocalizableElements members

        /// <summary>
        /// These properties are write-only. They store no text in the view and pass each caption
        /// straight to the control that shows it.
        /// </summary>
        public string ButtonReportText
        {
            set { attendanceMonitorGridControl.ButtonReportText = value; }
        }

        public string ButtonRefreshText
        {
            set { attendanceMonitorGridControl.ButtonRefreshText = value; }
        }

        public string ButtonShowPhotoText
        {
            set { attendanceMonitorGridControl.ButtonShowPhotoText = value; }
        }

        public string ButtonColumnsSelectText
        {
            set { attendanceMonitorGridControl.ButtonColumnsSelectText = value; }
        }

        public string ButtonRestoreColumnsLayoutText
        {
            set { attendanceMonitorGridControl.ButtonRestoreColumnsLayoutText = value; }
        }

        public string ButtonSaveLayoutText
        {
            set { attendanceMonitorGridControl.ButtonSaveLayoutText = value; }
        }

        /// <summary>
        /// Close is the only caption applied to a control of this form. All the others go to the
        /// grid control.
        /// </summary>
        public string ButtonCloseText
        {
            set { btnClose.Text = value; }
        }

        public string LabelUsersCount
        {
            set { attendanceMonitorGridControl.LabelUsersCountText = value; }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose (disposing true), not during
            // finalization, and only if InitializeComponent created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always calls the base Dispose last, so the base view releases its own resources
            // after this form's components are gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// Modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersInZoneView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItemNearCloseButton = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemBtnClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAttendanceMonitorGridControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.attendanceMonitorGridControl = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AttendanceMonitorGridControl();
            this.itemAttendanceMonitorGridControl = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemNearCloseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAttendanceMonitorGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceMonitorGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(800, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.attendanceMonitorGridControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(800, 430);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnClose
            // 
            this.controlIdExtender.SetControlId(this.btnClose, null);
            this.btnClose.Location = new System.Drawing.Point(692, 386);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 28);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItemNearCloseButton,
            this.itemBtnClose,
            this.groupAttendanceMonitorGridControl});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 430);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItemNearCloseButton
            // 
            this.emptySpaceItemNearCloseButton.AllowHotTrack = false;
            this.emptySpaceItemNearCloseButton.Location = new System.Drawing.Point(0, 370);
            this.emptySpaceItemNearCloseButton.Name = "emptySpaceItemNearCloseButton";
            this.emptySpaceItemNearCloseButton.Size = new System.Drawing.Size(676, 34);
            this.emptySpaceItemNearCloseButton.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemBtnClose
            // 
            this.itemBtnClose.Control = this.btnClose;
            this.itemBtnClose.Location = new System.Drawing.Point(676, 370);
            this.itemBtnClose.Name = "itemBtnClose";
            this.itemBtnClose.Size = new System.Drawing.Size(98, 34);
            this.itemBtnClose.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnClose.TextVisible = false;
            // 
            // groupAttendanceMonitorGridControl
            // 
            this.groupAttendanceMonitorGridControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAttendanceMonitorGridControl});
            this.groupAttendanceMonitorGridControl.Location = new System.Drawing.Point(0, 0);
            this.groupAttendanceMonitorGridControl.Name = "groupAttendanceMonitorGridControl";
            this.groupAttendanceMonitorGridControl.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAttendanceMonitorGridControl.Size = new System.Drawing.Size(774, 370);
            this.groupAttendanceMonitorGridControl.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAttendanceMonitorGridControl.TextVisible = false;
            // 
            // attendanceMonitorGridControl
            // 
            this.controlIdExtender.SetControlId(this.attendanceMonitorGridControl, null);
            this.attendanceMonitorGridControl.Location = new System.Drawing.Point(17, 17);
            this.attendanceMonitorGridControl.MaxDurationOfStay = 0;
            this.attendanceMonitorGridControl.MinDurationOfStay = 0;
            this.attendanceMonitorGridControl.Name = "attendanceMonitorGridControl";
            this.attendanceMonitorGridControl.Size = new System.Drawing.Size(766, 362);
            this.attendanceMonitorGridControl.TabIndex = 4;
            // 
            // itemAttendanceMonitorGridControl
            // 
            this.itemAttendanceMonitorGridControl.Control = this.attendanceMonitorGridControl;
            this.itemAttendanceMonitorGridControl.Location = new System.Drawing.Point(0, 0);
            this.itemAttendanceMonitorGridControl.Name = "itemAttendanceMonitorGridControl";
            this.itemAttendanceMonitorGridControl.Size = new System.Drawing.Size(772, 368);
            this.itemAttendanceMonitorGridControl.TextSize = new System.Drawing.Size(0, 0);
            this.itemAttendanceMonitorGridControl.TextVisible = false;
            // 
            // UsersInZoneView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UsersInZoneView";
            this.ParentHeight = 450;
            this.ParentWidth = 800;
            this.Size = new System.Drawing.Size(800, 450);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemNearCloseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAttendanceMonitorGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceMonitorGridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
