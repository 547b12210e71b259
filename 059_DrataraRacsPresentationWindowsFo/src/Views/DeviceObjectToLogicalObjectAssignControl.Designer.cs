namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Defines the DeviceObjectToLogicalObjectAssignControl
    /// </summary>
    public partial class DeviceObjectToLogicalObjectAssignControl
    {
        /// <summary>
        /// The dispose
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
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
        /// Defines the components
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlDisplay = new DevExpress.XtraGrid.GridControl();
            this.gridViewDisplay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.displayColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.displayColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.displayColumnDeviceObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.displayGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.displayItemGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDisplayDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.displLueDeviceRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDisplayRsAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.displLueRsAddressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDisplayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDisplayDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDisplayComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDisplayDeviceObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cdiLueDeviceRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cdiLueRsAddressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.inLueDeviceRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.inLueRsAddressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControlPowerSupply = new DevExpress.XtraGrid.GridControl();
            this.gridViewPowerSupply = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.powerSupplyColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.powerSupplyColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.powerSupplyColumnDeviceObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.powerSupplyGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.powerSupplyItemGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPowerSupplyDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psLueDeviceRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnPowerSupplyRsAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psLueRsAddressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnPowerSupplyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPowerSupplyDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPowerSupplyComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPowerSupplyDeviceObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlFunctionKey = new DevExpress.XtraGrid.GridControl();
            this.gridViewFunctionKey = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.functionKeyColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.functionKeyColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.functionKeyColumnDeviceObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.functionKeyGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.functionKeyItemGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnFunctionKeyDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fkLueDeviceRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnFunctionKeyRsAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fkLueRsAddressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnFunctionKeyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFunctionKeyDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFunctionKeyComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFunctionKeyDeviceObjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.outLueDeviceRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.outLueRsAddressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControlOutput = new DevExpress.XtraGrid.GridControl();
            this.gridViewOutput = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.outputColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.outputColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.outputColumnDeviceObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.outputGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.outputItemGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOutputDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutputRsAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutputComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutputObjectDeviceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlInput = new DevExpress.XtraGrid.GridControl();
            this.gridViewInput = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.inputColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.inputColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.inputColumnDeviceObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.inputGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.inputItemGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnInputDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInputRsAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInputComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInputDeviceObjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlCredentialDataInput = new DevExpress.XtraGrid.GridControl();
            this.gridViewCredentialDataInput = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cdiColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cdiColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cdiColumnDeviceObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.credentialDataInputGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.credentialDataInputItemGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCredentialDataInputDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCredentialDataInputRsAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCredentailDataInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCredemtialDataInputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCredentialDataInputComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCredentialDataInputDeviceObjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupCredentialDataInput = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCredentidalDataInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupInput = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupOutput = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupFunctionKey = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPowerSupply = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDisplay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayGridLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayItemGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displLueDeviceRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displLueRsAddressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdiLueDeviceRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdiLueRsAddressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inLueDeviceRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inLueRsAddressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPowerSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPowerSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyGridLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyItemGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psLueDeviceRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psLueRsAddressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFunctionKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFunctionKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.functionKeyGridLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.functionKeyItemGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fkLueDeviceRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fkLueRsAddressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outLueDeviceRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outLueRsAddressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputGridLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputItemGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputGridLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputItemGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCredentialDataInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredentialDataInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentialDataInputGridLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentialDataInputItemGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCredentialDataInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentidalDataInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFunctionKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPowerSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlDisplay);
            this.layoutControl1.Controls.Add(this.gridControlPowerSupply);
            this.layoutControl1.Controls.Add(this.gridControlFunctionKey);
            this.layoutControl1.Controls.Add(this.gridControlOutput);
            this.layoutControl1.Controls.Add(this.gridControlInput);
            this.layoutControl1.Controls.Add(this.gridControlCredentialDataInput);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(647, 511);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlDisplay
            // 
            this.gridControlDisplay.Location = new System.Drawing.Point(12, 476);
            this.gridControlDisplay.MainView = this.gridViewDisplay;
            this.gridControlDisplay.Name = "gridControlDisplay";
            this.gridControlDisplay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.displayGridLookUpEdit});
            this.gridControlDisplay.Size = new System.Drawing.Size(599, 310);
            this.gridControlDisplay.TabIndex = 11;
            this.gridControlDisplay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDisplay});
            // 
            // gridViewDisplay
            // 
            this.gridViewDisplay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.displayColumnId,
            this.displayColumnName,
            this.displayColumnDeviceObjectId});
            this.gridViewDisplay.GridControl = this.gridControlDisplay;
            this.gridViewDisplay.Name = "gridViewDisplay";
            this.gridViewDisplay.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDisplay.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDisplay.OptionsView.ShowGroupPanel = false;
            // 
            // displayColumnId
            // 
            this.displayColumnId.Caption = "ID";
            this.displayColumnId.FieldName = "ID";
            this.displayColumnId.Name = "displayColumnId";
            this.displayColumnId.OptionsColumn.AllowEdit = false;
            this.displayColumnId.Visible = true;
            this.displayColumnId.VisibleIndex = 0;
            this.displayColumnId.Width = 63;
            // 
            // displayColumnName
            // 
            this.displayColumnName.Caption = "Name";
            this.displayColumnName.FieldName = "Name";
            this.displayColumnName.Name = "displayColumnName";
            this.displayColumnName.OptionsColumn.AllowEdit = false;
            this.displayColumnName.Visible = true;
            this.displayColumnName.VisibleIndex = 1;
            this.displayColumnName.Width = 200;
            // 
            // displayColumnDeviceObjectId
            // 
            this.displayColumnDeviceObjectId.Caption = "DeviceObject";
            this.displayColumnDeviceObjectId.ColumnEdit = this.displayGridLookUpEdit;
            this.displayColumnDeviceObjectId.FieldName = "DeviceObjectID";
            this.displayColumnDeviceObjectId.Name = "displayColumnDeviceObjectId";
            this.displayColumnDeviceObjectId.Visible = true;
            this.displayColumnDeviceObjectId.VisibleIndex = 2;
            this.displayColumnDeviceObjectId.Width = 318;
            // 
            // displayGridLookUpEdit
            // 
            this.displayGridLookUpEdit.AutoHeight = false;
            this.displayGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.displayGridLookUpEdit.DisplayMember = "DisplayName";
            this.displayGridLookUpEdit.Name = "displayGridLookUpEdit";
            this.displayGridLookUpEdit.PopupFormSize = new System.Drawing.Size(400, 250);
            this.displayGridLookUpEdit.PopupView = this.displayItemGridLookUpEditView;
            this.displayGridLookUpEdit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cdiLueDeviceRepository,
            this.cdiLueRsAddressRepository,
            this.inLueDeviceRepository,
            this.inLueRsAddressRepository,
            this.displLueDeviceRepository,
            this.displLueRsAddressRepository});
            this.displayGridLookUpEdit.ValueMember = "ID";
            // 
            // displayItemGridLookUpEditView
            // 
            this.displayItemGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDisplayDevice,
            this.gridColumnDisplayRsAddress,
            this.gridColumnDisplayType,
            this.gridColumnDisplayDescription,
            this.gridColumnDisplayComment,
            this.gridColumnDisplayDeviceObjectId});
            this.displayItemGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.displayItemGridLookUpEditView.GroupCount = 1;
            this.displayItemGridLookUpEditView.GroupFormat = "[#image]{1} {2}";
            this.displayItemGridLookUpEditView.Name = "displayItemGridLookUpEditView";
            this.displayItemGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.displayItemGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            this.displayItemGridLookUpEditView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDisplayDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnDisplayDevice
            // 
            this.gridColumnDisplayDevice.ColumnEdit = this.displLueDeviceRepository;
            this.gridColumnDisplayDevice.FieldName = "DeviceName";
            this.gridColumnDisplayDevice.Name = "gridColumnDisplayDevice";
            this.gridColumnDisplayDevice.OptionsColumn.ShowCaption = false;
            this.gridColumnDisplayDevice.Visible = true;
            this.gridColumnDisplayDevice.VisibleIndex = 0;
            // 
            // displLueDeviceRepository
            // 
            this.displLueDeviceRepository.AutoHeight = false;
            this.displLueDeviceRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.displLueDeviceRepository.DisplayMember = "DeviceName";
            this.displLueDeviceRepository.Name = "displLueDeviceRepository";
            this.displLueDeviceRepository.ValueMember = "DeviceName";
            // 
            // gridColumnDisplayRsAddress
            // 
            this.gridColumnDisplayRsAddress.Caption = "RS Address";
            this.gridColumnDisplayRsAddress.ColumnEdit = this.displLueRsAddressRepository;
            this.gridColumnDisplayRsAddress.FieldName = "RSAddress";
            this.gridColumnDisplayRsAddress.Name = "gridColumnDisplayRsAddress";
            this.gridColumnDisplayRsAddress.Visible = true;
            this.gridColumnDisplayRsAddress.VisibleIndex = 0;
            // 
            // displLueRsAddressRepository
            // 
            this.displLueRsAddressRepository.AutoHeight = false;
            this.displLueRsAddressRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.displLueRsAddressRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.displLueRsAddressRepository.DisplayMember = "RSAddress";
            this.displLueRsAddressRepository.Name = "displLueRsAddressRepository";
            this.displLueRsAddressRepository.ValueMember = "RSAddress";
            // 
            // gridColumnDisplayType
            // 
            this.gridColumnDisplayType.Caption = "Type";
            this.gridColumnDisplayType.FieldName = "DisplayType";
            this.gridColumnDisplayType.Name = "gridColumnDisplayType";
            this.gridColumnDisplayType.Visible = true;
            this.gridColumnDisplayType.VisibleIndex = 1;
            // 
            // gridColumnDisplayDescription
            // 
            this.gridColumnDisplayDescription.Caption = "Description";
            this.gridColumnDisplayDescription.FieldName = "DisplayDescription";
            this.gridColumnDisplayDescription.Name = "gridColumnDisplayDescription";
            this.gridColumnDisplayDescription.Visible = true;
            this.gridColumnDisplayDescription.VisibleIndex = 2;
            // 
            // gridColumnDisplayComment
            // 
            this.gridColumnDisplayComment.Caption = "Comment";
            this.gridColumnDisplayComment.FieldName = "Comment";
            this.gridColumnDisplayComment.Name = "gridColumnDisplayComment";
            this.gridColumnDisplayComment.Visible = true;
            this.gridColumnDisplayComment.VisibleIndex = 3;
            // 
            // gridColumnDisplayDeviceObjectId
            // 
            this.gridColumnDisplayDeviceObjectId.FieldName = "ID";
            this.gridColumnDisplayDeviceObjectId.Name = "gridColumnDisplayDeviceObjectId";
            // 
            // cdiLueDeviceRepository
            // 
            this.cdiLueDeviceRepository.AutoHeight = false;
            this.cdiLueDeviceRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cdiLueDeviceRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", " ")});
            this.cdiLueDeviceRepository.DisplayMember = "DeviceName";
            this.cdiLueDeviceRepository.Name = "cdiLueDeviceRepository";
            this.cdiLueDeviceRepository.ValueMember = "DeviceName";
            // 
            // cdiLueRsAddressRepository
            // 
            this.cdiLueRsAddressRepository.AutoHeight = false;
            this.cdiLueRsAddressRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cdiLueRsAddressRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.cdiLueRsAddressRepository.DisplayMember = "RSAddress";
            this.cdiLueRsAddressRepository.Name = "cdiLueRsAddressRepository";
            this.cdiLueRsAddressRepository.ValueMember = "RSAddress";
            // 
            // inLueDeviceRepository
            // 
            this.inLueDeviceRepository.AutoHeight = false;
            this.inLueDeviceRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inLueDeviceRepository.DisplayMember = "DeviceName";
            this.inLueDeviceRepository.Name = "inLueDeviceRepository";
            this.inLueDeviceRepository.ValueMember = "DeviceName";
            // 
            // inLueRsAddressRepository
            // 
            this.inLueRsAddressRepository.AutoHeight = false;
            this.inLueRsAddressRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inLueRsAddressRepository.DisplayMember = "RSAddress";
            this.inLueRsAddressRepository.Name = "inLueRsAddressRepository";
            this.inLueRsAddressRepository.ValueMember = "RSAddress";
            // 
            // gridControlPowerSupply
            // 
            this.gridControlPowerSupply.Location = new System.Drawing.Point(12, 449);
            this.gridControlPowerSupply.MainView = this.gridViewPowerSupply;
            this.gridControlPowerSupply.Name = "gridControlPowerSupply";
            this.gridControlPowerSupply.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.powerSupplyGridLookUpEdit});
            this.gridControlPowerSupply.Size = new System.Drawing.Size(599, 310);
            this.gridControlPowerSupply.TabIndex = 13;
            this.gridControlPowerSupply.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPowerSupply});
            // 
            // gridViewPowerSupply
            // 
            this.gridViewPowerSupply.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.powerSupplyColumnId,
            this.powerSupplyColumnName,
            this.powerSupplyColumnDeviceObjectId});
            this.gridViewPowerSupply.GridControl = this.gridControlPowerSupply;
            this.gridViewPowerSupply.Name = "gridViewPowerSupply";
            this.gridViewPowerSupply.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPowerSupply.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPowerSupply.OptionsView.ShowGroupPanel = false;
            // 
            // powerSupplyColumnId
            // 
            this.powerSupplyColumnId.Caption = "ID";
            this.powerSupplyColumnId.FieldName = "ID";
            this.powerSupplyColumnId.Name = "powerSupplyColumnId";
            this.powerSupplyColumnId.OptionsColumn.AllowEdit = false;
            this.powerSupplyColumnId.Visible = true;
            this.powerSupplyColumnId.VisibleIndex = 0;
            this.powerSupplyColumnId.Width = 63;
            // 
            // powerSupplyColumnName
            // 
            this.powerSupplyColumnName.Caption = "Name";
            this.powerSupplyColumnName.FieldName = "Name";
            this.powerSupplyColumnName.Name = "powerSupplyColumnName";
            this.powerSupplyColumnName.OptionsColumn.AllowEdit = false;
            this.powerSupplyColumnName.Visible = true;
            this.powerSupplyColumnName.VisibleIndex = 1;
            this.powerSupplyColumnName.Width = 200;
            // 
            // powerSupplyColumnDeviceObjectId
            // 
            this.powerSupplyColumnDeviceObjectId.Caption = "DeviceObject";
            this.powerSupplyColumnDeviceObjectId.ColumnEdit = this.powerSupplyGridLookUpEdit;
            this.powerSupplyColumnDeviceObjectId.FieldName = "DeviceObjectID";
            this.powerSupplyColumnDeviceObjectId.Name = "powerSupplyColumnDeviceObjectId";
            this.powerSupplyColumnDeviceObjectId.Visible = true;
            this.powerSupplyColumnDeviceObjectId.VisibleIndex = 2;
            this.powerSupplyColumnDeviceObjectId.Width = 318;
            // 
            // powerSupplyGridLookUpEdit
            // 
            this.powerSupplyGridLookUpEdit.AutoHeight = false;
            this.powerSupplyGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.powerSupplyGridLookUpEdit.DisplayMember = "DisplayName";
            this.powerSupplyGridLookUpEdit.Name = "powerSupplyGridLookUpEdit";
            this.powerSupplyGridLookUpEdit.PopupFormSize = new System.Drawing.Size(400, 250);
            this.powerSupplyGridLookUpEdit.PopupView = this.powerSupplyItemGridLookUpEditView;
            this.powerSupplyGridLookUpEdit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cdiLueDeviceRepository,
            this.cdiLueRsAddressRepository,
            this.inLueDeviceRepository,
            this.inLueRsAddressRepository,
            this.psLueDeviceRepository,
            this.psLueRsAddressRepository});
            this.powerSupplyGridLookUpEdit.ValueMember = "ID";
            // 
            // powerSupplyItemGridLookUpEditView
            // 
            this.powerSupplyItemGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPowerSupplyDevice,
            this.gridColumnPowerSupplyRsAddress,
            this.gridColumnPowerSupplyType,
            this.gridColumnPowerSupplyDescription,
            this.gridColumnPowerSupplyComment,
            this.gridColumnPowerSupplyDeviceObjectId});
            this.powerSupplyItemGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.powerSupplyItemGridLookUpEditView.GroupCount = 1;
            this.powerSupplyItemGridLookUpEditView.GroupFormat = "[#image]{1} {2}";
            this.powerSupplyItemGridLookUpEditView.Name = "powerSupplyItemGridLookUpEditView";
            this.powerSupplyItemGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.powerSupplyItemGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            this.powerSupplyItemGridLookUpEditView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnPowerSupplyDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnPowerSupplyDevice
            // 
            this.gridColumnPowerSupplyDevice.ColumnEdit = this.psLueDeviceRepository;
            this.gridColumnPowerSupplyDevice.FieldName = "DeviceName";
            this.gridColumnPowerSupplyDevice.Name = "gridColumnPowerSupplyDevice";
            this.gridColumnPowerSupplyDevice.OptionsColumn.ShowCaption = false;
            this.gridColumnPowerSupplyDevice.Visible = true;
            this.gridColumnPowerSupplyDevice.VisibleIndex = 0;
            // 
            // psLueDeviceRepository
            // 
            this.psLueDeviceRepository.AutoHeight = false;
            this.psLueDeviceRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.psLueDeviceRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "DeviceName")});
            this.psLueDeviceRepository.DisplayMember = "DeviceName";
            this.psLueDeviceRepository.Name = "psLueDeviceRepository";
            this.psLueDeviceRepository.ValueMember = "DeviceName";
            // 
            // gridColumnPowerSupplyRsAddress
            // 
            this.gridColumnPowerSupplyRsAddress.Caption = "RS Address";
            this.gridColumnPowerSupplyRsAddress.ColumnEdit = this.psLueRsAddressRepository;
            this.gridColumnPowerSupplyRsAddress.FieldName = "RSAddress";
            this.gridColumnPowerSupplyRsAddress.Name = "gridColumnPowerSupplyRsAddress";
            this.gridColumnPowerSupplyRsAddress.Visible = true;
            this.gridColumnPowerSupplyRsAddress.VisibleIndex = 0;
            // 
            // psLueRsAddressRepository
            // 
            this.psLueRsAddressRepository.AutoHeight = false;
            this.psLueRsAddressRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.psLueRsAddressRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.psLueRsAddressRepository.DisplayMember = "RSAddress";
            this.psLueRsAddressRepository.Name = "psLueRsAddressRepository";
            this.psLueRsAddressRepository.ValueMember = "RSAddress";
            // 
            // gridColumnPowerSupplyType
            // 
            this.gridColumnPowerSupplyType.Caption = "Type";
            this.gridColumnPowerSupplyType.FieldName = "DisplayType";
            this.gridColumnPowerSupplyType.Name = "gridColumnPowerSupplyType";
            this.gridColumnPowerSupplyType.Visible = true;
            this.gridColumnPowerSupplyType.VisibleIndex = 1;
            // 
            // gridColumnPowerSupplyDescription
            // 
            this.gridColumnPowerSupplyDescription.Caption = "Description";
            this.gridColumnPowerSupplyDescription.FieldName = "DisplayDescription";
            this.gridColumnPowerSupplyDescription.Name = "gridColumnPowerSupplyDescription";
            this.gridColumnPowerSupplyDescription.Visible = true;
            this.gridColumnPowerSupplyDescription.VisibleIndex = 2;
            // 
            // gridColumnPowerSupplyComment
            // 
            this.gridColumnPowerSupplyComment.Caption = "Comment";
            this.gridColumnPowerSupplyComment.FieldName = "Comment";
            this.gridColumnPowerSupplyComment.Name = "gridColumnPowerSupplyComment";
            this.gridColumnPowerSupplyComment.Visible = true;
            this.gridColumnPowerSupplyComment.VisibleIndex = 3;
            // 
            // gridColumnPowerSupplyDeviceObjectId
            // 
            this.gridColumnPowerSupplyDeviceObjectId.FieldName = "ID";
            this.gridColumnPowerSupplyDeviceObjectId.Name = "gridColumnPowerSupplyDeviceObjectId";
            // 
            // gridControlFunctionKey
            // 
            this.gridControlFunctionKey.Location = new System.Drawing.Point(12, 422);
            this.gridControlFunctionKey.MainView = this.gridViewFunctionKey;
            this.gridControlFunctionKey.Name = "gridControlFunctionKey";
            this.gridControlFunctionKey.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.functionKeyGridLookUpEdit});
            this.gridControlFunctionKey.Size = new System.Drawing.Size(599, 310);
            this.gridControlFunctionKey.TabIndex = 12;
            this.gridControlFunctionKey.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFunctionKey});
            // 
            // gridViewFunctionKey
            // 
            this.gridViewFunctionKey.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.functionKeyColumnId,
            this.functionKeyColumnName,
            this.functionKeyColumnDeviceObjectId});
            this.gridViewFunctionKey.GridControl = this.gridControlFunctionKey;
            this.gridViewFunctionKey.Name = "gridViewFunctionKey";
            this.gridViewFunctionKey.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFunctionKey.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFunctionKey.OptionsView.ShowGroupPanel = false;
            // 
            // functionKeyColumnId
            // 
            this.functionKeyColumnId.Caption = "ID";
            this.functionKeyColumnId.FieldName = "ID";
            this.functionKeyColumnId.Name = "functionKeyColumnId";
            this.functionKeyColumnId.OptionsColumn.AllowEdit = false;
            this.functionKeyColumnId.Visible = true;
            this.functionKeyColumnId.VisibleIndex = 0;
            this.functionKeyColumnId.Width = 63;
            // 
            // functionKeyColumnName
            // 
            this.functionKeyColumnName.Caption = "Name";
            this.functionKeyColumnName.FieldName = "Name";
            this.functionKeyColumnName.Name = "functionKeyColumnName";
            this.functionKeyColumnName.OptionsColumn.AllowEdit = false;
            this.functionKeyColumnName.Visible = true;
            this.functionKeyColumnName.VisibleIndex = 1;
            this.functionKeyColumnName.Width = 200;
            // 
            // functionKeyColumnDeviceObjectId
            // 
            this.functionKeyColumnDeviceObjectId.Caption = "DeviceObject";
            this.functionKeyColumnDeviceObjectId.ColumnEdit = this.functionKeyGridLookUpEdit;
            this.functionKeyColumnDeviceObjectId.FieldName = "DeviceObjectID";
            this.functionKeyColumnDeviceObjectId.Name = "functionKeyColumnDeviceObjectId";
            this.functionKeyColumnDeviceObjectId.Visible = true;
            this.functionKeyColumnDeviceObjectId.VisibleIndex = 2;
            this.functionKeyColumnDeviceObjectId.Width = 318;
            // 
            // functionKeyGridLookUpEdit
            // 
            this.functionKeyGridLookUpEdit.AutoHeight = false;
            this.functionKeyGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.functionKeyGridLookUpEdit.DisplayMember = "DisplayName";
            this.functionKeyGridLookUpEdit.Name = "functionKeyGridLookUpEdit";
            this.functionKeyGridLookUpEdit.PopupFormSize = new System.Drawing.Size(400, 250);
            this.functionKeyGridLookUpEdit.PopupView = this.functionKeyItemGridLookUpEditView;
            this.functionKeyGridLookUpEdit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cdiLueDeviceRepository,
            this.cdiLueRsAddressRepository,
            this.inLueDeviceRepository,
            this.inLueRsAddressRepository,
            this.outLueDeviceRepository,
            this.outLueRsAddressRepository,
            this.fkLueDeviceRepository,
            this.fkLueRsAddressRepository});
            this.functionKeyGridLookUpEdit.ValueMember = "ID";
            // 
            // functionKeyItemGridLookUpEditView
            // 
            this.functionKeyItemGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFunctionKeyDevice,
            this.gridColumnFunctionKeyRsAddress,
            this.gridColumnFunctionKeyType,
            this.gridColumnFunctionKeyDescription,
            this.gridColumnFunctionKeyComment,
            this.gridColumnFunctionKeyDeviceObjectID});
            this.functionKeyItemGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.functionKeyItemGridLookUpEditView.GroupCount = 1;
            this.functionKeyItemGridLookUpEditView.GroupFormat = "[#image]{1} {2}";
            this.functionKeyItemGridLookUpEditView.Name = "functionKeyItemGridLookUpEditView";
            this.functionKeyItemGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.functionKeyItemGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            this.functionKeyItemGridLookUpEditView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnFunctionKeyDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnFunctionKeyDevice
            // 
            this.gridColumnFunctionKeyDevice.ColumnEdit = this.fkLueDeviceRepository;
            this.gridColumnFunctionKeyDevice.FieldName = "DeviceName";
            this.gridColumnFunctionKeyDevice.Name = "gridColumnFunctionKeyDevice";
            this.gridColumnFunctionKeyDevice.OptionsColumn.ShowCaption = false;
            this.gridColumnFunctionKeyDevice.Visible = true;
            this.gridColumnFunctionKeyDevice.VisibleIndex = 0;
            // 
            // fkLueDeviceRepository
            // 
            this.fkLueDeviceRepository.AutoHeight = false;
            this.fkLueDeviceRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fkLueDeviceRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "DeviceName")});
            this.fkLueDeviceRepository.DisplayMember = "DeviceName";
            this.fkLueDeviceRepository.Name = "fkLueDeviceRepository";
            this.fkLueDeviceRepository.ValueMember = "DeviceName";
            // 
            // gridColumnFunctionKeyRsAddress
            // 
            this.gridColumnFunctionKeyRsAddress.Caption = "RS Address";
            this.gridColumnFunctionKeyRsAddress.ColumnEdit = this.fkLueRsAddressRepository;
            this.gridColumnFunctionKeyRsAddress.FieldName = "RSAddress";
            this.gridColumnFunctionKeyRsAddress.Name = "gridColumnFunctionKeyRsAddress";
            this.gridColumnFunctionKeyRsAddress.Visible = true;
            this.gridColumnFunctionKeyRsAddress.VisibleIndex = 0;
            // 
            // fkLueRsAddressRepository
            // 
            this.fkLueRsAddressRepository.AutoHeight = false;
            this.fkLueRsAddressRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fkLueRsAddressRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.fkLueRsAddressRepository.DisplayMember = "RSAddress";
            this.fkLueRsAddressRepository.Name = "fkLueRsAddressRepository";
            this.fkLueRsAddressRepository.ValueMember = "RSAddress";
            // 
            // gridColumnFunctionKeyType
            // 
            this.gridColumnFunctionKeyType.Caption = "Type";
            this.gridColumnFunctionKeyType.FieldName = "DisplayType";
            this.gridColumnFunctionKeyType.Name = "gridColumnFunctionKeyType";
            this.gridColumnFunctionKeyType.Visible = true;
            this.gridColumnFunctionKeyType.VisibleIndex = 1;
            // 
            // gridColumnFunctionKeyDescription
            // 
            this.gridColumnFunctionKeyDescription.Caption = "Description";
            this.gridColumnFunctionKeyDescription.FieldName = "DisplayDescription";
            this.gridColumnFunctionKeyDescription.Name = "gridColumnFunctionKeyDescription";
            this.gridColumnFunctionKeyDescription.Visible = true;
            this.gridColumnFunctionKeyDescription.VisibleIndex = 2;
            // 
            // gridColumnFunctionKeyComment
            // 
            this.gridColumnFunctionKeyComment.Caption = "Comment";
            this.gridColumnFunctionKeyComment.FieldName = "Comment";
            this.gridColumnFunctionKeyComment.Name = "gridColumnFunctionKeyComment";
            this.gridColumnFunctionKeyComment.Visible = true;
            this.gridColumnFunctionKeyComment.VisibleIndex = 3;
            // 
            // gridColumnFunctionKeyDeviceObjectID
            // 
            this.gridColumnFunctionKeyDeviceObjectID.FieldName = "ID";
            this.gridColumnFunctionKeyDeviceObjectID.Name = "gridColumnFunctionKeyDeviceObjectID";
            // 
            // outLueDeviceRepository
            // 
            this.outLueDeviceRepository.AutoHeight = false;
            this.outLueDeviceRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.outLueDeviceRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "DeviceName")});
            this.outLueDeviceRepository.DisplayMember = "DeviceName";
            this.outLueDeviceRepository.Name = "outLueDeviceRepository";
            this.outLueDeviceRepository.ValueMember = "DeviceName";
            // 
            // outLueRsAddressRepository
            // 
            this.outLueRsAddressRepository.AutoHeight = false;
            this.outLueRsAddressRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.outLueRsAddressRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.outLueRsAddressRepository.DisplayMember = "RSAddress";
            this.outLueRsAddressRepository.Name = "outLueRsAddressRepository";
            this.outLueRsAddressRepository.ValueMember = "RSAddress";
            // 
            // gridControlOutput
            // 
            this.gridControlOutput.Location = new System.Drawing.Point(12, 395);
            this.gridControlOutput.MainView = this.gridViewOutput;
            this.gridControlOutput.Name = "gridControlOutput";
            this.gridControlOutput.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.outputGridLookUpEdit});
            this.gridControlOutput.Size = new System.Drawing.Size(599, 310);
            this.gridControlOutput.TabIndex = 11;
            this.gridControlOutput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOutput});
            // 
            // gridViewOutput
            // 
            this.gridViewOutput.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.outputColumnId,
            this.outputColumnName,
            this.outputColumnDeviceObjectId});
            this.gridViewOutput.GridControl = this.gridControlOutput;
            this.gridViewOutput.Name = "gridViewOutput";
            this.gridViewOutput.OptionsMenu.EnableColumnMenu = false;
            this.gridViewOutput.OptionsMenu.EnableFooterMenu = false;
            this.gridViewOutput.OptionsView.ShowGroupPanel = false;
            // 
            // outputColumnId
            // 
            this.outputColumnId.Caption = "ID";
            this.outputColumnId.FieldName = "ID";
            this.outputColumnId.Name = "outputColumnId";
            this.outputColumnId.OptionsColumn.AllowEdit = false;
            this.outputColumnId.Visible = true;
            this.outputColumnId.VisibleIndex = 0;
            this.outputColumnId.Width = 63;
            // 
            // outputColumnName
            // 
            this.outputColumnName.Caption = "Name";
            this.outputColumnName.FieldName = "Name";
            this.outputColumnName.Name = "outputColumnName";
            this.outputColumnName.OptionsColumn.AllowEdit = false;
            this.outputColumnName.Visible = true;
            this.outputColumnName.VisibleIndex = 1;
            this.outputColumnName.Width = 200;
            // 
            // outputColumnDeviceObjectId
            // 
            this.outputColumnDeviceObjectId.Caption = "DeviceObject";
            this.outputColumnDeviceObjectId.ColumnEdit = this.outputGridLookUpEdit;
            this.outputColumnDeviceObjectId.FieldName = "DeviceObjectID";
            this.outputColumnDeviceObjectId.Name = "outputColumnDeviceObjectId";
            this.outputColumnDeviceObjectId.Visible = true;
            this.outputColumnDeviceObjectId.VisibleIndex = 2;
            this.outputColumnDeviceObjectId.Width = 318;
            // 
            // outputGridLookUpEdit
            // 
            this.outputGridLookUpEdit.AutoHeight = false;
            this.outputGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.outputGridLookUpEdit.DisplayMember = "DisplayName";
            this.outputGridLookUpEdit.Name = "outputGridLookUpEdit";
            this.outputGridLookUpEdit.PopupFormSize = new System.Drawing.Size(400, 250);
            this.outputGridLookUpEdit.PopupView = this.outputItemGridLookUpEditView;
            this.outputGridLookUpEdit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cdiLueDeviceRepository,
            this.cdiLueRsAddressRepository,
            this.inLueDeviceRepository,
            this.inLueRsAddressRepository,
            this.outLueDeviceRepository,
            this.outLueRsAddressRepository});
            this.outputGridLookUpEdit.ValueMember = "ID";
            // 
            // outputItemGridLookUpEditView
            // 
            this.outputItemGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOutputDevice,
            this.gridColumnOutputRsAddress,
            this.gridColumnOutputType,
            this.gridColumnOutputDescription,
            this.gridColumnOutputComment,
            this.gridColumnOutputObjectDeviceID});
            this.outputItemGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.outputItemGridLookUpEditView.GroupCount = 1;
            this.outputItemGridLookUpEditView.GroupFormat = "[#image]{1} {2}";
            this.outputItemGridLookUpEditView.Name = "outputItemGridLookUpEditView";
            this.outputItemGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.outputItemGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            this.outputItemGridLookUpEditView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnOutputDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnOutputDevice
            // 
            this.gridColumnOutputDevice.ColumnEdit = this.outLueDeviceRepository;
            this.gridColumnOutputDevice.FieldName = "DeviceName";
            this.gridColumnOutputDevice.Name = "gridColumnOutputDevice";
            this.gridColumnOutputDevice.OptionsColumn.ShowCaption = false;
            this.gridColumnOutputDevice.Visible = true;
            this.gridColumnOutputDevice.VisibleIndex = 0;
            // 
            // gridColumnOutputRsAddress
            // 
            this.gridColumnOutputRsAddress.Caption = "RS Address";
            this.gridColumnOutputRsAddress.ColumnEdit = this.outLueRsAddressRepository;
            this.gridColumnOutputRsAddress.FieldName = "RSAddress";
            this.gridColumnOutputRsAddress.Name = "gridColumnOutputRsAddress";
            this.gridColumnOutputRsAddress.Visible = true;
            this.gridColumnOutputRsAddress.VisibleIndex = 0;
            // 
            // gridColumnOutputType
            // 
            this.gridColumnOutputType.Caption = "Type";
            this.gridColumnOutputType.FieldName = "DisplayType";
            this.gridColumnOutputType.Name = "gridColumnOutputType";
            this.gridColumnOutputType.Visible = true;
            this.gridColumnOutputType.VisibleIndex = 1;
            // 
            // gridColumnOutputDescription
            // 
            this.gridColumnOutputDescription.Caption = "Description";
            this.gridColumnOutputDescription.FieldName = "DisplayDescription";
            this.gridColumnOutputDescription.Name = "gridColumnOutputDescription";
            this.gridColumnOutputDescription.Visible = true;
            this.gridColumnOutputDescription.VisibleIndex = 2;
            // 
            // gridColumnOutputComment
            // 
            this.gridColumnOutputComment.Caption = "Comment";
            this.gridColumnOutputComment.FieldName = "Comment";
            this.gridColumnOutputComment.Name = "gridColumnOutputComment";
            this.gridColumnOutputComment.Visible = true;
            this.gridColumnOutputComment.VisibleIndex = 3;
            // 
            // gridColumnOutputObjectDeviceID
            // 
            this.gridColumnOutputObjectDeviceID.FieldName = "ID";
            this.gridColumnOutputObjectDeviceID.Name = "gridColumnOutputObjectDeviceID";
            // 
            // gridControlInput
            // 
            this.gridControlInput.Location = new System.Drawing.Point(12, 368);
            this.gridControlInput.MainView = this.gridViewInput;
            this.gridControlInput.Name = "gridControlInput";
            this.gridControlInput.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.inputGridLookUpEdit});
            this.gridControlInput.Size = new System.Drawing.Size(599, 310);
            this.gridControlInput.TabIndex = 10;
            this.gridControlInput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInput});
            // 
            // gridViewInput
            // 
            this.gridViewInput.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.inputColumnId,
            this.inputColumnName,
            this.inputColumnDeviceObjectId});
            this.gridViewInput.GridControl = this.gridControlInput;
            this.gridViewInput.Name = "gridViewInput";
            this.gridViewInput.OptionsMenu.EnableColumnMenu = false;
            this.gridViewInput.OptionsMenu.EnableFooterMenu = false;
            this.gridViewInput.OptionsView.ShowGroupPanel = false;
            // 
            // inputColumnId
            // 
            this.inputColumnId.Caption = "ID";
            this.inputColumnId.FieldName = "ID";
            this.inputColumnId.Name = "inputColumnId";
            this.inputColumnId.OptionsColumn.AllowEdit = false;
            this.inputColumnId.Visible = true;
            this.inputColumnId.VisibleIndex = 0;
            this.inputColumnId.Width = 63;
            // 
            // inputColumnName
            // 
            this.inputColumnName.Caption = "Name";
            this.inputColumnName.FieldName = "Name";
            this.inputColumnName.Name = "inputColumnName";
            this.inputColumnName.OptionsColumn.AllowEdit = false;
            this.inputColumnName.Visible = true;
            this.inputColumnName.VisibleIndex = 1;
            this.inputColumnName.Width = 200;
            // 
            // inputColumnDeviceObjectId
            // 
            this.inputColumnDeviceObjectId.Caption = "DeviceObject";
            this.inputColumnDeviceObjectId.ColumnEdit = this.inputGridLookUpEdit;
            this.inputColumnDeviceObjectId.FieldName = "DeviceObjectID";
            this.inputColumnDeviceObjectId.Name = "inputColumnDeviceObjectId";
            this.inputColumnDeviceObjectId.Visible = true;
            this.inputColumnDeviceObjectId.VisibleIndex = 2;
            this.inputColumnDeviceObjectId.Width = 318;
            // 
            // inputGridLookUpEdit
            // 
            this.inputGridLookUpEdit.AutoHeight = false;
            this.inputGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.inputGridLookUpEdit.DisplayMember = "DisplayName";
            this.inputGridLookUpEdit.Name = "inputGridLookUpEdit";
            this.inputGridLookUpEdit.PopupFormSize = new System.Drawing.Size(400, 250);
            this.inputGridLookUpEdit.PopupView = this.inputItemGridLookUpEditView;
            this.inputGridLookUpEdit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cdiLueDeviceRepository,
            this.cdiLueRsAddressRepository,
            this.inLueDeviceRepository,
            this.inLueRsAddressRepository});
            this.inputGridLookUpEdit.ValueMember = "ID";
            // 
            // inputItemGridLookUpEditView
            // 
            this.inputItemGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInputDevice,
            this.gridColumnInputRsAddress,
            this.gridColumnInputType,
            this.gridColumnInputDescription,
            this.gridColumnInputComment,
            this.gridColumnInputDeviceObjectID});
            this.inputItemGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.inputItemGridLookUpEditView.GroupCount = 1;
            this.inputItemGridLookUpEditView.GroupFormat = "[#image]{1} {2}";
            this.inputItemGridLookUpEditView.Name = "inputItemGridLookUpEditView";
            this.inputItemGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.inputItemGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            this.inputItemGridLookUpEditView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnInputDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnInputDevice
            // 
            this.gridColumnInputDevice.ColumnEdit = this.inLueDeviceRepository;
            this.gridColumnInputDevice.FieldName = "DeviceName";
            this.gridColumnInputDevice.Name = "gridColumnInputDevice";
            this.gridColumnInputDevice.OptionsColumn.ShowCaption = false;
            this.gridColumnInputDevice.Visible = true;
            this.gridColumnInputDevice.VisibleIndex = 0;
            // 
            // gridColumnInputRsAddress
            // 
            this.gridColumnInputRsAddress.Caption = "RS Address";
            this.gridColumnInputRsAddress.ColumnEdit = this.inLueRsAddressRepository;
            this.gridColumnInputRsAddress.FieldName = "RSAddress";
            this.gridColumnInputRsAddress.Name = "gridColumnInputRsAddress";
            this.gridColumnInputRsAddress.Visible = true;
            this.gridColumnInputRsAddress.VisibleIndex = 0;
            // 
            // gridColumnInputType
            // 
            this.gridColumnInputType.Caption = "Type";
            this.gridColumnInputType.FieldName = "DisplayType";
            this.gridColumnInputType.Name = "gridColumnInputType";
            this.gridColumnInputType.Visible = true;
            this.gridColumnInputType.VisibleIndex = 1;
            // 
            // gridColumnInputDescription
            // 
            this.gridColumnInputDescription.Caption = "Description";
            this.gridColumnInputDescription.FieldName = "DisplayDescription";
            this.gridColumnInputDescription.Name = "gridColumnInputDescription";
            this.gridColumnInputDescription.Visible = true;
            this.gridColumnInputDescription.VisibleIndex = 2;
            // 
            // gridColumnInputComment
            // 
            this.gridColumnInputComment.Caption = "Comment";
            this.gridColumnInputComment.FieldName = "Comment";
            this.gridColumnInputComment.Name = "gridColumnInputComment";
            this.gridColumnInputComment.Visible = true;
            this.gridColumnInputComment.VisibleIndex = 3;
            // 
            // gridColumnInputDeviceObjectID
            // 
            this.gridColumnInputDeviceObjectID.FieldName = "ID";
            this.gridColumnInputDeviceObjectID.Name = "gridColumnInputDeviceObjectID";
            // 
            // gridControlCredentialDataInput
            // 
            this.gridControlCredentialDataInput.Location = new System.Drawing.Point(24, 42);
            this.gridControlCredentialDataInput.MainView = this.gridViewCredentialDataInput;
            this.gridControlCredentialDataInput.Name = "gridControlCredentialDataInput";
            this.gridControlCredentialDataInput.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.credentialDataInputGridLookUpEdit});
            this.gridControlCredentialDataInput.Size = new System.Drawing.Size(599, 310);
            this.gridControlCredentialDataInput.TabIndex = 4;
            this.gridControlCredentialDataInput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCredentialDataInput});
            // 
            // gridViewCredentialDataInput
            // 
            this.gridViewCredentialDataInput.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cdiColumnId,
            this.cdiColumnName,
            this.cdiColumnDeviceObjectId});
            this.gridViewCredentialDataInput.GridControl = this.gridControlCredentialDataInput;
            this.gridViewCredentialDataInput.Name = "gridViewCredentialDataInput";
            this.gridViewCredentialDataInput.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCredentialDataInput.OptionsCustomization.AllowGroup = false;
            this.gridViewCredentialDataInput.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCredentialDataInput.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCredentialDataInput.OptionsView.ShowGroupPanel = false;
            // 
            // cdiColumnId
            // 
            this.cdiColumnId.Caption = "ID";
            this.cdiColumnId.FieldName = "ID";
            this.cdiColumnId.Name = "cdiColumnId";
            this.cdiColumnId.OptionsColumn.AllowEdit = false;
            this.cdiColumnId.Visible = true;
            this.cdiColumnId.VisibleIndex = 0;
            this.cdiColumnId.Width = 61;
            // 
            // cdiColumnName
            // 
            this.cdiColumnName.Caption = "Name";
            this.cdiColumnName.FieldName = "Name";
            this.cdiColumnName.Name = "cdiColumnName";
            this.cdiColumnName.OptionsColumn.AllowEdit = false;
            this.cdiColumnName.Visible = true;
            this.cdiColumnName.VisibleIndex = 1;
            this.cdiColumnName.Width = 200;
            // 
            // cdiColumnDeviceObjectId
            // 
            this.cdiColumnDeviceObjectId.Caption = "DeviceObject";
            this.cdiColumnDeviceObjectId.ColumnEdit = this.credentialDataInputGridLookUpEdit;
            this.cdiColumnDeviceObjectId.FieldName = "DeviceObjectID";
            this.cdiColumnDeviceObjectId.Name = "cdiColumnDeviceObjectId";
            this.cdiColumnDeviceObjectId.Visible = true;
            this.cdiColumnDeviceObjectId.VisibleIndex = 2;
            this.cdiColumnDeviceObjectId.Width = 303;
            // 
            // credentialDataInputGridLookUpEdit
            // 
            this.credentialDataInputGridLookUpEdit.AutoHeight = false;
            this.credentialDataInputGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.credentialDataInputGridLookUpEdit.DisplayMember = "DisplayName";
            this.credentialDataInputGridLookUpEdit.Name = "credentialDataInputGridLookUpEdit";
            this.credentialDataInputGridLookUpEdit.PopupFormSize = new System.Drawing.Size(400, 250);
            this.credentialDataInputGridLookUpEdit.PopupView = this.credentialDataInputItemGridLookUpEditView;
            this.credentialDataInputGridLookUpEdit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cdiLueDeviceRepository,
            this.cdiLueRsAddressRepository});
            this.credentialDataInputGridLookUpEdit.ValueMember = "ID";
            // 
            // credentialDataInputItemGridLookUpEditView
            // 
            this.credentialDataInputItemGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCredentialDataInputDevice,
            this.gridColumnCredentialDataInputRsAddress,
            this.gridColumnCredentailDataInputType,
            this.gridColumnCredemtialDataInputDescription,
            this.gridColumnCredentialDataInputComment,
            this.gridColumnCredentialDataInputDeviceObjectID});
            this.credentialDataInputItemGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.credentialDataInputItemGridLookUpEditView.GroupCount = 1;
            this.credentialDataInputItemGridLookUpEditView.GroupFormat = "[#image]{1} {2}";
            this.credentialDataInputItemGridLookUpEditView.Name = "credentialDataInputItemGridLookUpEditView";
            this.credentialDataInputItemGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.credentialDataInputItemGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            this.credentialDataInputItemGridLookUpEditView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnCredentialDataInputDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnCredentialDataInputDevice
            // 
            this.gridColumnCredentialDataInputDevice.ColumnEdit = this.cdiLueDeviceRepository;
            this.gridColumnCredentialDataInputDevice.FieldName = "DeviceName";
            this.gridColumnCredentialDataInputDevice.Name = "gridColumnCredentialDataInputDevice";
            this.gridColumnCredentialDataInputDevice.OptionsColumn.ShowCaption = false;
            this.gridColumnCredentialDataInputDevice.Visible = true;
            this.gridColumnCredentialDataInputDevice.VisibleIndex = 0;
            // 
            // gridColumnCredentialDataInputRsAddress
            // 
            this.gridColumnCredentialDataInputRsAddress.Caption = "RS Address";
            this.gridColumnCredentialDataInputRsAddress.ColumnEdit = this.cdiLueRsAddressRepository;
            this.gridColumnCredentialDataInputRsAddress.FieldName = "RSAddress";
            this.gridColumnCredentialDataInputRsAddress.Name = "gridColumnCredentialDataInputRsAddress";
            this.gridColumnCredentialDataInputRsAddress.Visible = true;
            this.gridColumnCredentialDataInputRsAddress.VisibleIndex = 0;
            // 
            // gridColumnCredentailDataInputType
            // 
            this.gridColumnCredentailDataInputType.Caption = "Type";
            this.gridColumnCredentailDataInputType.FieldName = "DisplayType";
            this.gridColumnCredentailDataInputType.Name = "gridColumnCredentailDataInputType";
            this.gridColumnCredentailDataInputType.Visible = true;
            this.gridColumnCredentailDataInputType.VisibleIndex = 1;
            // 
            // gridColumnCredemtialDataInputDescription
            // 
            this.gridColumnCredemtialDataInputDescription.Caption = "Description";
            this.gridColumnCredemtialDataInputDescription.FieldName = "DisplayDescription";
            this.gridColumnCredemtialDataInputDescription.Name = "gridColumnCredemtialDataInputDescription";
            this.gridColumnCredemtialDataInputDescription.Visible = true;
            this.gridColumnCredemtialDataInputDescription.VisibleIndex = 2;
            // 
            // gridColumnCredentialDataInputComment
            // 
            this.gridColumnCredentialDataInputComment.Caption = "Comment";
            this.gridColumnCredentialDataInputComment.FieldName = "Comment";
            this.gridColumnCredentialDataInputComment.Name = "gridColumnCredentialDataInputComment";
            this.gridColumnCredentialDataInputComment.Visible = true;
            this.gridColumnCredentialDataInputComment.VisibleIndex = 3;
            // 
            // gridColumnCredentialDataInputDeviceObjectID
            // 
            this.gridColumnCredentialDataInputDeviceObjectID.FieldName = "ID";
            this.gridColumnCredentialDataInputDeviceObjectID.Name = "gridColumnCredentialDataInputDeviceObjectID";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupCredentialDataInput,
            this.groupInput,
            this.groupOutput,
            this.groupFunctionKey,
            this.groupPowerSupply,
            this.groupDisplay});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(647, 511);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupCredentialDataInput
            // 
            this.groupCredentialDataInput.ExpandButtonVisible = true;
            this.groupCredentialDataInput.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCredentidalDataInput});
            this.groupCredentialDataInput.Location = new System.Drawing.Point(0, 0);
            this.groupCredentialDataInput.Name = "groupCredentialDataInput";
            this.groupCredentialDataInput.Size = new System.Drawing.Size(627, 356);
            // 
            // itemCredentidalDataInput
            // 
            this.itemCredentidalDataInput.Control = this.gridControlCredentialDataInput;
            this.itemCredentidalDataInput.Location = new System.Drawing.Point(0, 0);
            this.itemCredentidalDataInput.Name = "itemCredentidalDataInput";
            this.itemCredentidalDataInput.Size = new System.Drawing.Size(603, 314);
            this.itemCredentidalDataInput.TextSize = new System.Drawing.Size(0, 0);
            this.itemCredentidalDataInput.TextVisible = false;
            // 
            // groupInput
            // 
            this.groupInput.ExpandButtonVisible = true;
            this.groupInput.Expanded = false;
            this.groupInput.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupInput.Location = new System.Drawing.Point(0, 356);
            this.groupInput.Name = "groupInput";
            this.groupInput.Size = new System.Drawing.Size(627, 27);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlInput;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(603, 314);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupOutput
            // 
            this.groupOutput.ExpandButtonVisible = true;
            this.groupOutput.Expanded = false;
            this.groupOutput.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupOutput.Location = new System.Drawing.Point(0, 383);
            this.groupOutput.Name = "groupOutput";
            this.groupOutput.Size = new System.Drawing.Size(627, 27);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlOutput;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(603, 314);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupFunctionKey
            // 
            this.groupFunctionKey.ExpandButtonVisible = true;
            this.groupFunctionKey.Expanded = false;
            this.groupFunctionKey.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupFunctionKey.Location = new System.Drawing.Point(0, 410);
            this.groupFunctionKey.Name = "groupFunctionKey";
            this.groupFunctionKey.Size = new System.Drawing.Size(627, 27);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlFunctionKey;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(603, 314);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // groupPowerSupply
            // 
            this.groupPowerSupply.ExpandButtonVisible = true;
            this.groupPowerSupply.Expanded = false;
            this.groupPowerSupply.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.groupPowerSupply.Location = new System.Drawing.Point(0, 437);
            this.groupPowerSupply.Name = "groupPowerSupply";
            this.groupPowerSupply.Size = new System.Drawing.Size(627, 27);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlPowerSupply;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(603, 314);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // groupDisplay
            // 
            this.groupDisplay.ExpandButtonVisible = true;
            this.groupDisplay.Expanded = false;
            this.groupDisplay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.groupDisplay.Location = new System.Drawing.Point(0, 464);
            this.groupDisplay.Name = "groupDisplay";
            this.groupDisplay.Size = new System.Drawing.Size(627, 27);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControlDisplay;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(603, 314);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // DeviceObjectToLogicalObjectAssignControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DeviceObjectToLogicalObjectAssignControl";
            this.Size = new System.Drawing.Size(647, 511);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayGridLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayItemGridLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displLueDeviceRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displLueRsAddressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdiLueDeviceRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdiLueRsAddressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inLueDeviceRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inLueRsAddressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPowerSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPowerSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyGridLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyItemGridLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psLueDeviceRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psLueRsAddressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFunctionKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFunctionKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.functionKeyGridLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.functionKeyItemGridLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fkLueDeviceRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fkLueRsAddressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outLueDeviceRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outLueRsAddressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputGridLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputItemGridLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputGridLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputItemGridLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCredentialDataInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredentialDataInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentialDataInputGridLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentialDataInputItemGridLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCredentialDataInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentidalDataInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFunctionKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPowerSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Defines the layoutControl1
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        /// <summary>
        /// Defines the layoutControlGroup1
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// Defines the gridControlCredentialDataInput
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlCredentialDataInput;

        /// <summary>
        /// Defines the gridViewCredentialDataInput
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCredentialDataInput;

        /// <summary>
        /// Defines the groupCredentialDataInput
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupCredentialDataInput;

        /// <summary>
        /// Defines the itemCredentidalDataInput
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemCredentidalDataInput;

        /// <summary>
        /// Defines the groupInput
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupInput;

        /// <summary>
        /// Defines the groupOutput
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupOutput;

        /// <summary>
        /// Defines the groupFunctionKey
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupFunctionKey;

        /// <summary>
        /// Defines the groupPowerSupply
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupPowerSupply;

        /// <summary>
        /// Defines the groupDisplay
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupDisplay;

        /// <summary>
        /// Defines the cdiColumnId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn cdiColumnId;

        /// <summary>
        /// Defines the cdiColumnName
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn cdiColumnName;

        /// <summary>
        /// Defines the cdiColumnDeviceObjectId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn cdiColumnDeviceObjectId;

        /// <summary>
        /// Defines the credentialDataInputGridLookUpEdit
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit credentialDataInputGridLookUpEdit;

        /// <summary>
        /// Defines the credentialDataInputItemGridLookUpEditView
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView credentialDataInputItemGridLookUpEditView;

        /// <summary>
        /// Defines the gridColumnCredentialDataInputDevice
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredentialDataInputDevice;

        /// <summary>
        /// Defines the gridColumnCredentialDataInputRsAddress
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredentialDataInputRsAddress;

        /// <summary>
        /// Defines the gridColumnCredentailDataInputType
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredentailDataInputType;

        /// <summary>
        /// Defines the gridColumnCredemtialDataInputDescription
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredemtialDataInputDescription;

        /// <summary>
        /// Defines the gridColumnCredentialDataInputComment
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredentialDataInputComment;

        /// <summary>
        /// Defines the cdiLueDeviceRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cdiLueDeviceRepository;

        /// <summary>
        /// Defines the cdiLueRsAddressRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cdiLueRsAddressRepository;

        /// <summary>
        /// Defines the gridColumnCredentialDataInputDeviceObjectID
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredentialDataInputDeviceObjectID;

        /// <summary>
        /// Defines the gridControlInput
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlInput;

        /// <summary>
        /// Defines the gridViewInput
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInput;

        /// <summary>
        /// Defines the inputColumnId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn inputColumnId;

        /// <summary>
        /// Defines the inputColumnName
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn inputColumnName;

        /// <summary>
        /// Defines the inputColumnDeviceObjectId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn inputColumnDeviceObjectId;

        /// <summary>
        /// Defines the inputGridLookUpEdit
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit inputGridLookUpEdit;

        /// <summary>
        /// Defines the inputItemGridLookUpEditView
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView inputItemGridLookUpEditView;

        /// <summary>
        /// Defines the gridColumnInputDevice
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInputDevice;

        /// <summary>
        /// Defines the gridColumnInputRsAddress
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInputRsAddress;

        /// <summary>
        /// Defines the gridColumnInputType
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInputType;

        /// <summary>
        /// Defines the gridColumnInputDescription
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInputDescription;

        /// <summary>
        /// Defines the gridColumnInputComment
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInputComment;

        /// <summary>
        /// Defines the gridColumnInputDeviceObjectID
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInputDeviceObjectID;

        /// <summary>
        /// Defines the layoutControlItem1
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Defines the inLueDeviceRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit inLueDeviceRepository;

        /// <summary>
        /// Defines the inLueRsAddressRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit inLueRsAddressRepository;

        /// <summary>
        /// Defines the gridControlOutput
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlOutput;

        /// <summary>
        /// Defines the gridViewOutput
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOutput;

        /// <summary>
        /// Defines the outputColumnId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn outputColumnId;

        /// <summary>
        /// Defines the outputColumnName
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn outputColumnName;

        /// <summary>
        /// Defines the outputColumnDeviceObjectId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn outputColumnDeviceObjectId;

        /// <summary>
        /// Defines the outputGridLookUpEdit
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit outputGridLookUpEdit;

        /// <summary>
        /// Defines the outputItemGridLookUpEditView
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView outputItemGridLookUpEditView;

        /// <summary>
        /// Defines the gridColumnOutputDevice
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutputDevice;

        /// <summary>
        /// Defines the gridColumnOutputRsAddress
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutputRsAddress;

        /// <summary>
        /// Defines the gridColumnOutputType
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutputType;

        /// <summary>
        /// Defines the gridColumnOutputDescription
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutputDescription;

        /// <summary>
        /// Defines the gridColumnOutputComment
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutputComment;

        /// <summary>
        /// Defines the gridColumnOutputObjectDeviceID
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutputObjectDeviceID;

        /// <summary>
        /// Defines the layoutControlItem2
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Defines the outLueDeviceRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit outLueDeviceRepository;

        /// <summary>
        /// Defines the outLueRsAddressRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit outLueRsAddressRepository;

        /// <summary>
        /// Defines the gridControlFunctionKey
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlFunctionKey;

        /// <summary>
        /// Defines the gridViewFunctionKey
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFunctionKey;

        /// <summary>
        /// Defines the functionKeyColumnId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn functionKeyColumnId;

        /// <summary>
        /// Defines the functionKeyColumnName
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn functionKeyColumnName;

        /// <summary>
        /// Defines the functionKeyColumnDeviceObjectId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn functionKeyColumnDeviceObjectId;

        /// <summary>
        /// Defines the functionKeyGridLookUpEdit
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit functionKeyGridLookUpEdit;

        /// <summary>
        /// Defines the functionKeyItemGridLookUpEditView
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView functionKeyItemGridLookUpEditView;

        /// <summary>
        /// Defines the gridColumnFunctionKeyDevice
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFunctionKeyDevice;

        /// <summary>
        /// Defines the gridColumnFunctionKeyRsAddress
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFunctionKeyRsAddress;

        /// <summary>
        /// Defines the gridColumnFunctionKeyType
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFunctionKeyType;

        /// <summary>
        /// Defines the gridColumnFunctionKeyDescription
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFunctionKeyDescription;

        /// <summary>
        /// Defines the gridColumnFunctionKeyComment
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFunctionKeyComment;

        /// <summary>
        /// Defines the gridColumnFunctionKeyDeviceObjectID
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFunctionKeyDeviceObjectID;

        /// <summary>
        /// Defines the layoutControlItem3
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// Defines the fkLueDeviceRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit fkLueDeviceRepository;

        /// <summary>
        /// Defines the fkLueRsAddressRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit fkLueRsAddressRepository;

        /// <summary>
        /// Defines the gridControlPowerSupply
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlPowerSupply;

        /// <summary>
        /// Defines the gridViewPowerSupply
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPowerSupply;

        /// <summary>
        /// Defines the powerSupplyColumnId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn powerSupplyColumnId;

        /// <summary>
        /// Defines the powerSupplyColumnName
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn powerSupplyColumnName;

        /// <summary>
        /// Defines the powerSupplyColumnDeviceObjectId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn powerSupplyColumnDeviceObjectId;

        /// <summary>
        /// Defines the powerSupplyGridLookUpEdit
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit powerSupplyGridLookUpEdit;

        /// <summary>
        /// Defines the powerSupplyItemGridLookUpEditView
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView powerSupplyItemGridLookUpEditView;

        /// <summary>
        /// Defines the gridColumnPowerSupplyDevice
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPowerSupplyDevice;

        /// <summary>
        /// Defines the psLueDeviceRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit psLueDeviceRepository;

        /// <summary>
        /// Defines the gridColumnPowerSupplyRsAddress
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPowerSupplyRsAddress;

        /// <summary>
        /// Defines the psLueRsAddressRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit psLueRsAddressRepository;

        /// <summary>
        /// Defines the gridColumnPowerSupplyType
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPowerSupplyType;

        /// <summary>
        /// Defines the gridColumnPowerSupplyDescription
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPowerSupplyDescription;

        /// <summary>
        /// Defines the gridColumnPowerSupplyComment
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPowerSupplyComment;

        /// <summary>
        /// Defines the gridColumnPowerSupplyDeviceObjectId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPowerSupplyDeviceObjectId;

        /// <summary>
        /// Defines the layoutControlItem4
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        /// <summary>
        /// Defines the gridControlDisplay
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlDisplay;

        /// <summary>
        /// Defines the gridViewDisplay
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDisplay;

        /// <summary>
        /// Defines the displayColumnId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn displayColumnId;

        /// <summary>
        /// Defines the displayColumnName
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn displayColumnName;

        /// <summary>
        /// Defines the displayColumnDeviceObjectId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn displayColumnDeviceObjectId;

        /// <summary>
        /// Defines the displayGridLookUpEdit
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit displayGridLookUpEdit;

        /// <summary>
        /// Defines the displayItemGridLookUpEditView
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView displayItemGridLookUpEditView;

        /// <summary>
        /// Defines the gridColumnDisplayDevice
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDisplayDevice;

        /// <summary>
        /// Defines the gridColumnDisplayRsAddress
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDisplayRsAddress;

        /// <summary>
        /// Defines the gridColumnDisplayType
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDisplayType;

        /// <summary>
        /// Defines the gridColumnDisplayDescription
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDisplayDescription;

        /// <summary>
        /// Defines the gridColumnDisplayComment
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDisplayComment;

        /// <summary>
        /// Defines the gridColumnDisplayDeviceObjectId
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDisplayDeviceObjectId;

        /// <summary>
        /// Defines the layoutControlItem5
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        /// <summary>
        /// Defines the displLueDeviceRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit displLueDeviceRepository;

        /// <summary>
        /// Defines the displLueRsAddressRepository
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit displLueRsAddressRepository;

        #endregion
    }
}
