using DevExpress.XtraLayout;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class OtisVirtualTerminalDetailsView
	{
        #region Vytvořeno pomocí Návrháře komponent

        /// <summary>
		/// Povinná proměnná návrháře.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Uvolní všechny používané prostředky.
		/// </summary>
		/// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kód vytvořený pomocí Návrháře komponent

		/// <summary>
		/// Metoda vyžadovaná pro podporu návrháře - neupravovat
		/// obsah této metody v editoru kódu.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.otisVirtualTerminalDetailsControl = new OtisVirtualTerminalDetailsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkableFloorListControlRear = new CheckableFloorListControl();
            this.checkableFloorListControlFront = new CheckableFloorListControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupFrontAllowedFloors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupRearAllowedFloors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupAllowedFloors = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFrontAllowedFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRearAllowedFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAllowedFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.checkableFloorListControlRear);
            this.layoutControl1.Controls.Add(this.checkableFloorListControlFront);
            this.layoutControl1.Controls.Add(this.otisVirtualTerminalDetailsControl);
            this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(978, 630);
            this.layoutControl1.Controls.SetChildIndex(this.otisVirtualTerminalDetailsControl, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkableFloorListControlFront, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkableFloorListControlRear, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.groupAllowedFloors});
            this.layoutControlGroup1.Size = new System.Drawing.Size(978, 630);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 609);
            this.emptySpaceItem1.Size = new System.Drawing.Size(978, 21);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(974, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(978, 31);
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
            this.lblError.Size = new System.Drawing.Size(978, 20);
            // 
            // groupFrontAllowedFloors
            // 
            this.groupFrontAllowedFloors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupFrontAllowedFloors.Location = new System.Drawing.Point(0, 0);
            this.groupFrontAllowedFloors.Name = "groupFrontAllowedFloors";
            this.groupFrontAllowedFloors.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupFrontAllowedFloors.Size = new System.Drawing.Size(171, 598);
            // 
            // groupRearAllowedFloors
            // 
            this.groupRearAllowedFloors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupRearAllowedFloors.Location = new System.Drawing.Point(171, 0);
            this.groupRearAllowedFloors.Name = "groupRearAllowedFloors";
            this.groupRearAllowedFloors.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupRearAllowedFloors.Size = new System.Drawing.Size(188, 598);
            // 
            // groupAllowedFloors
            // 
            this.groupAllowedFloors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupFrontAllowedFloors,
            this.groupRearAllowedFloors});
            this.groupAllowedFloors.Location = new System.Drawing.Point(605, 31);
            this.groupAllowedFloors.Name = "groupAllowedFloors";
            this.groupAllowedFloors.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupAllowedFloors.Size = new System.Drawing.Size(373, 630);
            // 
            // otisVirtualTerminalDetailsControl
            // 
            this.otisVirtualTerminalDetailsControl.AllowedFloorsListVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.controlIdExtender.SetControlId(this.otisVirtualTerminalDetailsControl, null);
            this.otisVirtualTerminalDetailsControl.Location = new System.Drawing.Point(0, 31);
            this.otisVirtualTerminalDetailsControl.Name = "otisVirtualTerminalDetailsControl";
            this.otisVirtualTerminalDetailsControl.Size = new System.Drawing.Size(605, 630);
            this.otisVirtualTerminalDetailsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.otisVirtualTerminalDetailsControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(605, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(605, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(605, 630);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // checkableFloorListControlRear
            // 
            this.controlIdExtender.SetControlId(this.checkableFloorListControlRear, null);
            this.checkableFloorListControlRear.Location = new System.Drawing.Point(792, 83);
            this.checkableFloorListControlRear.Name = "checkableFloorListControlRear";
            this.checkableFloorListControlRear.Size = new System.Drawing.Size(170, 562);
            this.checkableFloorListControlRear.TabIndex = 6;
            // 
            // checkableFloorListControlFront
            // 
            this.controlIdExtender.SetControlId(this.checkableFloorListControlFront, null);
            this.checkableFloorListControlFront.Location = new System.Drawing.Point(621, 83);
            this.checkableFloorListControlFront.Name = "checkableFloorListControlFront";
            this.checkableFloorListControlFront.Size = new System.Drawing.Size(153, 562);
            this.checkableFloorListControlFront.TabIndex = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkableFloorListControlFront;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(157, 566);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkableFloorListControlRear;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(174, 566);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // OtisVirtualTerminalDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OtisVirtualTerminalDetailsView";
            this.Size = new System.Drawing.Size(978, 650);
            this.Load += new System.EventHandler(this.OtisVirtualTerminalDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFrontAllowedFloors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRearAllowedFloors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAllowedFloors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		#endregion Vytvořeno pomocí Návrháře komponent

		private OtisVirtualTerminalDetailsControl otisVirtualTerminalDetailsControl;
		
		private LayoutControlItem layoutControlItem1;
        private CheckableFloorListControl checkableFloorListControlRear;
        private CheckableFloorListControl checkableFloorListControlFront;
        private LayoutControlGroup groupFrontAllowedFloors;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup groupRearAllowedFloors;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup groupAllowedFloors;
    }
}
