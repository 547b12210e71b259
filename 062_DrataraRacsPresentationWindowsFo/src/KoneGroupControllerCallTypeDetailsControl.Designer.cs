using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneGroupControllerCallTypeDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Class Interface

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtKoneName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lueKoneID = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemKoneName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtKoneName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.lueKoneID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 200);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtKoneName
            // 
            this.txtKoneName.Location = new System.Drawing.Point(76, 84);
            this.txtKoneName.Name = "txtKoneName";
            this.txtKoneName.Size = new System.Drawing.Size(317, 20);
            this.txtKoneName.StyleController = this.layoutControl2;
            this.txtKoneName.TabIndex = 21;
            this.txtKoneName.Tag = "KoneName";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(76, 112);
            this.txtDescription.MaximumSize = new System.Drawing.Size(0, 100);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(317, 81);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // lueKoneID
            // 
            this.lueKoneID.Location = new System.Drawing.Point(76, 56);
            this.lueKoneID.Name = "lueKoneID";
            this.lueKoneID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKoneID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.lueKoneID.Properties.DisplayMember = "Description";
            this.lueKoneID.Properties.NullText = "";
            this.lueKoneID.Properties.ShowHeader = false;
            this.lueKoneID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueKoneID.Properties.ValueMember = "Value";
            this.lueKoneID.Size = new System.Drawing.Size(317, 20);
            this.lueKoneID.StyleController = this.layoutControl2;
            this.lueKoneID.TabIndex = 49;
            this.lueKoneID.Tag = "KoneID";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(76, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(317, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 21;
            this.txtName.Tag = "Name";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupProperties});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 200);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupProperties
            // 
            this.groupProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemKoneName,
            this.itemDescription,
            this.itemKoneID,
            this.itemName});
            this.groupProperties.Location = new System.Drawing.Point(0, 0);
            this.groupProperties.Name = "groupProperties";
            this.groupProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupProperties.Size = new System.Drawing.Size(400, 200);
            // 
            // itemKoneName
            // 
            this.itemKoneName.Control = this.txtKoneName;
            this.itemKoneName.Location = new System.Drawing.Point(0, 56);
            this.itemKoneName.Name = "itemKoneName";
            this.itemKoneName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneName.Size = new System.Drawing.Size(394, 28);
            this.itemKoneName.Text = "KoneName:";
            this.itemKoneName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 84);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(394, 89);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemKoneID
            // 
            this.itemKoneID.Control = this.lueKoneID;
            this.itemKoneID.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemKoneID.CustomizationFormText = "itemKoneDopID";
            this.itemKoneID.Location = new System.Drawing.Point(0, 28);
            this.itemKoneID.Name = "itemKoneID";
            this.itemKoneID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneID.Size = new System.Drawing.Size(394, 28);
            this.itemKoneID.Text = "KoneID";
            this.itemKoneID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(394, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // KoneGroupControllerCallTypeDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "KoneGroupControllerCallTypeDetailsControl";
            this.Size = new System.Drawing.Size(400, 200);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region Constructors

        public KoneGroupControllerCallTypeDetailsControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        public void ClearControls()
        {
            this.txtKoneName.Text = string.Empty;
            this.txtName.Text = string.Empty;
            this.lueKoneID.EditValue = 5;
            this.txtDescription.Text = string.Empty;
        }

        public void FillControls( Dratara.Racs.Domain.MainModule.Entities.KoneCallType KoneGroupControllerCallType )
        {
            this.lueKoneID.EditValue = KoneGroupControllerCallType.KoneID;
            this.txtKoneName.Text = KoneGroupControllerCallType.KoneName;
            this.txtName.Text = KoneGroupControllerCallType.Name;
            this.txtDescription.Text = KoneGroupControllerCallType.Description;
        }

        public void FillCallTypes(Dictionary<int, string> callTypes)
        {
            lueKoneID.Properties.BeginUpdate();
            lueKoneID.Properties.DataSource = callTypes.Select( callType => new{Value = callType.Key, Description = callType.Value} );
            lueKoneID.Properties.EndUpdate();
        }
        #endregion

        #region Public Properties

        public string CallTypeName
        {
            get { return this.txtName.Text; }
        }

        public int KoneId
        {
            get { return Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(this.lueKoneID.EditValue); }
        }

        public string KoneName
        {
            get { return this.txtKoneName.Text; }
        }

        public string Description
        {
            get { return this.txtDescription.Text; }
        }

        public string GroupPropertiesCaption
        {
            set { this.groupProperties.Text = value; }
        }

        public string LabelKoneID
        {
            set { this.itemKoneID.Text = this.itemKoneID.CustomizationFormText = value; }
        }

        public string LabelKoneName
        {
            set { this.itemKoneName.Text = this.itemKoneName.CustomizationFormText = value; }
        }

        public string LabelName
        {
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
        }

        #endregion

        #region Class Elements

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal DevExpress.XtraEditors.MemoEdit            txtDescription;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraEditors.TextEdit            txtKoneName;
        private DevExpress.XtraLayout.LayoutControlItem    itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem    itemKoneName;
        private DevExpress.XtraLayout.LayoutControlGroup    groupProperties;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneID;
        internal DevExpress.XtraEditors.LookUpEdit lueKoneID;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        internal DevExpress.XtraEditors.TextEdit            txtName;

        #endregion
    }
}
