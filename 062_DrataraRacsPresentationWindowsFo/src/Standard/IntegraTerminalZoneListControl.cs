/*
 * Shows Integra zones in a grid and lets the user link each one to an alarm zone through a lookup
 * editor in the Alarm Zone column. FillControls must run before FillAlarmZonesRepository, because
 * the repository reads _zones to flag which alarm zones are already taken.
 * InitializeAlarmZoneRepositoryItem then adds the clear button and hooks the lookup events. The
 * lookup refuses an alarm zone that any row already holds. The clear button removes a row's link
 * and frees that alarm zone. Row colours come from each zone's State.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard
{
    public class IntegraTerminalZoneListControl : UserControl
    {

        /// <summary>
        /// Wraps _zonesList. The editor handlers scan it to decide whether an alarm zone is taken,
        /// so it must be set before any editing happens.
        /// </summary>
        private BindingList<IntegraZone> _zones;
        /// <summary>
        /// Lookup entries whose AlreadyUsed flag drives the popup sort. After changing a flag,
        /// ResetBindings is called so the popup re-reads the list.
        /// </summary>
        private BindingList<AlarmZoneItem> _alarmZoneItems;
        /// <summary>
        /// Last value written to a grid cell, converted by AsIntValue and exposed through
        /// AlarmZoneId.
        /// </summary>
        private int _alarmZoneId;
        /// <summary>
        /// True when every zone had State 1 at fill time, which also holds for an empty array. It
        /// turns off the green highlight for State 1 rows.
        /// </summary>
        private bool _isInitialLoad;
        List<IntegraZone> _zonesList;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlZones;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridViewZones;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumnIntegraZone;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumnAlarmZone;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraBars.BarButtonItem BtnUpdateIntegraZones;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit alarmZoneRepositoryItem;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlarmZoneID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlarmZoneName;
        internal DevExpress.XtraBars.BarButtonItem BtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlreadyUsed;
        private IContainer components = null;

        /// <summary>
        /// Only the grid view handlers are hooked here; the lookup editor's handlers wait for
        /// InitializeAlarmZoneRepositoryItem.
        /// </summary>
        public IntegraTerminalZoneListControl()
        {
            InitializeComponent();
            gridViewZones.FocusedRowChanged += GridViewZonesFocusedRowChanged;
            gridViewZones.CellValueChanged += GridViewZonesCellValueChanged;
            gridViewZones.RowStyle += GridViewZonesRowStyle;
        }

        /// <summary>
        /// The designer gives the lookup one Combo button at index 0, so the Delete button added
        /// here lands at index 1. The button click and focus handlers depend on that index. Calling
        /// this more than once would add extra buttons and duplicate the handlers.
        /// </summary>
        public void InitializeAlarmZoneRepositoryItem(string toolTipSelectAlarmZoneText, string comboBoxAlarmZoneNameColumnCaption, string comboBoxAlarmZoneNullText)
        {
            SuperToolTipSetupArgs _setupArgs = new SuperToolTipSetupArgs();
            _setupArgs.Title.Text = toolTipSelectAlarmZoneText;
            SuperToolTip _superTip = new SuperToolTip();
            _superTip.Setup(_setupArgs);
            var buttonClear = new EditorButton(ButtonPredefines.Delete, string.Empty);
            alarmZoneRepositoryItem.Buttons.Add(buttonClear);
            alarmZoneRepositoryItem.NullText = comboBoxAlarmZoneNullText;
            alarmZoneRepositoryItem.EditValueChanged += AlarmZoneRepositoryItemEditValueChanged;
            alarmZoneRepositoryItem.EditValueChanging += AlarmZoneRepositoryItemEditValueChanging;
            alarmZoneRepositoryItem.ButtonClick += AlarmZoneRepositoryItemButtonClick;
            alarmZoneRepositoryItem.View.RowCellStyle += AlarmZoneRepositoryItemViewRowCellStyle;
            gridColumnAlreadyUsed.SortIndex = 0;
            gridColumnAlarmZoneID.SortIndex = 1;
        }

        /// <summary>
        /// Commits the picked value as soon as it changes, so the row updates without the user
        /// leaving the cell.
        /// </summary>
        private void AlarmZoneRepositoryItemEditValueChanged(object sender, EventArgs e)
        {
            gridViewZones.PostEditor();
            gridViewZones.UpdateCurrentRow();
        }

        /// <summary>
        /// Cancels the pick if any zone already holds that ID, the current row included. Example: A
        /// holds 5 and B holds nothing; choosing 5 for B is cancelled, and so is picking 5 again
        /// for A. A null or non-numeric new value skips both checks.
        /// </summary>
        private void AlarmZoneRepositoryItemEditValueChanging(object sender, ChangingEventArgs e)
        {
            int alarmZoneId;
            if(e.NewValue != null && int.TryParse(e.NewValue.ToString(), out alarmZoneId))
            {
                if(_zones.Any(zone => zone.AlarmZoneID == alarmZoneId))
                {
                    e.Cancel = true;
                }
                else
                {
                    var alarmZoneItem = _alarmZoneItems.FirstOrDefault(i => i.ID == alarmZoneId);
                    if (alarmZoneItem != null)
                    {
                        alarmZoneItem.AlreadyUsed = true;
                        _alarmZoneItems.ResetBindings();
                    }
                }
            }

        }

        /// <summary>
        /// Grays and strikes out popup entries already assigned to a zone. The check reads _zones
        /// directly, not the AlreadyUsed flag.
        /// </summary>
        private void AlarmZoneRepositoryItemViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            var alarmZoneItem = view.GetRow(e.RowHandle) as AlarmZoneItem;
            if (alarmZoneItem != null)
            {
                if (_zones.Any(zone => zone.AlarmZoneID == alarmZoneItem.ID))
                {
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
            }
        }

        private void GridViewZonesFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Until InitializeAlarmZoneRepositoryItem has added the clear button, there is nothing
            // to show or hide.
            if (alarmZoneRepositoryItem.Buttons.Count < 2) return;

            // A negative handle means no data row is focused, so the clear button is hidden.
            if (e.FocusedRowHandle < 0)
            {
                alarmZoneRepositoryItem.Buttons[1].Visible = false;
            }
            else
            {
                alarmZoneRepositoryItem.Buttons[1].Visible = true;
            }
        }

        private void GridViewZonesCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            gridViewZones.PostEditor();
            gridViewZones.UpdateCurrentRow();
            SetChangedCellData(e);
        }

        private void SetChangedCellData(CellValueChangedEventArgs e)
        {
            // Stores the converted cell value for the AlarmZoneId property.
            _alarmZoneId = e.Value.AsIntValue();
        }

        private void GridViewZonesRowStyle(object sender, RowStyleEventArgs e)
        {
            var zone = gridViewZones.GetRow(e.RowHandle) as IntegraZone;
            if (zone == null) return;

            // State 2 rows are struck out. State 1 rows are shown green only when the load held at
            // least one zone in another state.
            if (zone.State == 2)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Gray;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
            }
            else if (zone.State == 1 && !_isInitialLoad)
            {
                e.Appearance.BackColor = System.Drawing.Color.Green;
            }
        }

        /// <summary>
        /// Handles the ButtonClick event of the alarmZoneRepositoryItem control.
        /// Used for removing alarmZone relation from integra zone line
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs"/> instance containing the event data.</param>
        private void AlarmZoneRepositoryItemButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 is the clear button; index 0 opens the dropdown.
            if (e.Button.Index == 1)
            {
                var zone                    = gridViewZones.GetFocusedRow() as IntegraZone;
                // With no focused zone this stays 0, so only an item with ID 0 would be freed.
                var alarmZoneId             = 0;

                if (zone != null)
                {
                    alarmZoneId             = zone.AlarmZoneID ?? 0;
                    // Writes the entity directly, then posts the editor so the cell shows the
                    // cleared value.
                    zone.AlarmZoneID        = null;
                    gridViewZones.PostEditor();
                    gridViewZones.UpdateCurrentRow(); 
                }

                var alarmZoneItem = _alarmZoneItems.FirstOrDefault(i => i.ID == alarmZoneId);
                if (alarmZoneItem != null)
                {
                    alarmZoneItem.AlreadyUsed = false;
                    _alarmZoneItems.ResetBindings();
                }
            }
        }

        public void FillControls(IntegraZone[] zones)
        {
            // Must run before FillAlarmZonesRepository, which reads _zones.
            _isInitialLoad              = zones.All(z => z.State == 1);
            _zonesList                  = zones.ToList();
            _zones                      = new BindingList<IntegraZone>(_zonesList);
            gridControlZones.BeginUpdate();
            gridViewZones.BeginDataUpdate();
            gridControlZones.DataSource = _zones;
            gridViewZones.EndDataUpdate();
            gridControlZones.EndUpdate();
        }

        public void DeleteZoneFromGrid(int zoneId)
        {
            gridControlZones.BeginUpdate();
            gridViewZones.BeginDataUpdate();
            // Removes through the list the BindingList wraps, not through the BindingList itself.
            // The surrounding update pair makes the grid reload its rows. An unknown zoneId passes
            // null to Remove, which changes nothing.
            _zonesList.Remove(_zones.FirstOrDefault(zone => zone.ID == zoneId));
            gridViewZones.EndDataUpdate();
            gridControlZones.EndUpdate();
        }

        public void FillAlarmZonesRepository(IList<AlarmZone> alarmZones)
        {
            // Marks each alarm zone used when some zone already points at it. Example: zones
            // holding 3 and null, with alarm zones 1 and 3, give 1 free and 3 used.
            _alarmZoneItems = new BindingList<AlarmZoneItem>(alarmZones.Select(alarmZone =>
                new AlarmZoneItem(alarmZone.ID, alarmZone.UserFriendlyName, _zones.Any(zone => zone.AlarmZoneID == alarmZone.ID))).ToList());
            alarmZoneRepositoryItem.DataSource = _alarmZoneItems;
        }

        public List<IntegraZone> Zones
        {
            // Returns a new list on each call, but the elements are the same IntegraZone objects
            // the grid edits.
            get { return _zones.ToList(); }
        }

        public void SetSelectedCellScheduleValue(int lastSelectedScheduleId)
        {
            gridViewZones.BeginDataUpdate();
            // Writes into the focused cell of the focused column, whichever column that is.
            gridViewZones.SetFocusedValue(lastSelectedScheduleId);
            gridViewZones.EndDataUpdate();
        }

        public int FocusedRowId
        {
            get
            {
                var zone = gridViewZones.GetFocusedRow() as IntegraZone;
                // -1 signals that no zone row is focused.
                if (zone == null) return -1;
                return zone.ID;
            }
        }

        public int AlarmZoneId
        {
            get { return _alarmZoneId; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only IntegraName column and an AlarmZoneID column. That column's lookup
        /// displays Name and stores ID, and its popup sorts by AlreadyUsed and then ID, so free
        /// alarm zones come first. BtnUpdateIntegraZones and BtnDelete get no click handlers in
        /// this class.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControlZones = new DevExpress.XtraGrid.GridControl();
            gridViewZones = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnIntegraZone = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnAlarmZone = new DevExpress.XtraGrid.Columns.GridColumn();
            alarmZoneRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnAlarmZoneID = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnAlarmZoneName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnAlreadyUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            BtnUpdateIntegraZones = new DevExpress.XtraBars.BarButtonItem();
            BtnDelete = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridControlZones).BeginInit();
            ((ISupportInitialize)gridViewZones).BeginInit();
            ((ISupportInitialize)alarmZoneRepositoryItem).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gridControlZones);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 24);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(870, 480);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControlZones
            // 
            gridControlZones.Location = new System.Drawing.Point(2, 2);
            gridControlZones.MainView = gridViewZones;
            gridControlZones.Name = "gridControlZones";
            gridControlZones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { alarmZoneRepositoryItem });
            gridControlZones.Size = new System.Drawing.Size(866, 476);
            gridControlZones.TabIndex = 4;
            gridControlZones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewZones });
            // 
            // gridViewZones
            // 
            gridViewZones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumnIntegraZone,
                gridColumnAlarmZone});
            gridViewZones.GridControl = gridControlZones;
            gridViewZones.Name = "gridViewZones";
            gridViewZones.OptionsView.ShowAutoFilterRow = true;
            gridViewZones.OptionsView.ShowGroupPanel = false;
            gridViewZones.OptionsView.ShowIndicator = false;
            // 
            // gridColumnIntegraZone
            // 
            gridColumnIntegraZone.Caption = "Integra Zone";
            gridColumnIntegraZone.FieldName = "IntegraName";
            gridColumnIntegraZone.Name = "gridColumnIntegraZone";
            gridColumnIntegraZone.OptionsColumn.AllowEdit = false;
            gridColumnIntegraZone.OptionsColumn.AllowFocus = false;
            gridColumnIntegraZone.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnIntegraZone.Visible = true;
            gridColumnIntegraZone.VisibleIndex = 0;
            // 
            // gridColumnAlarmZone
            // 
            gridColumnAlarmZone.Caption = "Alarm Zone";
            gridColumnAlarmZone.ColumnEdit = alarmZoneRepositoryItem;
            gridColumnAlarmZone.FieldName = "AlarmZoneID";
            gridColumnAlarmZone.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumnAlarmZone.Name = "gridColumnAlarmZone";
            gridColumnAlarmZone.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnAlarmZone.Visible = true;
            gridColumnAlarmZone.VisibleIndex = 1;
            // 
            // alarmZoneRepositoryItem
            // 
            alarmZoneRepositoryItem.AutoHeight = false;
            alarmZoneRepositoryItem.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            alarmZoneRepositoryItem.CloseUpKey = new KeyShortcut(Keys.None);
            alarmZoneRepositoryItem.DisplayMember = "Name";
            alarmZoneRepositoryItem.Name = "alarmZoneRepositoryItem";
            alarmZoneRepositoryItem.PopupView = repositoryItemGridLookUpEdit1View;
            alarmZoneRepositoryItem.TextEditStyle = TextEditStyles.Standard;
            alarmZoneRepositoryItem.ValueMember = "ID";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumnAlarmZoneID,
                gridColumnAlarmZoneName,
                gridColumnAlreadyUsed});
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            repositoryItemGridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnAlreadyUsed, DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnAlarmZoneID, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnAlarmZoneID
            // 
            gridColumnAlarmZoneID.Caption = "ID";
            gridColumnAlarmZoneID.FieldName = "ID";
            gridColumnAlarmZoneID.Name = "gridColumnAlarmZoneID";
            gridColumnAlarmZoneID.OptionsColumn.AllowEdit = false;
            gridColumnAlarmZoneID.OptionsColumn.AllowFocus = false;
            gridColumnAlarmZoneID.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnAlarmZoneID.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            gridColumnAlarmZoneID.Visible = true;
            gridColumnAlarmZoneID.VisibleIndex = 0;
            gridColumnAlarmZoneID.Width = 135;
            // 
            // gridColumnAlarmZoneName
            // 
            gridColumnAlarmZoneName.Caption = "Name";
            gridColumnAlarmZoneName.FieldName = "Name";
            gridColumnAlarmZoneName.Name = "gridColumnAlarmZoneName";
            gridColumnAlarmZoneName.OptionsColumn.AllowEdit = false;
            gridColumnAlarmZoneName.OptionsColumn.AllowFocus = false;
            gridColumnAlarmZoneName.Visible = true;
            gridColumnAlarmZoneName.VisibleIndex = 1;
            gridColumnAlarmZoneName.Width = 948;
            // 
            // gridColumnAlreadyUsed
            // 
            gridColumnAlreadyUsed.Caption = "AlreadyUsed";
            gridColumnAlreadyUsed.FieldName = "AlreadyUsed";
            gridColumnAlreadyUsed.Name = "gridColumnAlreadyUsed";
            gridColumnAlreadyUsed.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnAlreadyUsed.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(870, 480);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControlZones;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(870, 480);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                BtnUpdateIntegraZones,
                BtnDelete});
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BtnUpdateIntegraZones),
                new LinkPersistInfo(BtnDelete, true)});
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // BtnUpdateIntegraZones
            // 
            BtnUpdateIntegraZones.Caption = "Update integra zones";
            BtnUpdateIntegraZones.Id = 0;
            BtnUpdateIntegraZones.ImageOptions.Image = Dratara.Racs.Presentation.WindowsForms.Properties.Resources.synchronize_success_16x16;
            BtnUpdateIntegraZones.Name = "BtnUpdateIntegraZones";
            BtnUpdateIntegraZones.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // BtnDelete
            // 
            BtnDelete.Caption = "Delete";
            BtnDelete.Id = 1;
            BtnDelete.ImageOptions.Image = Dratara.Racs.Presentation.WindowsForms.Properties.Resources.remove_16x16;
            BtnDelete.Name = "BtnDelete";
            BtnDelete.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(870, 24);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 504);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(870, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 480);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(870, 24);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 480);
            // 
            // IntegraTerminalZoneListControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "IntegraTerminalZoneListControl";
            Size = new System.Drawing.Size(870, 504);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControlZones).EndInit();
            ((ISupportInitialize)gridViewZones).EndInit();
            ((ISupportInitialize)alarmZoneRepositoryItem).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
