/*
 * Shows remote authorization requests in a DevExpress grid and lets an operator grant or deny a
 * pending request by clicking button cells in its row. FillRequests wraps the rows in a
 * RemoteAuthorizationRequestCollection bound as the grid's DataSource. Later adds, removes and
 * updates change that same collection, mostly through the Invoker. Text for unbound columns comes
 * from the mapper given to FillDataMapper. Operator actions are forwarded as On...Command calls to
 * EventsHandler, which reads back SelectedRequest, SelectedAccessPointIds and the date range.
 * FillDataMapper and FillRequests must run before rows are shown or clicked, because both fields
 * are used without null checks.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Відповіді віддаленої авторизації
/// </summary>
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public class RemoteAuthorizationListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IRemoteAuthorizationListView
	{
		/// <summary>
		/// Field names of the unbound columns; OnGridViewCustomUnboundColumnData and
		/// GridViewMouseDown switch on these same strings, so renaming one means changing all three
		/// places.
		/// </summary>
		private const string VIDEO_PREVIEW_KIND_COLUMN_NAME = "VideoPreviewExistColumn";
		private const string CONTROLLER_COLUMN_NAME = "ControllerColumn";
		private const string USER_COLUMN_NAME = "UserColumn";
		private const string LOCATION_COLUMN_NAME = "LocationColumn";
		private const string OPERATOR_COLUMN_NAME = "OperatorColumn";
		private const string STATUS_COLUMN_NAME = "StatusColumn";
		private const string AUTHORIZATION_MODE_COLUMN_NAME = "AuthorizationModeColumn";
		/// <summary>
		/// Compared by reference in GridViewCustomRowCellEdit and GridViewShowingEditor;
		/// CustomizeToHistoryViewMode removes both from the grid but keeps the references.
		/// </summary>
		private GridColumn _grantButtonColumn;
		private GridColumn _denyButtonColumn;

		/// <summary>
		/// Null until FillRequests runs, and replaced by a new instance on each FillRequests or
		/// ClearRequests call.
		/// </summary>
		private RemoteAuthorizationRequestCollection _remoteAuthorizationCollection;

		private IRemoteAuthorizationViewDataMapper _viewDataMapper;
		private NamedEntityCheckedListControl _accessPointCheckedListControl;
		private RepositoryItemPopupContainerEditOKButton _accessPointsRepositoryItem;

		/// <summary>
		/// Starts as SortOrder.None, which the focus-moving code treats like Ascending, until
		/// GridViewEndSorting sees a sort on ID or Timestamp.
		/// </summary>
		private SortOrder _sortOrder;
		/// <summary>
		/// Created last in the constructor around this control; most collection changes and focus
		/// moves are routed through its InvokeOrRun.
		/// </summary>
		private readonly Dratara.Presentation.Utils.Helpers.Invoker _invoker;

		/// <summary>
		/// Last committed access point selection; seeded once by FillPoints and replaced only when
		/// the popup closes normally with a different set.
		/// </summary>
		private List<int> _selectedAccessPointIds;
		private BarEditItem _selectAccessPointsBarEditItem;

		/// <summary>
		/// Hidden unless CustomizeToHistoryViewMode has run; changing its range raises a refresh.
		/// </summary>
		private DateSelectorBarPopupItem<Dratara.Domain.EventLog.Enumerations.EventLogFilterTimeRangeType> _dateSelector;

		private RepositoryItemImageComboBox _statusRepositoryItem;

		private RepositoryItemButtonEdit _grantButtonEdit;
		/// <summary>
		/// Readonly appearance objects are configured in the Create...ButtonEdit methods and handed
		/// to the single EditorButton of each editor.
		/// </summary>
		private readonly SerializableAppearanceObject _grantButtonAppearanceObject = new SerializableAppearanceObject();

		private RepositoryItemButtonEdit _denyButtonEdit;
		private readonly SerializableAppearanceObject _denyButtonAppearanceObject = new SerializableAppearanceObject();

		private RepositoryItemButtonEdit _processedButtonEdit;
		private readonly SerializableAppearanceObject _processedButtonAppearanceObject = new SerializableAppearanceObject();

		private static readonly Color GRANT_COLOR = DXSkinColors.FillColors.Success;
		private static readonly Color DENY_COLOR = DXSkinColors.FillColors.Danger;
		private static readonly Color ERROR_COLOR = Color.DarkRed;

		private BarButtonItem _btnClear;

		/// <summary>
		/// Request under the most recent mouse press on a data row, of any mouse button; a press
		/// outside the rows leaves the previous value in place.
		/// </summary>
		private RemoteAuthorizationRequest _request;

		private System.ComponentModel.IContainer components;
		private ImageCollection imageCollectionAlarm;
		private ImageList ilColumns;
		private RepositoryItemImageComboBox repositoryItemImageComboBox1;

		/// <summary>
		/// InitializeComponent must run first, so that ilColumns and the base grid exist before the
		/// toolbar items, the editors and the gridView handlers are attached.
		/// </summary>
		public RemoteAuthorizationListView()
		{
			InitializeComponent();
			SetColumnImageList(ilColumns);
			ShowHorizontalLines(false);
			SetRowAutoHeight(autoHeight: true);
			ShowFindPanel();
			CreateClearToolbarItem();
			CreateSelectAccessPointsToolbarItem();
			CreateAndInsertDateSelector();
			CreateGrantButtonEdit();
			CreateDenyButtonEdit();
			CreateProcessedButtonEdit();
			gridView.EndSorting += GridViewEndSorting;
			gridView.ShowCustomizationForm += GridViewShowCustomizationForm;
			gridView.CustomRowCellEdit += GridViewCustomRowCellEdit;
			gridView.ShowingEditor += GridViewShowingEditor;
			gridView.MouseDown += GridViewMouseDown;
			gridView.RowCellStyle += GridView_RowCellStyle;
			_invoker = new Dratara.Presentation.Utils.Helpers.Invoker(this);
		}

		/// <summary>
		/// Colors only cells whose column field name equals STATUS_COLUMN_NAME. Status values 1, 2
		/// and 8 select a back color, and any other value keeps the default appearance; for example
		/// a row with Status 2 gets DENY_COLOR.
		/// </summary>
		private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (!STATUS_COLUMN_NAME.Equals(e.Column.FieldName))
			{
				return;
			}
			var request = gridView.GetRow(e.RowHandle) as RemoteAuthorizationRequest;
			if (request != null)
			{
				switch ((int)request.Status)
				{
					case 1:
						e.Appearance.BackColor = GRANT_COLOR;
						break;
					case 2:
						e.Appearance.BackColor = DENY_COLOR;
						break;
					case 8:
						e.Appearance.BackColor = ERROR_COLOR;
						break;
				}
			}
		}

		/// <summary>
		/// The Clear button starts disabled; EnableClearButton and DisableClearButton toggle it,
		/// and history mode hides it.
		/// </summary>
		private void CreateClearToolbarItem()
		{
			_btnClear = ListControlToolbar.AddBarButton("btnClear", "Clear", 5, null, false, BarItemLinkAlignment.Left);

			_btnClear.ImageOptions.SvgImage = SystemImageService["clear_all"];

			_btnClear.Enabled = false;

			_btnClear.ItemClick += BtnClearItemClick;
		}

		/// <summary>
		/// Builds a toolbar popup that holds a checked list of access points; the choice is
		/// committed only in RepositoryItemClosed.
		/// </summary>
		private void CreateSelectAccessPointsToolbarItem()
		{
			_accessPointCheckedListControl = new NamedEntityCheckedListControl
			{
				Name = "namedEntityCheckedListControl",
				Dock = DockStyle.Fill
			};

			var popupContainerControl = new PopupContainerControl
			{
				Name = "popupContainerControl"
			};

			popupContainerControl.Controls.Add(_accessPointCheckedListControl);

			_accessPointsRepositoryItem = new RepositoryItemPopupContainerEditOKButton
			{
				Name = "popupSelectObjects",
				PopupControl = popupContainerControl,
				PopupFormMinSize = new Size(400, 300)
			};

			_accessPointsRepositoryItem.Closed += RepositoryItemClosed;
			_accessPointsRepositoryItem.Popup += AccessPointsRepositoryItemPopup;
			_accessPointsRepositoryItem.QueryDisplayText += AccessPointsRepositoryItemQueryDisplayText;

			_selectAccessPointsBarEditItem = ListControlToolbar.AddBarEditOKPopupContaierControlEdit(_accessPointsRepositoryItem, nameof(_accessPointsRepositoryItem), "", 7, null, true, BarItemLinkAlignment.Left, 400);
		}

		/// <summary>
		/// Snapshot taken on opening lets RollbackChanges restore the checks when the popup is
		/// dismissed without OK.
		/// </summary>
		private void AccessPointsRepositoryItemPopup(object sender, EventArgs e)
		{
			_accessPointCheckedListControl.SaveCurrentDataSourceState();
		}

		private void AccessPointsRepositoryItemQueryDisplayText(object sender, QueryDisplayTextEventArgs e)
		{
			e.DisplayText = _accessPointCheckedListControl.GetCheckedEntitiesText();
		}

		/// <summary>
		/// Compares both set differences so that order does not matter. Stored {1,2} and checked
		/// {2,3} give {3} and {1}, so the new list is saved and the event fires. Checked {2,1}
		/// gives two empty sets and no event. This relies on FillPoints having set
		/// _selectedAccessPointIds.
		/// </summary>
		private void RepositoryItemClosed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
		{
			if (e.CloseMode == PopupCloseMode.Normal)
			{
				var selectedPoints = _accessPointCheckedListControl.GetCheckedNamedEntities().Select(point => point.ID).ToList();
				var selectedPointsBackUp = selectedPoints.Except(_selectedAccessPointIds);
				var notSelectedPoints = _selectedAccessPointIds.Except(selectedPoints);
				if (selectedPointsBackUp.Any() || notSelectedPoints.Any())
				{
					_selectedAccessPointIds = selectedPoints;
					OnMonitoredAccessPointsChanged();
				}				
			}
			else
			{
				_accessPointCheckedListControl.RollbackChanges();
			}
		}
		/// <summary>
		/// Inserts the selector at position 8 in both the item list and the first bar's links, so
		/// the toolbar must already hold at least eight entries.
		/// </summary>
		private void CreateAndInsertDateSelector()
		{
			_dateSelector = new DateSelectorBarPopupItem<EventLogFilterTimeRangeType>(new EventLogFilterTimeRangeItems());
			_dateSelector.BarItem.Visibility = BarItemVisibility.Never;
			_dateSelector.DateChanged += DateSelected;
			ListControlToolbar.BarManager.Items.Insert(8, _dateSelector.BarItem);
			ListControlToolbar.BarManager.Bars[0].LinksPersistInfo.Insert(8, new LinkPersistInfo(_dateSelector.BarItem, true));

		}

		/// <summary>
		/// A single glyph button with a hidden text editor makes the cell show only the button. Its
		/// caption is empty here and set in OnViewLoaded.
		/// </summary>
		private void CreateGrantButtonEdit()
		{
			_grantButtonAppearanceObject.BackColor = GRANT_COLOR;
			_grantButtonAppearanceObject.Font = new Font(_denyButtonAppearanceObject.Font, FontStyle.Bold);
			_grantButtonAppearanceObject.ForeColor = Color.White;
			_grantButtonAppearanceObject.Options.UseBackColor = true;
			_grantButtonAppearanceObject.Options.UseForeColor = true;

			_grantButtonEdit = new RepositoryItemButtonEdit();
			_grantButtonEdit.Buttons.Clear();
			_grantButtonEdit.AutoHeight = false;
			_grantButtonEdit.Buttons.AddRange(
				new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null,  new KeyShortcut(System.Windows.Forms.Keys.None), _grantButtonAppearanceObject, "", null, null, true)
				});
			_grantButtonEdit.ButtonsStyle = BorderStyles.NoBorder;
			_grantButtonEdit.Name = "_grantButtonEdit";
			_grantButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
		}

		private void CreateDenyButtonEdit()
		{
			_denyButtonAppearanceObject.BackColor = DENY_COLOR;
			_denyButtonAppearanceObject.Font = new Font(_denyButtonAppearanceObject.Font, FontStyle.Bold);
			_denyButtonAppearanceObject.ForeColor = Color.White;
			_denyButtonAppearanceObject.Options.UseBackColor = true;
			_denyButtonAppearanceObject.Options.UseForeColor = true;

			_denyButtonEdit = new RepositoryItemButtonEdit();
			_denyButtonEdit.Buttons.Clear();
			_denyButtonEdit.AutoHeight = false;
			_denyButtonEdit.Buttons.AddRange(
				new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null,  new KeyShortcut(System.Windows.Forms.Keys.None), _denyButtonAppearanceObject, "", null, null, true)
				});
			_denyButtonEdit.ButtonsStyle = BorderStyles.NoBorder;
			_denyButtonEdit.Name = "_denyButtonEdit";
			_denyButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
		}

		/// <summary>
		/// Gray button with no caption whose only button is disabled, so clicking it does nothing.
		/// </summary>
		private void CreateProcessedButtonEdit()
		{
			_processedButtonAppearanceObject.BackColor = Color.DarkGray;
			_processedButtonAppearanceObject.Options.UseBackColor = true;

			_processedButtonEdit = new RepositoryItemButtonEdit();
			_processedButtonEdit.Buttons.Clear();
			_processedButtonEdit.AutoHeight = false;
			_processedButtonEdit.Buttons.AddRange(
				new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null,  new KeyShortcut(System.Windows.Forms.Keys.None), _processedButtonAppearanceObject, "", null, null, true)
				});
			_processedButtonEdit.ButtonsStyle = BorderStyles.NoBorder;
			_processedButtonEdit.Name = "_processedButtonEdit";
			_processedButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			_processedButtonEdit.Buttons[0].Enabled = false;
		}

		private void BtnClearItemClick(object sender, ItemClickEventArgs e)
		{
			OnClearRequestsCommand();
		}

		/// <summary>
		/// Opens the column chooser at 400 by 400; with the designer grid size of 743 by 316 the
		/// location is (571, 158).
		/// </summary>
		private void GridViewShowCustomizationForm(object sender, EventArgs e)
		{
			gridView.CustomizationForm.Width = 400;
			gridView.CustomizationForm.Height = 400;

			gridView.CustomizationForm.Location = new Point(gridControl.Width / 2 + 200, gridControl.Height / 2);
		}

		/// <summary>
		/// Acts only when ID or Timestamp is among the sorted columns: a descending sort on either
		/// gives Descending, otherwise Ascending. A sort on any other column leaves _sortOrder as
		/// it was.
		/// </summary>
		private void GridViewEndSorting(object sender, EventArgs e)
		{
			var colId = GetColumnByFieldName("ID");
			var colTimestamp = GetColumnByFieldName("Timestamp");

			if (gridView.SortedColumns.Contains(colId) ||
				gridView.SortedColumns.Contains(colTimestamp))
			{
				if ((colId != null && colId.SortOrder == DevExpress.Data.ColumnSortOrder.Descending) ||
					(colTimestamp != null && colTimestamp.SortOrder == DevExpress.Data.ColumnSortOrder.Descending))
				{
					_sortOrder = SortOrder.Descending;
					return;
				}
				_sortOrder = SortOrder.Ascending;
			}
		}

		/// <summary>
		/// Negative handles such as the auto-filter row are skipped. In the two button columns only
		/// rows with Status 0 get the grant or deny editor; every other row gets no per-cell
		/// editor, so no button is drawn.
		/// </summary>
		private void GridViewCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			if (e.RowHandle < 0)
			{
				return;
			}

			if (e.Column == _grantButtonColumn ||
				e.Column == _denyButtonColumn)
			{
				var request = gridView.GetRow(e.RowHandle) as RemoteAuthorizationRequest;
				if (request != null
					&& request.Status == 0)
				{
					e.RepositoryItem = e.Column == _grantButtonColumn
						? _grantButtonEdit
						: _denyButtonEdit;
				}
				else
				{
					e.RepositoryItem = null;
				}
			}
		}

		/// <summary>
		/// Cancels the in-place editor of a button column when no request is focused or the focused
		/// request's State is not 0.
		/// </summary>
		private void GridViewShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (sender is not GridView view)
			{
				return;
			}

			if (view.FocusedColumn == _grantButtonColumn ||
				view.FocusedColumn == _denyButtonColumn)
			{
				RemoteAuthorizationRequest request = view.GetFocusedRow() as RemoteAuthorizationRequest;
				e.Cancel = (request == null) || (request.State != 0);
			}
		}

		/// <summary>
		/// Captions are applied after base loading, so ButtonGrantText, ButtonDenyText and
		/// LabelSelectAccessPoints must be set before the view loads.
		/// </summary>
		protected override void OnViewLoaded()
		{
			base.OnViewLoaded();
			_grantButtonEdit.Buttons[0].Caption = ButtonGrantText;
			_denyButtonEdit.Buttons[0].Caption = ButtonDenyText;
			_processedButtonEdit.Buttons[0].Caption = "";
			_selectAccessPointsBarEditItem.Caption = LabelSelectAccessPoints;
		}

		private void DateSelected(object sender, EventArgs e)
		{
			OnRefreshCommand();
		}

		/// <summary>
		/// Builds every column, with ID sorted descending by default. Both date columns use the
		/// current culture's short date plus long time pattern; under en-US that gives "M/d/yyyy
		/// h:mm:ss tt". The Comment column uses a memo editor, and the grant and deny columns
		/// cannot take focus.
		/// </summary>
		protected override void InitGridColumns()
		{
			_statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
			_statusRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;

			AddColumnToGrid(GridControlHelper.CreateColumn(VIDEO_PREVIEW_KIND_COLUMN_NAME, 1, false, 0, "", -1).UnboundType(DevExpress.Data.UnboundColumnType.Integer).Width(40).Printable(false).ShowCaption(false).RepositoryItem(CreatePreviewIconRepositoryItem()));
			_grantButtonColumn = GridControlHelper.CreateColumn("GrantButtonColumn", 2, true, 90, "", -1).Printable(false).ShowCaption(false);
			_grantButtonColumn.OptionsColumn.AllowFocus = false;						
			AddColumnToGrid(_grantButtonColumn);
			_denyButtonColumn = GridControlHelper.CreateColumn("DenyButtonColumn", 3, true, 90, "", -1).Printable(false).ShowCaption(false);
			_denyButtonColumn.OptionsColumn.AllowFocus = false;			
			AddColumnToGrid(_denyButtonColumn);

			GridColumn colId = GridControlHelper.CreateColumn("ID", 4, false, 0, "", -1).Caption("ID").Width(50);
			colId.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
			AddColumnToGrid(colId);

			// CreateSpecificCulture also accepts a neutral culture name and resolves it to a
			// specific one before the patterns are read.
			string shortDatePattern = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat.ShortDatePattern;
			string longTimePattern = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat.LongTimePattern;
			AddColumnToGrid(GridControlHelper.CreateColumn("Timestamp", 5, false, 0, "", -1).Caption(GridColumnLoggedAtCaption).Width(150).DisplayFormatString(shortDatePattern + " " + longTimePattern, FormatType.DateTime));

			AddColumnToGrid(GridControlHelper.CreateColumn(AUTHORIZATION_MODE_COLUMN_NAME, 6, false, 0, "", -1).Caption(GridColumnAuthorizationModeCaption).UnboundType(DevExpress.Data.UnboundColumnType.String).Width(150));
			AddColumnToGrid(GridControlHelper.CreateColumn(CONTROLLER_COLUMN_NAME, 7, false, 0, "", -1).Caption(GridColumnAccessControllerCaption).UnboundType(DevExpress.Data.UnboundColumnType.String).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn(LOCATION_COLUMN_NAME, 8, false, 0, "", -1).Caption(GridColumnAccessPointCaption).UnboundType(DevExpress.Data.UnboundColumnType.String).Width(100));
			AddColumnToGrid(
				GridControlHelper.CreateColumn(USER_COLUMN_NAME, 9, false, 0, "", -1)
					.Caption(GridColumnAccessUserCaption)
					.UnboundType(DevExpress.Data.UnboundColumnType.String)
					.Width(100)
					.Link(
						(short)RacsConstants.LinkObjectType.AccessUser,
						USER_COLUMN_NAME,
						"UserID"));
			AddColumnToGrid(GridControlHelper.CreateColumn("Status", 5, false, 0, "", -1)
				.Caption(GridColumnStatusCaption)
				.HeaderHAlignment(HorzAlignment.Center)
				.HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
				.Width(150)
				.RepositoryItem(_statusRepositoryItem));
			AddColumnToGrid(GridControlHelper.CreateColumn("RespondedAt", 11, false, 0, "", -1).Caption(GridColumnRespondedAtCaption)
				.Width(150)
				.DisplayFormatString(shortDatePattern + " " + longTimePattern, FormatType.DateTime));

			AddColumnToGrid(GridControlHelper.CreateColumn(OPERATOR_COLUMN_NAME, 12, false, 0, "", -1).Caption(GridColumnRespondedByCaption).UnboundType(DevExpress.Data.UnboundColumnType.String).Width(100));

			var commentRepositoryItem = new RepositoryItemMemoEdit();
			AddColumnToGrid(GridControlHelper.CreateColumn("Comment", 13, true, 0, "", -1).Caption(GridColumnCommentCaption).Width(100).RepositoryItem(commentRepositoryItem));
		}

		/// <summary>
		/// Cell value 0 shows the first SVG, the playback image, and 1 shows the camera object
		/// image. The editor is read-only with no drop-down button, so it only displays the icon.
		/// </summary>
		private RepositoryItemImageComboBox CreatePreviewIconRepositoryItem()
		{
			var svgImages = new SvgImageCollection
			{
				SystemImageService["cctv_playback"],
				SystemImageService.GetSvgSystemObjectImage((short)RacsConstants.LinkObjectType.AlarmSurveillanceCamera)
			};
			var itemImageComboBoxRI = RepositoryItemHelper.CreateItemImageComboBox(svgImages);

			itemImageComboBoxRI.GlyphAlignment = HorzAlignment.Center;

			itemImageComboBoxRI.Items.Add(new ImageComboBoxItem("", (object)0, 0));
			itemImageComboBoxRI.Items.Add(new ImageComboBoxItem("", (object)1, 1));

			itemImageComboBoxRI.Buttons.Clear();
			itemImageComboBoxRI.HotTrackItems = true;
			itemImageComboBoxRI.ReadOnly = true;

			return itemImageComboBoxRI;
		}

		/// <summary>
		/// Rebinds the grid to a new empty collection, not clearing the old one.
		/// </summary>
		public void ClearRequests()
		{
			FillRequests(new List<RemoteAuthorizationRequest>());
		}

		/// <summary>
		/// For the user column, returns the mapper's user name instead of a bound property;
		/// GridViewMouseDown depends on this when it reads link values.
		/// </summary>
		public override object GetPropertyValue(object row, string propertyName)
		{
			var request = row as RemoteAuthorizationRequest;
			if (request != null && propertyName == USER_COLUMN_NAME)
			{
				return _viewDataMapper.Map(request).UserName;
			}

			return base.GetPropertyValue(row, propertyName);
		}

		/// <summary>
		/// Link type is the request's UserType, or 0 when the row is not a request or UserType is
		/// null.
		/// </summary>
		protected override short GetLinkObjectType(object row, CLinkObject linkObject)
		{
			var request = row as RemoteAuthorizationRequest;
			if (request == null)
			{
				return 0;
			}

			return (short)(request.UserType ?? 0);
		}

		/// <summary>
		/// Command codes 3 and 5 only adjust toolbar visibility and skip the base call. Code 7
		/// calls the base and then forces both report buttons enabled whatever commandState says.
		/// Codes 1 and 31 are ignored, and every other code goes to the base.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 3:
					AddButtonVisibility = BarItemVisibility.Never;
					break;
				case 4:
					base.SetCommandState(command, commandState);
					break;
				case 5:
					DeleteButtonVisibility = BarItemVisibility.Never;
					SelectAllButtonVisibility = BarItemVisibility.Always;
					break;
				case 7:
					base.SetCommandState(command, commandState);
					ListControlToolbar.btnReport.Enabled = true;
					barReport.Enabled = true;
					break;
				case 2:
				case 6:
					base.SetCommandState(command, commandState);
					break;
				case 1:
				case 31:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// -7000 is returned when the focused row is not a request.
		/// </summary>
		public override object GetSelectedRowId()
		{
			var request = FocusedRow as RemoteAuthorizationRequest;
			return request != null ? request.ID : -7000;
		}
		/// <summary>
		/// Throws ArgumentException for other types; the row is then matched by ID, so it need not
		/// be the focused row.
		/// </summary>
		public override void UpdateSelectedRow(object data)
		{
			if (data is not RemoteAuthorizationRequest)
			{
				throw new ArgumentException("Invalid param type", nameof(data));
			}
			RemoteAuthorizationRequest remoteAuthorizationRequest = data as RemoteAuthorizationRequest;
			_invoker.InvokeOrRun(() => UpdateRequest(remoteAuthorizationRequest));
		}

		public void UpdateRow(RemoteAuthorizationRequest remoteAuthorizationRequest)
		{
			_invoker.InvokeOrRun(() => UpdateRequest(remoteAuthorizationRequest));
		}

		/// <summary>
		/// Swaps the stored item at the matching ID index for the new instance and resets that
		/// index so bindings redraw it. An ID that is not in the collection is ignored and not
		/// added.
		/// </summary>
		private void UpdateRequest(RemoteAuthorizationRequest remoteAuthorizationRequest)
		{
			var element = _remoteAuthorizationCollection.FirstOrDefault(e => e.ID == remoteAuthorizationRequest.ID);
			if (element != null)
			{
				_remoteAuthorizationCollection[_remoteAuthorizationCollection.IndexOf(element)] = remoteAuthorizationRequest;
				_remoteAuthorizationCollection.ResetItem(_remoteAuthorizationCollection.IndexOf(element));
				gridView.RefreshData();
			}
		}

		public override void AddRowAndSelectIt(object data)
		{
			_invoker.InvokeOrRun(() => DoAddRowAndSelectIt(data));			
		}

		/// <summary>
		/// Adds the row and moves focus to where a new row lands under the current sort: last for
		/// Ascending or None, first for Descending. If the auto-filter row has focus, the row is
		/// added but focus stays there.
		/// </summary>
		private void DoAddRowAndSelectIt(object data)
		{
			_remoteAuthorizationCollection.Add(data as RemoteAuthorizationRequest);

			if (gridView.IsFilterRow(gridView.FocusedRowHandle))
			{
				return;
			}
			if (_sortOrder == SortOrder.Ascending || _sortOrder == SortOrder.None)
			{
				MoveLast();
			}
			else
			{
				MoveFirst();
			}
		}

		/// <summary>
		/// Adds each request without moving focus, unlike AddRowAndSelectIt.
		/// </summary>
		public void AddRows(IList<RemoteAuthorizationRequest> requests)
		{
			_invoker.InvokeOrRun(() =>
				requests.ForEach(entry => _remoteAuthorizationCollection.Add(entry)));
		}

		public RemoteAuthorizationRequest SelectedRequest => _request;

		/// <summary>
		/// Read live from the checked list, so it can differ from _selectedAccessPointIds while the
		/// popup is open or after it was cancelled.
		/// </summary>
		public IList<int> SelectedAccessPointIds => _accessPointCheckedListControl.GetCheckedNamedEntities().Select(entity => entity.ID).ToList();
		/// <summary>
		/// Posts first so that a pending edit, such as typed comment text, reaches the row before
		/// the editor closes.
		/// </summary>
		public void HideSelectedRowEditor()
		{
			gridView.PostEditor();
			gridView.CloseEditor();
		}

		protected override void MoveLast()
		{
			_invoker.InvokeOrRun(DoMoveLast);
		}

		/// <summary>
		/// Under a Descending sort the newest rows sit at the top, so "last" becomes MoveFirst; the
		/// filter-row check keeps focus in the filter row.
		/// </summary>
		private void DoMoveLast()
		{
			if (gridView.IsFilterRow(gridView.FocusedRowHandle))
			{
				return;
			}

			if (_sortOrder == SortOrder.Ascending || _sortOrder == SortOrder.None)
			{
				gridView.MoveLast();
			}
			else
			{
				gridView.MoveFirst();
			}
		}

		protected override void MoveFirst()
		{
			_invoker.InvokeOrRun(() => gridView.MoveFirst());
		}

		/// <summary>
		/// Seeds the selection from accessPointsIdsForFiltering only on the first call; later calls
		/// keep the operator's committed selection. The list is then refilled, re-checked and its
		/// display text refreshed.
		/// </summary>
		public void FillPoints(IList<AccessPoint> accessPointsWithRemoteAuthorization, IList<int> accessPointsIdsForFiltering)
		{
			if (_selectedAccessPointIds == null)
			{
				_selectedAccessPointIds = new List<int>(accessPointsIdsForFiltering);
			}
			_accessPointCheckedListControl.FillControls(accessPointsWithRemoteAuthorization.Cast<NamedEntityBase>().ToList());
			_accessPointCheckedListControl.Select(_selectedAccessPointIds.ToArray());
			_selectAccessPointsBarEditItem.Refresh();
		}

		/// <summary>
		/// Clears first so that repeated calls do not duplicate items; values are added as byte.
		/// </summary>
		public void FillStatuses(IList<ListItem> statuses)
		{
			_statusRepositoryItem.Items.Clear();
			_statusRepositoryItem.AddItemsFromListItems(statuses, typeof(byte), true);
		}

		public EventLogFilterTimeRangeType TimeRangeType => _dateSelector.SelectedItemTimeRangeType;

		public DateTime? StartDate => _dateSelector.SelectedItemStartTime;

		public DateTime? EndDate => _dateSelector.SelectedItemEndTime;

		/// <summary>
		/// Uses InvokeRequired and Invoke directly, and does not move focus.
		/// </summary>
		public void AddRow(RemoteAuthorizationRequest data)
		{
			if (InvokeRequired)
			{
				Invoke(new Action(() => _remoteAuthorizationCollection.Add(data)));
				return;
			}

			_remoteAuthorizationCollection.Add(data);
		}

		public override void RemoveSelectedRow()
		{
			_remoteAuthorizationCollection.Remove(FocusedRow as RemoteAuthorizationRequest);
		}


		/// <summary>
		/// Assumes a focused request and sets its State to 4. ResetBindings then redraws all rows
		/// instead of one.
		/// </summary>
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as RemoteAuthorizationRequest).State = 4;
			_remoteAuthorizationCollection.ResetBindings();
		}

		/// <summary>
		/// Maps the request again for every unbound cell requested. Rows that are not requests, and
		/// field names outside the switch, are left with the grid's default value.
		/// </summary>
		protected override void OnGridViewCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.IsGetData)
			{
				var request = e.Row as RemoteAuthorizationRequest;
				if (request == null)
				{
					return;
				}

				var viewData = _viewDataMapper.Map(request);

				switch (e.Column.FieldName)
				{
					case VIDEO_PREVIEW_KIND_COLUMN_NAME:
						e.Value = viewData.VideoExistKind;
						break;
					case CONTROLLER_COLUMN_NAME:
						e.Value = viewData.ControllerName;
						break;
					case USER_COLUMN_NAME:
						e.Value = viewData.UserName;
						break;
					case LOCATION_COLUMN_NAME:
						e.Value = viewData.PointName;
						break;
					case OPERATOR_COLUMN_NAME:
						e.Value = viewData.RespondedBy;
						break;
					case AUTHORIZATION_MODE_COLUMN_NAME:
						e.Value = viewData.AuthorizationMode;
						break;
				}
			}
		}

		/// <summary>
		/// Records _request for any press on a data row, including right clicks, before it
		/// dispatches left clicks. The preview column opens a preview only when the mapper reports
		/// video. Grant and deny act only on Status 0, matching GridViewCustomRowCellEdit. The user
		/// column fills the link selection from the column's CLinkObject, stops if the id value is
		/// null, and runs the link command.
		/// </summary>
		private void GridViewMouseDown(object sender, MouseEventArgs e)
		{
			GridHitInfo info = gridView.CalcHitInfo(e.Location);
			if (info.RowHandle >= 0)
			{
				_request = GetRow(info.RowHandle) as RemoteAuthorizationRequest;
			}

			if (info.InRowCell)
			{
				if (e.Button == MouseButtons.Left)
				{
					if (_request == null)
					{
						return;
					}
					if (info.Column.FieldName.Equals(VIDEO_PREVIEW_KIND_COLUMN_NAME))
					{
						var viewData = _viewDataMapper.Map(_request);
						if (viewData == null)
						{
							return;
						}

						if (viewData.VideoPreviewExist)
						{
							OnShowCameraPreviewCommand();
						}
					}
					else if (info.Column.FieldName.Equals("GrantButtonColumn"))
					{
						if (_request.Status == 0)
						{
							OnGrantCommand();
						}
					}
					else if (info.Column.FieldName.Equals("DenyButtonColumn"))
					{
						if (_request.Status == 0)
						{
							OnDenyCommand();
						}
					}
					else if (info.Column.FieldName.Equals(USER_COLUMN_NAME))
					{
						CLinkObject linkObject = info.Column.Tag as CLinkObject;
						if (linkObject != null)
						{
							barEdit.Enabled = true;
							SelectedLinkObjectCode = GetLinkObjectType(_request, linkObject);
							string propertyId = linkObject.PropertyId;
							string propertyName = linkObject.PropertyName;
							var propertyValue = GetPropertyValue(_request, propertyId);
							if (propertyValue == null)
							{
								return;
							}

							// The value is converted through its string form, so it must be a
							// whole number string such as "42".
							SelectedLinkObjectId = Convert.ToInt32(propertyValue.ToString());
							SelectedLinkObjectName = GetPropertyValue(_request, propertyName).ToString();
							OnExecuteLinkCommand();
						}
					}
				}
			}
		}

		/// <summary>
		/// Setting a handler that does not implement IRemoteAuthorizationListViewEvents makes this
		/// getter throw InvalidCastException.
		/// </summary>
		public new IRemoteAuthorizationListViewEvents EventsHandler
		{
			get => (IRemoteAuthorizationListViewEvents)base.EventsHandler;
			set => base.EventsHandler = value;
		}

		/// <summary>
		/// Must be called before rows are displayed or clicked, since the mapper is used with no
		/// null check.
		/// </summary>
		public void FillDataMapper(IRemoteAuthorizationViewDataMapper mapper)
		{
			_viewDataMapper = mapper;
		}

		/// <summary>
		/// Each call creates a new collection, so any earlier reference to
		/// _remoteAuthorizationCollection no longer reaches the grid.
		/// </summary>
		public void FillRequests(IList<RemoteAuthorizationRequest> requests)
		{
			_remoteAuthorizationCollection = new RemoteAuthorizationRequestCollection(requests);
			DataSource = _remoteAuthorizationCollection;
			gridView.RefreshData();
		}

		/// <summary>
		/// Switches to history mode: the grant and deny columns are removed, the date selector is
		/// shown and Clear is hidden.
		/// </summary>
		public void CustomizeToHistoryViewMode()
		{
			gridView.Columns.Remove(_grantButtonColumn);
			gridView.Columns.Remove(_denyButtonColumn);
			_dateSelector.BarItem.Visibility = BarItemVisibility.Always;
			_btnClear.Visibility = BarItemVisibility.Never;

		}

		public void EnableClearButton()
		{
			_btnClear.Enabled = true;
		}

		public void DisableClearButton()
		{
			_btnClear.Enabled = false;
		}

		public void KeepRowFocusForEventOnlineMonitoring()
		{
			gridControl.Focus();
		}		

		public bool IsMonitoring { get; set; }

		/// <summary>
		/// Each forwarder does nothing when no EventsHandler is attached.
		/// </summary>
		public void OnTestCommand()
		{
			EventsHandler?.OnTestCommand();
		}

		public void OnShowCameraPreviewCommand()
		{
			EventsHandler?.OnShowCameraPreviewCommand();
		}

		public void OnGrantCommand()
		{
			EventsHandler?.OnGrantCommand();
		}

		public void OnDenyCommand()
		{
			EventsHandler?.OnDenyCommand();
		}

		public void OnClearRequestsCommand()
		{
			EventsHandler?.OnClearRequestsCommand();
		}

		public void OnMonitoredAccessPointsChanged()
		{
			EventsHandler?.OnMonitoredAccessPointsChanged();
		}

		/// <summary>
		/// The Caption properties are read in InitGridColumns and OnViewLoaded, so they must be set
		/// first; ButtonClearText and the select-all texts write through at once.
		/// </summary>
		public string LabelSelectAccessPoints { get; set; }

		public string GridColumnAccessControllerCaption { get; set; }
		public string GridColumnAccessPointCaption { get; set; }
		public string GridColumnAccessUserCaption { get; set; }
		public string GridColumnLoggedAtCaption { get; set; }
		public string GridColumnStatusCaption { get; set; }
		public string GridColumnAuthorizationModeCaption { get; set; }
		public string GridColumnRespondedAtCaption { get; set; }
		public string GridColumnRespondedByCaption { get; set; }
		public string GridColumnCommentCaption { get; set; }
		public string ButtonClearText { set => _btnClear.Caption = value; }
		public string ButtonGrantText { get; set; }
		public string ButtonDenyText { get; set; }
		public string ButtonProcessedText { get; set; }
		public string TextUnknownObject { get; set; }
		public string ButtonSelectAllPointsText { set => _accessPointCheckedListControl.ButtonSelectAllText = value; }
		public string ButtonUnselectAllPointsText { set => _accessPointCheckedListControl.ButtonUnselectAllText = value; }

		/// <summary>
		/// components owns the designer's ImageCollection and ImageList.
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
		/// Designer setup: the grid, its repository items and the image lists are initialized
		/// between BeginInit and EndInit pairs, and ilColumns is loaded from resources for
		/// SetColumnImageList in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteAuthorizationListView));
			var repositoryItemImageComboBox2 = new RepositoryItemImageComboBox();
			repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
			imageCollectionAlarm = new ImageCollection(components);
			ilColumns = new ImageList(components);
			((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
			((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
			splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)imageCollectionAlarm).BeginInit();
			SuspendLayout();

			controlIdExtender.SetControlId(ListControlToolbar, null);

			notificationColumn.OptionsColumn.AllowEdit = false;
			notificationColumn.OptionsColumn.AllowFocus = false;
			notificationColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
			notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
			notificationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
			notificationColumn.OptionsColumn.AllowMove = false;
			notificationColumn.OptionsColumn.AllowShowHide = false;
			notificationColumn.OptionsColumn.AllowSize = false;
			notificationColumn.OptionsColumn.FixedWidth = true;
			notificationColumn.OptionsColumn.Printable = DefaultBoolean.False;
			notificationColumn.OptionsColumn.ReadOnly = true;
			notificationColumn.OptionsColumn.ShowCaption = false;
			notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
			notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
			notificationColumn.OptionsFilter.AllowAutoFilter = false;
			notificationColumn.OptionsFilter.AllowFilter = false;

			controlIdExtender.SetControlId(splitContainerControl1, null);
			splitContainerControl1.Location = new Point(0, 0);

			gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
			gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = Trimming.Character;
			gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			gridView.OptionsView.AnimationType = GridAnimationType.NeverAnimate;
			gridView.OptionsView.ShowAutoFilterRow = true;
			gridView.OptionsView.ShowGroupPanel = false;

			controlIdExtender.SetControlId(gridControl, null);

			repositoryItemImageComboBox2.AutoHeight = false;
			repositoryItemImageComboBox2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			repositoryItemImageComboBox2.GlyphAlignment = HorzAlignment.Center;
			repositoryItemImageComboBox2.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("", (byte)4, 3) });
			repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
			repositoryItemImageComboBox2.SmallImages = imageList;

			gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemImageComboBox2, repositoryItemImageComboBox1 });
			gridControl.Size = new Size(743, 316);

			toolTipController.Appearance.BackColor = Color.White;
			toolTipController.Appearance.BackColor2 = Color.Red;
			toolTipController.Appearance.Options.UseBackColor = true;

			lblError.Appearance.BackColor = SystemColors.Info;
			lblError.Appearance.ForeColor = Color.Red;
			lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
			lblError.Dock = DockStyle.Bottom;
			lblError.Location = new Point(0, 380);

			repositoryItemImageComboBox1.AutoHeight = false;
			repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
			repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("", (byte)4, 3) });
			repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			repositoryItemImageComboBox1.SmallImages = imageList;

			imageCollectionAlarm.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionAlarm.ImageStream");
			imageCollectionAlarm.Images.SetKeyName(0, "high.gif");

			ilColumns.ImageStream = (ImageListStreamer)resources.GetObject("ilColumns.ImageStream");
			ilColumns.TransparentColor = Color.Transparent;
			ilColumns.Images.SetKeyName(0, "Importance.png");
			ilColumns.Images.SetKeyName(1, "Icon.png");
			ilColumns.Images.SetKeyName(2, "Complete.png");
			ilColumns.Images.SetKeyName(3, "Flag.png");

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Name = "RemoteAuthorizationListView";

			((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
			((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
			splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridView).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)imageCollectionAlarm).EndInit();
			ResumeLayout(false);
		}
	}
}
