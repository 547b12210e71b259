/*
 * Shows a grid of users with their last granted access (access point, credential, time) and
 * current attendance zone, filled from a list passed to FillControls. Grid events change how cells
 * look without changing the data: RowCellStyle italicises values that are empty or unknown to the
 * current operator, CustomColumnDisplayText swaps those values for localized "unknown" or "none"
 * text, and the tooltip controller marks attendance zones whose monitoring time has passed. Left
 * clicks on the two CCTV icon columns are passed to EventsHandler, but only when the row's
 * availability flag is set. The localized text properties are read while the grid paints, so they
 * should be assigned before rows are shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public class AccessUsersLocationView : DialogView, IAccessUsersLocationView
	{
		/// <summary>
		/// Holds the camera image at index 0 and the playback image at index 1;
		/// CreateCctvIconRepositoryItem uses these indices, so the order of the Add calls matters.
		/// </summary>
		private SvgImageCollection _cctvColumnsImageCollection;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.Utils.ToolTipController toolTipController;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserID;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccessPoint;
		protected DevExpress.XtraGrid.Columns.GridColumn gridColumnAccessCredential;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateTime;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrentAttendanceZone;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnShowCctvPreview;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnShowCctvPlayback;

		public AccessUsersLocationView()
		{
			InitializeComponent();
			#region DevExpress image collection
			_cctvColumnsImageCollection = new SvgImageCollection();
			_cctvColumnsImageCollection.Add(SystemImageService["camera"]);
			_cctvColumnsImageCollection.Add(SystemImageService["cctv_playback"]);
			#endregion

			// Must follow InitializeComponent, which creates the columns, and the filling of the
			// image collection, which the editors reference.
			gridColumnShowCctvPreview.ColumnEdit = CreateCctvIconRepositoryItem(0);
			gridColumnShowCctvPlayback.ColumnEdit = CreateCctvIconRepositoryItem(1);
		}

		/// <summary>
		/// Builds a read-only image editor with a single item whose value is true, so the icon
		/// appears in rows where the bound flag (IsCctvPreviewAvailable or IsCctvPlaybackAvailable)
		/// is true. The empty description and cleared buttons leave only the centered glyph.
		/// </summary>
		private RepositoryItemImageComboBox CreateCctvIconRepositoryItem(int imageIndex)
		{
			RepositoryItemImageComboBox itemImageComboBox = RepositoryItemHelper.CreateItemImageComboBox(_cctvColumnsImageCollection);
			itemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			itemImageComboBox.Items.Add(new ImageComboBoxItem(string.Empty, true, imageIndex));
			itemImageComboBox.Buttons.Clear();
			itemImageComboBox.HotTrackItems = true;
			itemImageComboBox.ReadOnly = true;
			return itemImageComboBox;
		}

		/// <summary>
		/// Rechecks the row's flag so that clicking an icon cell on a row without CCTV does
		/// nothing.
		/// </summary>
		private void GridView_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			if (e.Button == MouseButtons.Left && (e.Column == gridColumnShowCctvPreview || e.Column == gridColumnShowCctvPlayback))
			{
				AccessUserLocationViewData selectedObject = GetObjectByRowHandle(e.RowHandle);
				if (selectedObject != null)
				{
					if (e.Column == gridColumnShowCctvPreview && selectedObject.IsCctvPreviewAvailable)
					{
						OnShowCctvPreview();
					}

					if (e.Column == gridColumnShowCctvPlayback && selectedObject.IsCctvPlaybackAvailable)
					{
						OnShowCctvPlayback();
					}
				}
			}
		}

		/// <summary>
		/// Returns null for any row that is not an AccessUserLocationViewData, so callers must
		/// check the result.
		/// </summary>
		private AccessUserLocationViewData GetObjectByRowHandle(int rowHandle)
		{
			return gridView1.GetRow(rowHandle) as AccessUserLocationViewData;
		}

		/// <summary>
		/// The auto-filter row gets grey, left-aligned italic text so it reads as a placeholder.
		/// Three data columns turn italic when the value is empty or hidden from the operator, and
		/// the zone column also does so once its monitoring time has passed. The date column turns
		/// italic only when it is empty.
		/// </summary>
		private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.RowHandle == GridControl.AutoFilterRowHandle)
			{
				e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
				e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
				e.Appearance.ForeColor = Color.DarkGray;
				ItalicFont(e);
			}
			else if (e.Column == gridColumnCurrentAttendanceZone || e.Column == gridColumnAccessCredential || e.Column == gridColumnAccessPoint)
			{
				AccessUserLocationViewData selectedObject = GetObjectByRowHandle(e.RowHandle);
				if (selectedObject != null)
				{
					if (e.Column == gridColumnCurrentAttendanceZone)
					{
						if (selectedObject.IsAttendanceZoneUnknownForCurrentOperator ||
							IsObjectNullOrEmptyString(e.CellValue) ||
							selectedObject.IsAttendanceZoneMonitoringTimePassed)
						{
							ItalicFont(e);
						}
					}
					else if (e.Column == gridColumnAccessCredential)
					{
						if (selectedObject.IsAccessCredentialUnknownForCurrentOperator ||
							IsObjectNullOrEmptyString(e.CellValue))
						{
							ItalicFont(e);
						}
					}
					else if (e.Column == gridColumnAccessPoint)
					{
						if (selectedObject.IsAccessPointUnknownForCurrentOperator ||
							IsObjectNullOrEmptyString(e.CellValue))
						{
							ItalicFont(e);
						}
					}
				}
			}
			else if (e.Column == gridColumnDateTime)
			{
				if (IsObjectNullOrEmptyString(e.CellValue))
				{
					ItalicFont(e);
				}
			}
		}

		/// <summary>
		/// Builds a new italic font from the cell's current font each time, so size and family are
		/// kept.
		/// </summary>
		private void ItalicFont(RowCellStyleEventArgs e)
		{
			e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
		}

		/// <summary>
		/// A row without a list-source index (int.MinValue) shows SearchText when its cell is
		/// empty. On data rows, "unknown" is checked before "none". For example, an empty access
		/// point hidden from the operator shows CustomDisplayTextUnknownAccessPoint, not
		/// CustomDisplayTextNoneText.
		/// </summary>
		private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.ListSourceRowIndex == int.MinValue)
			{
				if (e.DisplayText == string.Empty)
				{
					e.DisplayText = SearchText;
				}
			}
			else
			{
				if (ShouldDisplayCustomTextUnknown(e))
				{
					e.DisplayText = GetCustomTextObjectUnknownForColumn(e.Column);
				}
				else if (ShouldDisplayCustomTextNone(e))
				{
					e.DisplayText = CustomDisplayTextNoneText;
				}
			}
		}

		/// <summary>
		/// Covers the date column as well as the three name columns, so a null LoggedOn shows the
		/// "none" text.
		/// </summary>
		private bool ShouldDisplayCustomTextNone(CustomColumnDisplayTextEventArgs e)
		{
			return 
				(
					e.Column == gridColumnAccessPoint ||
					e.Column == gridColumnAccessCredential ||
					e.Column == gridColumnCurrentAttendanceZone ||
					e.Column == gridColumnDateTime
				) && 
				IsObjectNullOrEmptyString(e.Value);
		}

		/// <summary>
		/// Only null and "" count as empty; a whitespace string is shown as it is.
		/// </summary>
		private bool IsObjectNullOrEmptyString(object o)
		{
			return (o == null || o is string emptyString && emptyString == string.Empty) ? true : false;
		}

		/// <summary>
		/// Reads the flag by list-source index because this event gives that index rather than a
		/// row handle. The date column has no "unknown" flag, so it falls through to false.
		/// </summary>
		private bool ShouldDisplayCustomTextUnknown(CustomColumnDisplayTextEventArgs e)
		{
			if (e.ListSourceRowIndex == int.MinValue)
				return false;

			if (e.Column == gridColumnAccessCredential)
			{
				return (bool)gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, nameof(AccessUserLocationViewData.IsAccessCredentialUnknownForCurrentOperator));
			}
			else if (e.Column == gridColumnAccessPoint)
			{
				return (bool)gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, nameof(AccessUserLocationViewData.IsAccessPointUnknownForCurrentOperator));
			}
			else if (e.Column == gridColumnCurrentAttendanceZone)
			{
				return (bool)gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, nameof(AccessUserLocationViewData.IsAttendanceZoneUnknownForCurrentOperator));
			}
			return false;
		}

		/// <summary>
		/// The empty result is not reached from GridView_CustomColumnDisplayText, which calls this
		/// only after ShouldDisplayCustomTextUnknown returned true for one of these three columns.
		/// </summary>
		private string GetCustomTextObjectUnknownForColumn(GridColumn column)
		{
			if (column == gridColumnAccessCredential)
			{
				return CustomDisplayTextUnknownAccessCredential;
			}
			else if (column == gridColumnAccessPoint)
			{
				return CustomDisplayTextUnknownAccessPoint;
			}
			else if (column == gridColumnCurrentAttendanceZone)
			{
				return CustomDisplayTextUnknownAttendanceZone;
			}
			return string.Empty;
		}

		/// <summary>
		/// Adds a tip only when no other tip is set and the pointer is over a data cell in the zone
		/// column; the CellToolTipInfo ties the tip to that row and column.
		/// </summary>
		private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// The tooltip for the attendance zone is used to highlight when the monitoring time has passed
			if (e.Info == null && e.SelectedControl == gridControl1)
			{
				GridView view = gridControl1.FocusedView as GridView;
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
				if (info.InRowCell && info.Column == gridColumnCurrentAttendanceZone)
				{
					AccessUserLocationViewData selectedObject = view.GetRow(info.RowHandle) as AccessUserLocationViewData;
					if (selectedObject != null)
					{
						if (selectedObject.IsAttendanceZoneMonitoringTimePassed)
						{
							e.Info = new ToolTipControlInfo
							(
								new CellToolTipInfo(info.RowHandle, info.Column, "cell"),
								AttendanceZoneBackwardMonitoringTimePassed,
								ToolTipIconType.Question
							);
						}
					}
				}
			}
		}

		#region IAccessUsersLocationView

		/// <summary>
		/// The getter casts the base handler, so any handler assigned through the base must
		/// implement IAccessUsersLocationViewEvents.
		/// </summary>
		public IAccessUsersLocationViewEvents EventsHandler
		{
			get { return (IAccessUsersLocationViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		/// <summary>
		/// Binds the list directly; every styling, text and click handler reads its rows from this
		/// source.
		/// </summary>
		public void FillControls(IList<AccessUserLocationViewData> locationViewDataObjectsForUsers)
		{
			gridControl1.DataSource = locationViewDataObjectsForUsers;
		}

		/// <summary>
		/// Null when no data row is focused.
		/// </summary>
		public AccessUserLocationViewData FocusedRow
		{
			get { return gridView1.GetFocusedRow() as AccessUserLocationViewData; }
		}

		/// <summary>
		/// Does nothing when no EventsHandler is assigned.
		/// </summary>
		public void OnShowCctvPreview()
		{
			EventsHandler?.OnShowCctvPreview();
		}

		public void OnShowCctvPlayback()
		{
			EventsHandler?.OnShowCctvPlayback();
		}

		#endregion

		#region IAccessUsersLocationViewViewLocalizableElements

		/// <summary>
		/// These setters write straight into column captions, while the Custom… and tooltip texts
		/// below are only stored and read during painting.
		/// </summary>
		public string GridColumnUserIDCaption { set { gridColumnUserID.Caption = value; } }
		public string GridColumnUserNameCaption { set { gridColumnUserName.Caption = value; } }
		public string GridColumnLastAccessGrantedDateTime { set { gridColumnDateTime.Caption = value; } }
		public string GridColumnLastAccessGrantedAccessPoint { set { gridColumnAccessPoint.Caption = value; } }
		public string GridColumnLastAccessGrantedAccessCredential { set { gridColumnAccessCredential.Caption = value; } }
		public string GridColumnCurrentAttendanceZone { set { gridColumnCurrentAttendanceZone.Caption = value; } }
		public string GridColumnShowCctvPreview { set { gridColumnShowCctvPreview.Caption = value; } }
		public string CustomDisplayTextNoneText { get; set; }
		public string CustomDisplayTextUnknownAccessPoint { get; set; }
		public string CustomDisplayTextUnknownAccessCredential { get; set; }
		public string CustomDisplayTextUnknownAttendanceZone { get; set; }
		public string SearchText { get; set; }
		public string AttendanceZoneBackwardMonitoringTimePassed { get; set; }

		#endregion

		/// <summary>
		/// components owns the tooltip controller, so disposing it also disposes the tooltip
		/// controller.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Enables the auto-filter row, which the filter-row branches in the handlers serve, and
		/// subscribes the click, style, display-text and tooltip handlers. The credential column is
		/// shown before the access point column (VisibleIndex 4 and 5) even though it is added
		/// after it.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUsersLocationView));
			toolTipController = new DevExpress.Utils.ToolTipController(components);
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumnShowCctvPreview = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumnShowCctvPlayback = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumnUserID = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumnAccessPoint = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumnAccessCredential = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumnDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumnCurrentAttendanceZone = new DevExpress.XtraGrid.Columns.GridColumn();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			SuspendLayout();
			// 
			// lblError
			// 
			lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblError.Appearance.ImageIndex = 0;
			lblError.Appearance.Options.UseBackColor = true;
			lblError.Appearance.Options.UseForeColor = true;
			lblError.Appearance.Options.UseImageAlign = true;
			lblError.Appearance.Options.UseImageIndex = true;
			lblError.Appearance.Options.UseImageList = true;
			lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
			lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			lblError.Size = new System.Drawing.Size(800, 20);
			// 
			// toolTipController
			// 
			toolTipController.Appearance.BackColor = System.Drawing.Color.White;
			toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
			toolTipController.Appearance.Options.UseBackColor = true;
			toolTipController.Rounded = true;
			toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
			toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(ToolTipController_GetActiveObjectInfo);
			// 
			// layoutControl1
			// 
			controlIdExtender.SetControlId(layoutControl1, null);
			layoutControl1.Controls.Add(gridControl1);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 20);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(928, 366, 650, 400);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(800, 380);
			layoutControl1.TabIndex = 3;
			layoutControl1.Text = "layoutControl1";
			// 
			// gridControl1
			// 
			controlIdExtender.SetControlId(gridControl1, null);
			gridControl1.Location = new System.Drawing.Point(2, 2);
			gridControl1.MainView = gridView1;
			gridControl1.Name = "gridControl1";
			gridControl1.Size = new System.Drawing.Size(796, 376);
			gridControl1.TabIndex = 4;
			gridControl1.ToolTipController = toolTipController;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
			// 
			// gridView1
			// 
			gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				gridColumnShowCctvPreview,
				gridColumnShowCctvPlayback,
				gridColumnUserID,
				gridColumnUserName,
				gridColumnAccessPoint,
				gridColumnAccessCredential,
				gridColumnDateTime,
				gridColumnCurrentAttendanceZone});
			gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			gridView1.GridControl = gridControl1;
			gridView1.Name = "gridView1";
			gridView1.OptionsView.ShowAutoFilterRow = true;
			gridView1.OptionsView.ShowGroupPanel = false;
			gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(GridView_RowCellClick);
			gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);
			gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GridView_CustomColumnDisplayText);
			// 
			// gridColumnShowCctvPreview
			// 
			gridColumnShowCctvPreview.Caption = "Preview";
			gridColumnShowCctvPreview.FieldName = "IsCctvPreviewAvailable";
			gridColumnShowCctvPreview.Name = "gridColumnShowCctvPreview";
			gridColumnShowCctvPreview.OptionsColumn.AllowEdit = false;
			gridColumnShowCctvPreview.OptionsColumn.FixedWidth = true;
			gridColumnShowCctvPreview.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			gridColumnShowCctvPreview.OptionsColumn.ShowCaption = false;
			gridColumnShowCctvPreview.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			gridColumnShowCctvPreview.Visible = true;
			gridColumnShowCctvPreview.VisibleIndex = 0;
			gridColumnShowCctvPreview.Width = 31;
			// 
			// gridColumnShowCctvPlayback
			// 
			gridColumnShowCctvPlayback.Caption = "gridColumn1";
			gridColumnShowCctvPlayback.FieldName = "IsCctvPlaybackAvailable";
			gridColumnShowCctvPlayback.Name = "gridColumnShowCctvPlayback";
			gridColumnShowCctvPlayback.OptionsColumn.AllowEdit = false;
			gridColumnShowCctvPlayback.OptionsColumn.FixedWidth = true;
			gridColumnShowCctvPlayback.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			gridColumnShowCctvPlayback.OptionsColumn.ShowCaption = false;
			gridColumnShowCctvPlayback.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			gridColumnShowCctvPlayback.Visible = true;
			gridColumnShowCctvPlayback.VisibleIndex = 1;
			gridColumnShowCctvPlayback.Width = 31;
			// 
			// gridColumnUserID
			// 
			gridColumnUserID.Caption = "User ID";
			gridColumnUserID.FieldName = "UserID";
			gridColumnUserID.Name = "gridColumnUserID";
			gridColumnUserID.OptionsColumn.AllowEdit = false;
			gridColumnUserID.OptionsColumn.AllowFocus = false;
			gridColumnUserID.OptionsColumn.FixedWidth = true;
			gridColumnUserID.Visible = true;
			gridColumnUserID.VisibleIndex = 2;
			gridColumnUserID.Width = 70;
			// 
			// gridColumnUserName
			// 
			gridColumnUserName.Caption = "User Name";
			gridColumnUserName.FieldName = "UserName";
			gridColumnUserName.Name = "gridColumnUserName";
			gridColumnUserName.OptionsColumn.AllowEdit = false;
			gridColumnUserName.OptionsColumn.AllowFocus = false;
			gridColumnUserName.Visible = true;
			gridColumnUserName.VisibleIndex = 3;
			gridColumnUserName.Width = 125;
			// 
			// gridColumnAccessPoint
			// 
			gridColumnAccessPoint.Caption = "Access Point of last access granted";
			gridColumnAccessPoint.FieldName = "AccessPointName";
			gridColumnAccessPoint.Name = "gridColumnAccessPoint";
			gridColumnAccessPoint.OptionsColumn.AllowEdit = false;
			gridColumnAccessPoint.OptionsColumn.AllowFocus = false;
			gridColumnAccessPoint.Visible = true;
			gridColumnAccessPoint.VisibleIndex = 5;
			gridColumnAccessPoint.Width = 125;
			// 
			// gridColumnAccessCredential
			// 
			gridColumnAccessCredential.Caption = "Access Credential of last access granted";
			gridColumnAccessCredential.FieldName = "AccessCredentialName";
			gridColumnAccessCredential.Name = "gridColumnAccessCredential";
			gridColumnAccessCredential.OptionsColumn.AllowEdit = false;
			gridColumnAccessCredential.OptionsColumn.AllowFocus = false;
			gridColumnAccessCredential.Visible = true;
			gridColumnAccessCredential.VisibleIndex = 4;
			gridColumnAccessCredential.Width = 125;
			// 
			// gridColumnDateTime
			// 
			gridColumnDateTime.Caption = "Time of last access granted";
			gridColumnDateTime.DisplayFormat.FormatString = "G";
			gridColumnDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			gridColumnDateTime.FieldName = "LoggedOn";
			gridColumnDateTime.Name = "gridColumnDateTime";
			gridColumnDateTime.OptionsColumn.AllowEdit = false;
			gridColumnDateTime.OptionsColumn.AllowFocus = false;
			gridColumnDateTime.Visible = true;
			gridColumnDateTime.VisibleIndex = 6;
			gridColumnDateTime.Width = 125;
			// 
			// gridColumnCurrentAttendanceZone
			// 
			gridColumnCurrentAttendanceZone.Caption = "Current Attendance Zone";
			gridColumnCurrentAttendanceZone.FieldName = "AttendanceZoneName";
			gridColumnCurrentAttendanceZone.Name = "gridColumnCurrentAttendanceZone";
			gridColumnCurrentAttendanceZone.OptionsColumn.AllowFocus = false;
			gridColumnCurrentAttendanceZone.Visible = true;
			gridColumnCurrentAttendanceZone.VisibleIndex = 7;
			gridColumnCurrentAttendanceZone.Width = 139;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(800, 380);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = gridControl1;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(800, 380);
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// AccessUsersLocationView
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Controls.Add(layoutControl1);
			Name = "AccessUsersLocationView";
			ParentHeight = 400;
			ParentWidth = 800;
			Size = new System.Drawing.Size(800, 400);
			Controls.SetChildIndex(lblError, 0);
			Controls.SetChildIndex(layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			ResumeLayout(false);
		}
	}
}
