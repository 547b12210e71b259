using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class CheckableCredentialListControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CheckableCredentialListControl()
        {
            InitializeComponent();

            Load += CheckableCredentialListControlLoad;
        }

        private void CheckableCredentialListControlLoad(object sender, System.EventArgs e)
        {
            Dock = DockStyle.Fill;
        }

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
            components = new System.ComponentModel.Container();
            this.gridControlCredentials = new GridControl();
            this.gridViewCredentials = new GridView();
            this.gridColumnEnable = new GridColumn();
            this.gridColumnCredentialID = new GridColumn();
            this.gridColumnCredentialName = new GridColumn();
            this.gridColumnAccessUser = new GridColumn();
            this.barManager1 = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.bar2 = new Bar();
            this.btnCheckAll = new BarButtonItem();
            this.btnUncheckAll = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlCredentials
            // 
            this.gridControlCredentials.Dock = DockStyle.Fill;
            this.gridControlCredentials.Location = new Point(0, 20);
            this.gridControlCredentials.MainView = this.gridViewCredentials;
            this.gridControlCredentials.Name = "gridControlCredentials";
            this.gridControlCredentials.Size = new Size(753, 419);
            this.gridControlCredentials.TabIndex = 0;
            this.gridControlCredentials.ViewCollection.AddRange(new BaseView[] {
            this.gridViewCredentials});
            // 
            // gridViewCredentials
            // 
            this.gridViewCredentials.Columns.AddRange(new GridColumn[] {
            this.gridColumnEnable,
            this.gridColumnCredentialID,
            this.gridColumnCredentialName,
            this.gridColumnAccessUser});
            this.gridViewCredentials.GridControl = this.gridControlCredentials;
            this.gridViewCredentials.Name = "gridViewCredentials";
            this.gridViewCredentials.OptionsFind.AlwaysVisible = true;
            this.gridViewCredentials.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCredentials.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnEnable
            // 
            this.gridColumnEnable.Caption = "gridColumn1";
            this.gridColumnEnable.FieldName = "Enable";
            this.gridColumnEnable.Name = "gridColumnEnable";
            this.gridColumnEnable.OptionsColumn.ShowCaption = false;
            this.gridColumnEnable.OptionsColumn.FixedWidth = true;
            this.gridColumnEnable.Visible = true;
            this.gridColumnEnable.VisibleIndex = 0;
            this.gridColumnEnable.Width =50;
            // 
            // gridColumnCredentialID
            // 
            this.gridColumnCredentialID.Caption = "ID";
            this.gridColumnCredentialID.FieldName = "ID";
            this.gridColumnCredentialID.Name = "gridColumnCredentialID";
            this.gridColumnCredentialID.OptionsColumn.AllowEdit = false;
            this.gridColumnCredentialID.OptionsColumn.FixedWidth = true;
            this.gridColumnCredentialID.Visible = true;
            this.gridColumnCredentialID.VisibleIndex = 1;
            // 
            // gridColumnCredentialName
            // 
            this.gridColumnCredentialName.Caption = "Credential name";
            this.gridColumnCredentialName.FieldName = "Name";
            this.gridColumnCredentialName.Name = "gridColumnCredentialName";
            this.gridColumnCredentialName.OptionsColumn.AllowEdit = false;
            this.gridColumnCredentialName.Visible = true;
            this.gridColumnCredentialName.VisibleIndex = 2;
            this.gridColumnCredentialName.Width = 457;
            // 
            // gridColumnAccessUser
            // 
            this.gridColumnAccessUser.Caption = "Access User";
            this.gridColumnAccessUser.FieldName = "AccessUserDisplayText";
            this.gridColumnAccessUser.Name = "gridColumnAccessUser";
            this.gridColumnAccessUser.OptionsColumn.AllowEdit = false;
            this.gridColumnAccessUser.Visible = true;
            this.gridColumnAccessUser.VisibleIndex = 3;
            this.gridColumnAccessUser.Width = 582;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.btnCheckAll,
            this.btnUncheckAll});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(753, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 439);
            this.barDockControlBottom.Size = new Size(753, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 20);
            this.barDockControlLeft.Size = new Size(0, 419);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(753, 20);
            this.barDockControlRight.Size = new Size(0, 419);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnCheckAll),
            new LinkPersistInfo(this.btnUncheckAll)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.AutoPopupMode = BarAutoPopupMode.OnlyMenu;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Caption = "Check all";
            this.btnCheckAll.Id = 0;
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.ItemClick += BtnCheckAllItemClick;
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.Caption = "Uncheck all";
            this.btnUncheckAll.Id = 1;
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.ItemClick += BtnUncheckAllItemClick;
            // 
            // CheckableCredentialListControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControlCredentials);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CheckableCredentialListControl";
            this.Size = new Size(753, 439);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GridControl gridControlCredentials;
        private GridView gridViewCredentials;
        private GridColumn gridColumnCredentialID;
        private GridColumn gridColumnCredentialName;
        private GridColumn gridColumnAccessUser;
        private GridColumn gridColumnEnable;
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btnCheckAll;
        private BarButtonItem btnUncheckAll;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
    }
}
