namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class OrganizationAlarmSystemVirtualTerminalAssignView
    {
        private IContainer components = null;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControl layoutControl2;
        private ImageComboBoxEdit cmbAccessLevel;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem itemAccessLevel;
        private LayoutControlGroup layoutControlGroup3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OrganizationAlarmSystemVirtualTerminalAssignView));
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControl2 = new LayoutControl();
            this.cmbAccessLevel = new ImageComboBoxEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.itemAccessLevel = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlGroup3 = new LayoutControlGroup();
            ((ISupportInitialize) this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize) this.errorProvider).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize) this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize) this.cmbAccessLevel.Properties).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize) this.itemAccessLevel).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem2).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup2).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup3).BeginInit();
            base.SuspendLayout();
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(0x1f2, 0x11c);
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(0x198, 0x11c);
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 0x30);
            this.layoutControl1.Size = new System.Drawing.Size(0x24a, 0x136);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(0x24a, 0x52);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbAccessLevel);
            this.layoutControl2.Dock = DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(2, 0x16);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(0x24a, 0x1a);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            this.controlIdExtender.SetControlId(this.cmbAccessLevel, null);
            this.cmbAccessLevel.Location = new System.Drawing.Point(0x65, 3);
            this.cmbAccessLevel.Name = "cmbAccessLevel";
            this.cmbAccessLevel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbAccessLevel.Size = new System.Drawing.Size(0xbd, 20);
            this.cmbAccessLevel.StyleController = this.layoutControl2;
            this.cmbAccessLevel.TabIndex = 4;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.itemAccessLevel, this.emptySpaceItem2 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(0x24a, 0x1a);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.itemAccessLevel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
            this.itemAccessLevel.AppearanceItemCaption.Options.UseFont = true;
            this.itemAccessLevel.Control = this.cmbAccessLevel;
            this.itemAccessLevel.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemAccessLevel.CustomizationFormText = "layoutControlItem1";
            this.itemAccessLevel.FillControlToClientArea = false;
            this.itemAccessLevel.Location = new System.Drawing.Point(0, 0);
            this.itemAccessLevel.Name = "itemAccessLevel";
            this.itemAccessLevel.Size = new System.Drawing.Size(0x124, 0x1a);
            this.itemAccessLevel.Text = "itemAccessLevel";
            this.itemAccessLevel.TextSize = new System.Drawing.Size(0x5f, 13);
            this.itemAccessLevel.TrimClientAreaToControl = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0x124, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(0x126, 0x1a);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(0x24a, 0x11a);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(0x24a, 0x11a);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            base.Controls.Add(this.layoutControl2);
            base.Name = "OrganizationAccessZoneAssignView";
            base.Controls.SetChildIndex(this.lblError, 0);
            base.Controls.SetChildIndex(this.layoutControl2, 0);
            base.Controls.SetChildIndex(this.layoutControl1, 0);
            ((ISupportInitialize) this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) this.errorProvider).EndInit();
            ((ISupportInitialize) this.emptySpaceItem1).EndInit();
            ((ISupportInitialize) this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize) this.cmbAccessLevel.Properties).EndInit();
            ((ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((ISupportInitialize) this.itemAccessLevel).EndInit();
            ((ISupportInitialize) this.emptySpaceItem2).EndInit();
            ((ISupportInitialize) this.layoutControlGroup2).EndInit();
            ((ISupportInitialize) this.layoutControlGroup3).EndInit();
            base.ResumeLayout(false);
        }
    }
}
