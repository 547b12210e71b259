namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class MainBoardInputAddView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainBoardInputAddView));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            _objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(277, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(367, 2);
            btnCancel.TabIndex = 8;
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 222);
            layoutControlBase.Size = new System.Drawing.Size(455, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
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
            lblError.Size = new System.Drawing.Size(455, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(_objectAssignedFunctionControl);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsFocus.EnableAutoTabOrder = false;
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(455, 202);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(455, 202);
            layoutControlGroup1.TextVisible = false;
            // 
            // _objectAssignedFunctionControl
            // 
            _objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.Input;
            controlIdExtender.SetControlId(_objectAssignedFunctionControl, null);
            _objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            _objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            _objectAssignedFunctionControl.Size = new System.Drawing.Size(451, 198);
            _objectAssignedFunctionControl.TabIndex = 0;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = _objectAssignedFunctionControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(455, 202);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // MainBoardInputAddView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "MainBoardInputAddView";
            Size = new System.Drawing.Size(455, 250);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
