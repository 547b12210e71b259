using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessCredentialKoneRightsListView : ListView, IAccessCredentialKoneRightsListView, IAccessCredentialKoneRightsListViewLocalizableElements, IAccessCredentialKoneRightsListViewEvents
    {
        public AccessCredentialKoneRightsListView()
        {
            InitializeComponent();
            gridView.SelectionChanged += SelectionChanged;
        }

        public override void OnLoading()
        {
            base.OnLoading();
            ApplyAdditionalStyleFormatConditions();
        }

        private void ApplyAdditionalStyleFormatConditions()
        {
            _missedRightStyleFormatCondition = new StyleFormatCondition(FormatConditionEnum.Expression, missedColumn, null, true);
            _missedRightStyleFormatCondition.Expression = "[KoneRightMissed] == true && [State] != 4";
            _missedRightStyleFormatCondition.ApplyToRow = true;
            _missedRightStyleFormatCondition.Appearance.Font = new System.Drawing.Font(AppearanceObject.DefaultFont, System.Drawing.FontStyle.Italic);
            _missedRightStyleFormatCondition.Appearance.ForeColor = SystemColorService.GetMiscColor(2);
            gridView.FormatConditions.Add(_missedRightStyleFormatCondition);
        }

        private void SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            OnSelectionChanged();
        }

        protected override void InitGridColumns()
        {
            _koneAccessRightRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _koneTimeZoneRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _koneAccessRightTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _accessUserGroupRepository = RepositoryItemHelper.CreateItemImageComboBox();

            _koneTimeZoneRepositoryItem.NullText = NullText;

            missedColumn.VisibleIndex = 1;
            missedColumn.Visible = true;
            missedColumn.Width = 20;
            AddColumnToGrid(missedColumn);
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessCredentialID", 2).VisibleInCustomizationForm(false).Visible(false));
            AddColumnToGrid(GridControlHelper
                .CreateColumn("KoneAccessRightsID", 3).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnKoneAccessRightCaption).Width(120).RepositoryItem(_koneAccessRightRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneRightType", 4).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnKoneRightTypeCaption).Width(120).RepositoryItem(_koneAccessRightTypeRepositoryItem).SortOrder(DevExpress.Data.ColumnSortOrder.Descending)
                .SortMode(ColumnSortMode.Value));

            _validFromRepositoryItem = RepositoryItemHelper.CreateDateEdit(NullText);
            _validToRepositoryItem = RepositoryItemHelper.CreateDateEdit(NullText);
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ValidFrom", 5).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnValidFromCaption).Width(150).RepositoryItem(_validFromRepositoryItem)
                .DisplayFormatString("g", FormatType.DateTime));
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ValidTo", 6).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnValidToCaption).Width(150).RepositoryItem(_validToRepositoryItem)
                .DisplayFormatString("g", FormatType.DateTime));
            AddColumnToGrid(GridControlHelper
                .CreateColumn("KoneTimeZoneID", 7).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnKoneTimeZoneCaption).Width(120).RepositoryItem(_koneTimeZoneRepositoryItem));
            AddColumnToGrid(GridControlHelper
                .CreateColumn("InheritedFromGroupID", 8).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnInheritedFromCaption).Width(120).RepositoryItem(_accessUserGroupRepository));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 2217:
                    if (AddButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);

                        barAdd.Tag = commandState == Dratara.Application.Commands.CommandState.Enabled;
                    }

                    break;
                case 2218:
                    if (EditButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);

                        barEdit.Tag = commandState == Dratara.Application.Commands.CommandState.Enabled;
                    }

                    break;
                case 2219:
                    if (DeleteButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);

                        barDelete.Tag = commandState == Dratara.Application.Commands.CommandState.Enabled;
                    }

                    break;
                case 2220:
                    if (ReportButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnReport.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnReport.Visibility = IsVisible(commandState);

                        barReport.Enabled = IsEnabled(commandState);
                        barReport.Visibility = IsVisible(commandState);

                        barReport.Tag = commandState == Dratara.Application.Commands.CommandState.Enabled;
                    }

                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        protected override DevExpress.XtraBars.BarItemVisibility IsVisible(Dratara.Application.Commands.CommandState commandState)
        {
            return commandState == Dratara.Application.Commands.CommandState.Disabled
                    ? DevExpress.XtraBars.BarItemVisibility.Never
                    : DevExpress.XtraBars.BarItemVisibility.Always;
        }

        public override object GetSelectedRowId()
        {
            var focusedAccessCredRight = FocusedRow as AccessCredentialKoneAccessRights;
            return focusedAccessCredRight != null
                    ? focusedAccessCredRight.KoneAccessRightsID
                    : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessCredentialKoneAccessRights))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }
            var accessCredentialKoneRight = data as AccessCredentialKoneAccessRights;

            _accessCredentialKoneRightsCollection[
                    _accessCredentialKoneRightsCollection.IndexOf(
                            _accessCredentialKoneRightsCollection.Single(
                                    accessCredentialKoneAccessRight => accessCredentialKoneAccessRight.KoneAccessRightsID == accessCredentialKoneRight.KoneAccessRightsID
                                            && accessCredentialKoneAccessRight.InheritedFromGroupID == accessCredentialKoneRight.InheritedFromGroupID))] = accessCredentialKoneRight;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessCredentialKoneAccessRights))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }

            _accessCredentialKoneRightsCollection.Add(data as AccessCredentialKoneAccessRights);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _accessCredentialKoneRightsCollection.Remove(FocusedRow as AccessCredentialKoneAccessRights);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var accessCredentialKoneRight = FocusedRow as AccessCredentialKoneAccessRights;
            if (accessCredentialKoneRight?.InheritedFromGroupID != -1)
            {
                return;
            }

            accessCredentialKoneRight.State = 4;
            _accessCredentialKoneRightsCollection.ResetBindings();
        }

        protected override void OnToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControl)
            {
                return;
            }

            ToolTipControlInfo toolTipControlInfo = null;
            try
            {
                var view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null)
                {
                    return;
                }

                var info = view.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell)
                {
                    if (info.Column == notificationColumn && info.RowHandle >= 0)
                    {
                        var recordState = sbyte.Parse((gridView.GetRowCellValue(info.RowHandle, "State") ?? -1).ToString());
                        if (recordState == 4)
                        {
                            toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), ToolTipObjectDeletedText);
                            toolTipController.ImageIndex = 3;
                        }

                        return;
                    }

                    if (info.Column == missedColumn && info.RowHandle >= 0 && bool.Parse(gridView.GetRowCellValue(info.RowHandle, missedColumn).ToString()))
                    {
                        toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(info.RowHandle, info.Column, "cell"), ToolTipMissedKoneRight);
                        toolTipController.ImageIndex = 4;
                    }

                    return;
                }
            }
            catch { }
            finally
            {
                e.Info = toolTipControlInfo;
            }
        }

        public new Dratara.Racs.Application.Views.StandardView.Common.IAccessCredentialKoneRightsListViewEvents EventsHandler
        {
            get
            {
                return (Dratara.Racs.Application.Views.StandardView.Common.IAccessCredentialKoneRightsListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public bool IsSelectionContainsRemovableRow
        {
            get
            {
                return SelectionContainsModifiyableRow();
            }
        }

        private bool SelectionContainsModifiyableRow()
        {
            foreach (var row in gridView.GetSelectedRows())
            {
                var selectedAccessCredentialkoneRight = (gridView.GetRow(row) as AccessCredentialKoneAccessRights);
                if (selectedAccessCredentialkoneRight != null && selectedAccessCredentialkoneRight.InheritedFromGroupID == -1)
                {
                    return true;
                }
            }

            return false;

        }

        #region Members

        public void FillControls(System.Collections.Generic.IList<Dratara.Racs.Domain.MainModule.Entities.AccessCredentialKoneAccessRights> accessCredentialKoneRightses)
        {
            _accessCredentialKoneRightsCollection = new AccessCredentialKoneAccessRightsCollection(accessCredentialKoneRightses);
            this.DataSource = _accessCredentialKoneRightsCollection;
        }

        public void FillKoneAccessRightTypes(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> listItems)
        {
            FillRepositoryItem(_koneAccessRightTypeRepositoryItem, listItems, typeof(byte));
        }

        public void FillKoneAccessRight(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> listItems)
        {
            FillRepositoryItem(_koneAccessRightRepositoryItem, listItems, typeof(int));
        }

        public void FillKoneTimeZones(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> listItems)
        {
            FillRepositoryItem(_koneTimeZoneRepositoryItem, listItems, typeof(int));
        }

        public void FillAccessUserGroups(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> listItems)
        {
            FillRepositoryItem(_accessUserGroupRepository, listItems, typeof(int?));
        }

        private void FillRepositoryItem(RepositoryItemImageComboBox repositoryItem, System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> values, System.Type valueType)
        {
            repositoryItem.Items.Clear();
            foreach (var value in values)
            {
                repositoryItem.Items.Add(new ImageComboBoxItem(value.Name, GetParsedValue(valueType, value.Value), -1));
            }
        }

        private object GetParsedValue(System.Type valueType, string listItemValue)
        {
            if (valueType == typeof(byte))
            {
                return byte.Parse(listItemValue);
            }

            if (valueType == typeof(int))
            {
                return int.Parse(listItemValue);
            }

            if (valueType == typeof(int?))
            {
                return Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsNullableIntValue(listItemValue);
            }

            return listItemValue;
        }

        public AccessCredentialKoneAccessRights GetSelectedRow()
        {
            return FocusedRow as AccessCredentialKoneAccessRights;
        }

        public void OnSelectionChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnSelectionChanged();
            }
        }
        #endregion

        public string GridColumnKoneAccessRightCaption { get; set; }
        public string GridColumnValidFromCaption { get; set; }
        public string GridColumnValidToCaption { get; set; }
        public string GridColumnKoneTimeZoneCaption { get; set; }
        public string GridColumnKoneRightTypeCaption { get; set; }
        public string GridColumnInheritedFromCaption { get; set; }
        public string ToolTipMissedKoneRight { get; set; }
        public string NullText { get; set; }
        public string OwnRightText { get; set; }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessCredentialKoneRightsListView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox stateRepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.missedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stateRepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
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
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // barAdd
            // 
            this.barAdd.ImageOptions.ImageIndex = 5;
            // 
            // barEdit
            // 
            this.barEdit.ImageOptions.ImageIndex = 7;
            // 
            // barDelete
            // 
            this.barDelete.ImageOptions.ImageIndex = 6;
            // 
            // barReport
            // 
            this.barReport.ImageOptions.ImageIndex = 1;
            // 
            // barRefresh
            // 
            this.barRefresh.ImageOptions.ImageIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 20);
            this.splitContainerControl1.Size = new System.Drawing.Size(743, 380);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.missedColumn});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout)))));
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.notificationColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = ((byte)(4));
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout)))));
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.notificationColumn;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = ((byte)(4));
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            stateRepositoryItemImageComboBox.AutoHeight = false;
            stateRepositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            stateRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            stateRepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            stateRepositoryItemImageComboBox.Name = "repositoryItemImageComboBox1";
            stateRepositoryItemImageComboBox.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            stateRepositoryItemImageComboBox,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox3,
            this.repositoryItemImageComboBox2});
            this.gridControl.Size = new System.Drawing.Size(743, 327);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barSelectAll
            // 
            this.barSelectAll.ImageOptions.ImageIndex = 4;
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
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            this.repositoryItemImageComboBox3.SmallImages = this.imageList;
            // 
            // missedColumn
            // 
            this.missedColumn.ColumnEdit = this.repositoryItemImageComboBox2;
            this.missedColumn.FieldName = "KoneRightMissed";
            this.missedColumn.Name = "missedColumn";
            this.missedColumn.OptionsColumn.AllowEdit = false;
            this.missedColumn.OptionsColumn.AllowFocus = false;
            this.missedColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.missedColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.missedColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.missedColumn.OptionsColumn.AllowMove = false;
            this.missedColumn.OptionsColumn.AllowShowHide = false;
            this.missedColumn.OptionsColumn.AllowSize = false;
            this.missedColumn.OptionsColumn.FixedWidth = true;
            this.missedColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.missedColumn.OptionsColumn.ReadOnly = true;
            this.missedColumn.OptionsColumn.ShowCaption = false;
            this.missedColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.missedColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.missedColumn.OptionsFilter.AllowAutoFilter = false;
            this.missedColumn.OptionsFilter.AllowFilter = false;
            this.missedColumn.Visible = true;
            this.missedColumn.VisibleIndex = 1;
            this.missedColumn.Width = 20;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 4)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageList;
            // 
            // AccessCredentialKoneRightsListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessCredentialKoneRightsListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stateRepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private AccessCredentialKoneAccessRightsCollection _accessCredentialKoneRightsCollection;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit _validFromRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit _validToRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _koneAccessRightRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _koneTimeZoneRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _koneAccessRightTypeRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _accessUserGroupRepository;
        private StyleFormatCondition _missedRightStyleFormatCondition;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn missedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
    }
}
