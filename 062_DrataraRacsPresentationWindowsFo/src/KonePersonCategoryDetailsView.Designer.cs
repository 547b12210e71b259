using System;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KonePersonCategoryDetailsView : DetailsView, Dratara.Racs.Application.Views.StandardView.IKonePersonCategoryDetailsView, Dratara.Racs.Application.Views.StandardView.IKonePersonCategoryDetailsViewEvents
    {
        private System.ComponentModel.IContainer components = null;
        private EmptySpaceItem emptySpaceItem3;
        private KonePersonCategoryDetailsControl konePersonCategoryDetailsControl;
        private LayoutControlItem layoutControlItem1;

        public KonePersonCategoryDetailsView()
        {
            InitializeComponent();
        }

        private void KonePersonCategoryDetailControlLoad(object sender, EventArgs e)
        {
            this.SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)NSCommandTypes.Add:
                    break;
                case (short)NSCommandTypes.Preview:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            konePersonCategoryDetailsControl.ClearControls();
        }

        public new Dratara.Racs.Application.Views.StandardView.IKonePersonCategoryDetailsViewEvents EventsHandler
        {
            get { return (Dratara.Racs.Application.Views.StandardView.IKonePersonCategoryDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.StandardView.Core.IDetailsViewEvents)value; }
        }

        #region Implementation of IKonePersonCategoryDetailsView
        public void FillControls(Dratara.Racs.Domain.MainModule.Entities.KonePersonCategory konePersonCategory)
        {
            konePersonCategoryDetailsControl.FillControls(konePersonCategory);
        }
        public string GroupRacsPropertiesCaption { set { konePersonCategoryDetailsControl.GroupRacsPropertiesCaption = value; } }
        public string LabelName { set { konePersonCategoryDetailsControl.LabelName = value; } }
        public string LabelDescription { set { konePersonCategoryDetailsControl.LabelDescription = value; } }
        public string GroupKonePropertiesCaption { set { konePersonCategoryDetailsControl.GroupKonePropertiesCaption = value; } }
        public string LabelKoneID { set { konePersonCategoryDetailsControl.LabelKoneID = value; } }
        public string LabelKoneName { set { konePersonCategoryDetailsControl.LabelKoneName = value; } }
        public string LabelKoneTenantID { set { konePersonCategoryDetailsControl.LabelKoneTenantId = value; } }
        #endregion

        #region IKonePersonCategoryDetailsViewEvents implementation
        public void OnTestCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnTestCommand();
        }
        #endregion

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.konePersonCategoryDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.KonePersonCategoryDetailsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.konePersonCategoryDetailsControl);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(641, 186, 650, 400);
            this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(512, 362);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.konePersonCategoryDetailsControl, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(512, 362);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 324);
            this.emptySpaceItem1.Size = new System.Drawing.Size(512, 38);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(508, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(512, 31);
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
            this.lblError.Size = new System.Drawing.Size(512, 20);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(408, 31);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(104, 293);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // konePersonCategoryDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.konePersonCategoryDetailsControl, null);
            this.konePersonCategoryDetailsControl.Location = new System.Drawing.Point(0, 31);
            this.konePersonCategoryDetailsControl.MaximumSize = new System.Drawing.Size(0, 360);
            this.konePersonCategoryDetailsControl.Name = "konePersonCategoryDetailsControl";
            this.konePersonCategoryDetailsControl.Size = new System.Drawing.Size(408, 293);
            this.konePersonCategoryDetailsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.konePersonCategoryDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(408, 293);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(408, 293);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(408, 293);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // KonePersonCategoryDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "KonePersonCategoryDetailsView";
            this.Size = new System.Drawing.Size(512, 382);
            this.Load += new System.EventHandler(this.KonePersonCategoryDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
