namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class PortDatabaseSynchronizationView
    {
        /// <summary>
        ///Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///Clean up any resources being used.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortDatabaseSynchronizationView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.controlNavigator1 = new DevExpress.XtraEditors.ControlNavigator();
            this.gridControlPortUsers = new DevExpress.XtraGrid.GridControl();
            this.gridViewPortUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnStatusIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEditSynchronizationStatus = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCredentialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBadgeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBadgeNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBadgeNumber3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExitDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMasterGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAutomaticDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPendingOperation = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumnSynchronizationStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemButtonEditError = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEditWarn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnAddServer = new DevExpress.XtraBars.BarButtonItem();
            this.btnStart = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbort = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshList = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectAllVisible = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnselectAllVisible = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectColumns = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestoreLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPortUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPortUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditSynchronizationStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPendingOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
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
            this.lblError.Location = new System.Drawing.Point(0, 26);
            this.lblError.Size = new System.Drawing.Size(1430, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.controlNavigator1);
            this.layoutControl1.Controls.Add(this.progressBarControl);
            this.layoutControl1.Controls.Add(this.gridControlPortUsers);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 46);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1430, 612);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // controlNavigator1
            // 
            this.controlNavigator1.Buttons.Append.Visible = false;
            this.controlNavigator1.Buttons.CancelEdit.Visible = false;
            this.controlNavigator1.Buttons.Edit.Visible = false;
            this.controlNavigator1.Buttons.EndEdit.Visible = false;
            this.controlNavigator1.Buttons.Remove.Visible = false;
            this.controlIdExtender.SetControlId(this.controlNavigator1, null);
            this.controlNavigator1.Location = new System.Drawing.Point(1192, 543);
            this.controlNavigator1.Name = "controlNavigator1";
            this.controlNavigator1.NavigatableControl = this.gridControlPortUsers;
            this.controlNavigator1.Size = new System.Drawing.Size(236, 19);
            this.controlNavigator1.StyleController = this.layoutControl1;
            this.controlNavigator1.TabIndex = 17;
            this.controlNavigator1.Text = "controlNavigator1";
            this.controlNavigator1.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            // 
            // gridControlPortUsers
            // 
            this.controlIdExtender.SetControlId(this.gridControlPortUsers, null);
            this.gridControlPortUsers.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPortUsers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPortUsers.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPortUsers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPortUsers.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPortUsers.Location = new System.Drawing.Point(2, 2);
            this.gridControlPortUsers.MainView = this.gridViewPortUsers;
            this.gridControlPortUsers.Name = "gridControlPortUsers";
            this.gridControlPortUsers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditSelected,
            this.repositoryItemPictureEditSynchronizationStatus,
            this.repositoryItemPendingOperation,
            this.repositoryItemStatus,
            this.repositoryItemImageComboBox1,
            this.repositoryItemButtonEditError,
            this.repositoryItemButtonEditWarn});
            this.gridControlPortUsers.Size = new System.Drawing.Size(1426, 537);
            this.gridControlPortUsers.TabIndex = 14;
            this.gridControlPortUsers.ToolTipController = this.toolTipController;
            this.gridControlPortUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPortUsers});
            // 
            // gridViewPortUsers
            // 
            this.gridViewPortUsers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewPortUsers.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewPortUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSelected,
            this.gridColumnStatusIcon,
            this.gridColumnID,
            this.gridColumnCredentialName,
            this.gridColumnFirstName,
            this.gridColumnLastName,
            this.gridColumnBadgeNumber,
            this.gridColumnBadgeNumber2,
            this.gridColumnBadgeNumber3,
            this.gridColumnEntryDate,
            this.gridColumnExitDate,
            this.gridColumnTemplate,
            this.gridColumnMasterGroup,
            this.gridColumnAutomaticDestination,
            this.gridColumnPendingOperation,
            this.gridColumnSynchronizationStatus});
            this.gridViewPortUsers.GridControl = this.gridControlPortUsers;
            this.gridViewPortUsers.Name = "gridViewPortUsers";
            this.gridViewPortUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPortUsers.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPortUsers.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPortUsers.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridViewPortUsers.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPortUsers.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPortUsers.OptionsView.ShowGroupPanel = false;
            this.gridViewPortUsers.OptionsView.ShowIndicator = false;
            this.gridViewPortUsers.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewPortUsers_RowCellStyle);
            this.gridViewPortUsers.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GridViewPortUsers_CustomRowCellEdit);
            this.gridViewPortUsers.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GridViewPortUsers_ShowingEditor);
            this.gridViewPortUsers.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GridViewPortUsers_CustomUnboundColumnData);
            // 
            // gridColumnSelected
            // 
            this.gridColumnSelected.ColumnEdit = this.repositoryItemCheckEditSelected;
            this.gridColumnSelected.FieldName = "Selected";
            this.gridColumnSelected.Name = "gridColumnSelected";
            this.gridColumnSelected.OptionsColumn.AllowShowHide = false;
            this.gridColumnSelected.OptionsColumn.FixedWidth = true;
            this.gridColumnSelected.OptionsColumn.ShowCaption = false;
            this.gridColumnSelected.Visible = true;
            this.gridColumnSelected.VisibleIndex = 0;
            this.gridColumnSelected.Width = 40;
            // 
            // repositoryItemCheckEditSelected
            // 
            this.repositoryItemCheckEditSelected.AutoHeight = false;
            this.repositoryItemCheckEditSelected.Name = "repositoryItemCheckEditSelected";
            this.repositoryItemCheckEditSelected.EditValueChanged += new System.EventHandler(this.RepositoryItemCheckEditSelected_EditValueChanged);
            // 
            // gridColumnStatusIcon
            // 
            this.gridColumnStatusIcon.ColumnEdit = this.repositoryItemPictureEditSynchronizationStatus;
            this.gridColumnStatusIcon.FieldName = "StatusIcon";
            this.gridColumnStatusIcon.Name = "gridColumnStatusIcon";
            this.gridColumnStatusIcon.OptionsColumn.AllowEdit = false;
            this.gridColumnStatusIcon.OptionsColumn.AllowFocus = false;
            this.gridColumnStatusIcon.OptionsColumn.FixedWidth = true;
            this.gridColumnStatusIcon.OptionsColumn.ShowCaption = false;
            this.gridColumnStatusIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnStatusIcon.Visible = true;
            this.gridColumnStatusIcon.VisibleIndex = 1;
            this.gridColumnStatusIcon.Width = 20;
            // 
            // repositoryItemPictureEditSynchronizationStatus
            // 
            this.repositoryItemPictureEditSynchronizationStatus.Name = "repositoryItemPictureEditSynchronizationStatus";
            this.repositoryItemPictureEditSynchronizationStatus.NullText = " ";
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.FieldName = "CredentialID";
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.OptionsColumn.AllowEdit = false;
            this.gridColumnID.OptionsColumn.AllowFocus = false;
            this.gridColumnID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnID.Visible = true;
            this.gridColumnID.VisibleIndex = 2;
            this.gridColumnID.Width = 54;
            // 
            // gridColumnCredentialName
            // 
            this.gridColumnCredentialName.Caption = "Credential name";
            this.gridColumnCredentialName.FieldName = "CredentialName";
            this.gridColumnCredentialName.Name = "gridColumnCredentialName";
            this.gridColumnCredentialName.OptionsColumn.AllowEdit = false;
            this.gridColumnCredentialName.OptionsColumn.AllowFocus = false;
            this.gridColumnCredentialName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCredentialName.Visible = true;
            this.gridColumnCredentialName.VisibleIndex = 3;
            this.gridColumnCredentialName.Width = 110;
            // 
            // gridColumnFirstName
            // 
            this.gridColumnFirstName.Caption = "First name";
            this.gridColumnFirstName.FieldName = "FirstName";
            this.gridColumnFirstName.Name = "gridColumnFirstName";
            this.gridColumnFirstName.OptionsColumn.AllowEdit = false;
            this.gridColumnFirstName.OptionsColumn.AllowFocus = false;
            this.gridColumnFirstName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnFirstName.Visible = true;
            this.gridColumnFirstName.VisibleIndex = 4;
            this.gridColumnFirstName.Width = 134;
            // 
            // gridColumnLastName
            // 
            this.gridColumnLastName.Caption = "Last name";
            this.gridColumnLastName.FieldName = "LastName";
            this.gridColumnLastName.Name = "gridColumnLastName";
            this.gridColumnLastName.OptionsColumn.AllowEdit = false;
            this.gridColumnLastName.OptionsColumn.AllowFocus = false;
            this.gridColumnLastName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnLastName.Visible = true;
            this.gridColumnLastName.VisibleIndex = 5;
            this.gridColumnLastName.Width = 117;
            // 
            // gridColumnBadgeNumber
            // 
            this.gridColumnBadgeNumber.Caption = "Badge number";
            this.gridColumnBadgeNumber.FieldName = "BadgeNumber";
            this.gridColumnBadgeNumber.Name = "gridColumnBadgeNumber";
            this.gridColumnBadgeNumber.OptionsColumn.AllowEdit = false;
            this.gridColumnBadgeNumber.OptionsColumn.AllowFocus = false;
            this.gridColumnBadgeNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnBadgeNumber.Visible = true;
            this.gridColumnBadgeNumber.VisibleIndex = 6;
            this.gridColumnBadgeNumber.Width = 116;
            // 
            // gridColumnBadgeNumber2
            // 
            this.gridColumnBadgeNumber2.Caption = "Badge number 2";
            this.gridColumnBadgeNumber2.FieldName = "BadgeNumber2";
            this.gridColumnBadgeNumber2.Name = "gridColumnBadgeNumber2";
            this.gridColumnBadgeNumber2.OptionsColumn.AllowEdit = false;
            this.gridColumnBadgeNumber2.OptionsColumn.AllowFocus = false;
            this.gridColumnBadgeNumber2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnBadgeNumber2.Visible = true;
            this.gridColumnBadgeNumber2.VisibleIndex = 7;
            this.gridColumnBadgeNumber2.Width = 116;
            // 
            // gridColumnBadgeNumber3
            // 
            this.gridColumnBadgeNumber3.Caption = "Badge number 3";
            this.gridColumnBadgeNumber3.FieldName = "BadgeNumber3";
            this.gridColumnBadgeNumber3.Name = "gridColumnBadgeNumber3";
            this.gridColumnBadgeNumber3.OptionsColumn.AllowEdit = false;
            this.gridColumnBadgeNumber3.OptionsColumn.AllowFocus = false;
            this.gridColumnBadgeNumber3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnBadgeNumber3.Visible = true;
            this.gridColumnBadgeNumber3.VisibleIndex = 8;
            this.gridColumnBadgeNumber3.Width = 117;
            // 
            // gridColumnEntryDate
            // 
            this.gridColumnEntryDate.Caption = "Entry date";
            this.gridColumnEntryDate.DisplayFormat.FormatString = "g";
            this.gridColumnEntryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnEntryDate.FieldName = "EntryDate";
            this.gridColumnEntryDate.Name = "gridColumnEntryDate";
            this.gridColumnEntryDate.OptionsColumn.AllowEdit = false;
            this.gridColumnEntryDate.OptionsColumn.AllowFocus = false;
            this.gridColumnEntryDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnEntryDate.Visible = true;
            this.gridColumnEntryDate.VisibleIndex = 9;
            this.gridColumnEntryDate.Width = 127;
            // 
            // gridColumnExitDate
            // 
            this.gridColumnExitDate.Caption = "Exit date";
            this.gridColumnExitDate.DisplayFormat.FormatString = "g";
            this.gridColumnExitDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnExitDate.FieldName = "ExitDate";
            this.gridColumnExitDate.Name = "gridColumnExitDate";
            this.gridColumnExitDate.OptionsColumn.AllowEdit = false;
            this.gridColumnExitDate.OptionsColumn.AllowFocus = false;
            this.gridColumnExitDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnExitDate.Visible = true;
            this.gridColumnExitDate.VisibleIndex = 10;
            this.gridColumnExitDate.Width = 137;
            // 
            // gridColumnTemplate
            // 
            this.gridColumnTemplate.Caption = "Template";
            this.gridColumnTemplate.FieldName = "Template";
            this.gridColumnTemplate.Name = "gridColumnTemplate";
            this.gridColumnTemplate.OptionsColumn.AllowEdit = false;
            this.gridColumnTemplate.OptionsColumn.AllowFocus = false;
            this.gridColumnTemplate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnTemplate.Visible = true;
            this.gridColumnTemplate.VisibleIndex = 11;
            // 
            // gridColumnMasterGroup
            // 
            this.gridColumnMasterGroup.Caption = "Master Group";
            this.gridColumnMasterGroup.FieldName = "MasterGroup";
            this.gridColumnMasterGroup.Name = "gridColumnMasterGroup";
            this.gridColumnMasterGroup.OptionsColumn.AllowEdit = false;
            this.gridColumnMasterGroup.OptionsColumn.AllowFocus = false;
            this.gridColumnMasterGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnMasterGroup.Visible = true;
            this.gridColumnMasterGroup.VisibleIndex = 12;
            // 
            // gridColumnAutomaticDestination
            // 
            this.gridColumnAutomaticDestination.Caption = "AutomaticDestination";
            this.gridColumnAutomaticDestination.FieldName = "AutomaticDestination";
            this.gridColumnAutomaticDestination.Name = "gridColumnAutomaticDestination";
            this.gridColumnAutomaticDestination.OptionsColumn.AllowFocus = false;
            this.gridColumnAutomaticDestination.Visible = true;
            this.gridColumnAutomaticDestination.VisibleIndex = 13;
            this.gridColumnAutomaticDestination.Width = 125;
            // 
            // gridColumnPendingOperation
            // 
            this.gridColumnPendingOperation.Caption = "Pending operation";
            this.gridColumnPendingOperation.ColumnEdit = this.repositoryItemPendingOperation;
            this.gridColumnPendingOperation.FieldName = "PendingOperation";
            this.gridColumnPendingOperation.Name = "gridColumnPendingOperation";
            this.gridColumnPendingOperation.OptionsColumn.AllowEdit = false;
            this.gridColumnPendingOperation.OptionsColumn.AllowFocus = false;
            this.gridColumnPendingOperation.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPendingOperation.Visible = true;
            this.gridColumnPendingOperation.VisibleIndex = 14;
            this.gridColumnPendingOperation.Width = 110;
            // 
            // repositoryItemPendingOperation
            // 
            this.repositoryItemPendingOperation.AutoHeight = false;
            this.repositoryItemPendingOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPendingOperation.Name = "repositoryItemPendingOperation";
            // 
            // gridColumnSynchronizationStatus
            // 
            this.gridColumnSynchronizationStatus.Caption = "Status";
            this.gridColumnSynchronizationStatus.ColumnEdit = this.repositoryItemStatus;
            this.gridColumnSynchronizationStatus.FieldName = "SynchronizationStatus";
            this.gridColumnSynchronizationStatus.Name = "gridColumnSynchronizationStatus";
            this.gridColumnSynchronizationStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnSynchronizationStatus.OptionsColumn.AllowFocus = false;
            this.gridColumnSynchronizationStatus.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnSynchronizationStatus.Visible = true;
            this.gridColumnSynchronizationStatus.VisibleIndex = 15;
            this.gridColumnSynchronizationStatus.Width = 98;
            // 
            // repositoryItemStatus
            // 
            this.repositoryItemStatus.AutoHeight = false;
            this.repositoryItemStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStatus.Name = "repositoryItemStatus";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemButtonEditError
            // 
            this.repositoryItemButtonEditError.AutoHeight = false;
            this.repositoryItemButtonEditError.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditError.ContextImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.error_16;
            this.repositoryItemButtonEditError.Name = "repositoryItemButtonEditError";
            // 
            // repositoryItemButtonEditWarn
            // 
            this.repositoryItemButtonEditWarn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.repositoryItemButtonEditWarn.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEditWarn.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.repositoryItemButtonEditWarn.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemButtonEditWarn.AutoHeight = false;
            this.repositoryItemButtonEditWarn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditWarn.ContextImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.warn_16x161;
            this.repositoryItemButtonEditWarn.Name = "repositoryItemButtonEditWarn";
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipController_GetActiveObjectInfo);
            // 
            // progressBarControl
            // 
            this.controlIdExtender.SetControlId(this.progressBarControl, null);
            this.progressBarControl.Location = new System.Drawing.Point(2, 566);
            this.progressBarControl.MenuManager = this.barManager1;
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.ShowTitle = true;
            this.progressBarControl.Properties.Step = 1;
            this.progressBarControl.Size = new System.Drawing.Size(1426, 18);
            this.progressBarControl.StyleController = this.layoutControl1;
            this.progressBarControl.TabIndex = 16;
            // 
            // barManager1
            // 
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddServer,
            this.btnRefreshList,
            this.btnSelectAllVisible,
            this.btnUnselectAllVisible,
            this.btnStart,
            this.btnAbort,
            this.btnSelectColumns,
            this.btnRestoreLayout,
            this.btnSaveLayout});
            this.barManager1.MaxItemId = 12;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAbort),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefreshList),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAllVisible, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUnselectAllVisible),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRestoreLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveLayout)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnAddServer
            // 
            this.btnAddServer.Id = 2;
            this.btnAddServer.Name = "btnAddServer";
            // 
            // btnStart
            // 
            this.btnStart.Caption = "Start";
            this.btnStart.Id = 6;
            this.btnStart.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.virtual_controller_configuration_dump_16x16;
            this.btnStart.Name = "btnStart";
            this.btnStart.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnStart_ItemClick);
            // 
            // btnAbort
            // 
            this.btnAbort.Caption = "Abort";
            this.btnAbort.Enabled = false;
            this.btnAbort.Id = 7;
            this.btnAbort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAbort.ImageOptions.SvgImage")));
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAbort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAbort_ItemClick);
            // 
            // btnRefreshList
            // 
            this.btnRefreshList.Id = 3;
            this.btnRefreshList.Name = "btnRefreshList";
            // 
            // btnSelectAllVisible
            // 
            this.btnSelectAllVisible.Caption = "Select All Visible";
            this.btnSelectAllVisible.Id = 4;
            this.btnSelectAllVisible.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.check_selected_16x16;
            this.btnSelectAllVisible.Name = "btnSelectAllVisible";
            this.btnSelectAllVisible.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSelectAllVisible.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectAll_ItemClick);
            // 
            // btnUnselectAllVisible
            // 
            this.btnUnselectAllVisible.Caption = "Unselect All Visible";
            this.btnUnselectAllVisible.Id = 5;
            this.btnUnselectAllVisible.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.uncheck_selected_16x16;
            this.btnUnselectAllVisible.Name = "btnUnselectAllVisible";
            this.btnUnselectAllVisible.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnUnselectAllVisible.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUnselectAll_ItemClick);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnSelectColumns.Caption = "barButtonItem1";
            this.btnSelectColumns.Id = 9;
            this.btnSelectColumns.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectColumns.ImageOptions.Image")));
            this.btnSelectColumns.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSelectColumns.ImageOptions.LargeImage")));
            this.btnSelectColumns.Name = "btnSelectColumns";
            this.btnSelectColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectColumns_ItemClick);
            // 
            // btnRestoreLayout
            // 
            this.btnRestoreLayout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnRestoreLayout.Caption = "barButtonItem1";
            this.btnRestoreLayout.Id = 10;
            this.btnRestoreLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestoreLayout.ImageOptions.Image")));
            this.btnRestoreLayout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRestoreLayout.ImageOptions.LargeImage")));
            this.btnRestoreLayout.Name = "btnRestoreLayout";
            this.btnRestoreLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRestoreColumns_ItemClick);
            // 
            // btnSaveLayout
            // 
            this.btnSaveLayout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnSaveLayout.Caption = "barButtonItem1";
            this.btnSaveLayout.Id = 11;
            this.btnSaveLayout.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.save_16x16;
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveLayout_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlTop, null);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1430, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlBottom, null);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 658);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1430, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlLeft, null);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 632);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlRight, null);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1430, 26);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 632);
            // 
            // btnClose
            // 
            this.controlIdExtender.SetControlId(this.btnClose, null);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1332, 588);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1430, 612);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnClose;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(1330, 586);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 586);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1330, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlPortUsers;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1430, 541);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.progressBarControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 564);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(54, 22);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1430, 22);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.controlNavigator1;
            this.layoutControlItem2.Location = new System.Drawing.Point(1190, 541);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(240, 23);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(240, 23);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(240, 23);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 541);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1190, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PortDatabaseSynchronizationView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PortDatabaseSynchronizationView";
            this.ParentHeight = 658;
            this.ParentWidth = 1430;
            this.Size = new System.Drawing.Size(1430, 658);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPortUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPortUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditSynchronizationStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPendingOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl gridControlPortUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPortUsers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAddServer;
        private DevExpress.XtraBars.BarButtonItem btnRefreshList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastName;
        private DevExpress.XtraBars.BarButtonItem btnStart;
        private DevExpress.XtraBars.BarButtonItem btnSelectAllVisible;
        private DevExpress.XtraBars.BarButtonItem btnUnselectAllVisible;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSynchronizationStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingOperation;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem btnAbort;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatusIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditSynchronizationStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemPendingOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBadgeNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditError;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditWarn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBadgeNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBadgeNumber3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExitDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredentialName;
        private DevExpress.XtraBars.BarButtonItem btnSelectColumns;
        private DevExpress.XtraBars.BarButtonItem btnRestoreLayout;
        private DevExpress.XtraBars.BarButtonItem btnSaveLayout;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAutomaticDestination;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMasterGroup;
    }
}
