using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Settings = Dratara.Racs.Domain.MainModule.Entities.Settings;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class TcpSettingsEditView : EditView, ITcpSettingsEditView, ITcpSettingsEditViewLoacalizableElements, ITcpSettingsEditViewEvents
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private TcpSettingsDetailsControl TcpSettingsDetailsControl;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnTest;
        private LayoutControlItem layoutControlItem2;

        public TcpSettingsEditView()
            : base()
        {
            InitializeComponent();
            btnTest.Click += BtnTestClick;
        }

        private void BtnTestClick(object sender, EventArgs e)
        {
            this.OnSendFrameTestCommand();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    {
                        break;
                    }
                case 4:
                    {
                        base.SetCommandState(command, commandState);

                        this.TcpSettingsDetailsControl.txtID.Enabled = true;
                        this.TcpSettingsDetailsControl.txtID.Properties.ReadOnly = true;

                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }
        public override void ClearControls()
        {
            this.TcpSettingsDetailsControl.ClearControls();
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            this.ParentHeight -= 25;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            var controlsToClear = new Control[]
            {
                this.TcpSettingsDetailsControl.txtName,
                this.TcpSettingsDetailsControl.txtIpAddress,
                this.TcpSettingsDetailsControl.spinPort
            };

            ShowErrors(validationResult, controlsToClear);
        }

        #region IEditView implementation
        public new ITcpSettingsEditViewEvents EventsHandler
        {
            get => (ITcpSettingsEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void SetEditValues(TcpSettings TcpSettings)
        {
            this.TcpSettingsDetailsControl.FillControls(TcpSettings);
        }

        public string ObjectName => this.TcpSettingsDetailsControl.ObjectName;
        public string Description => this.TcpSettingsDetailsControl.Description;
        public string IpAddress => this.TcpSettingsDetailsControl.txtIpAddress.Text;
        public int Port => Convert.ToInt32(this.TcpSettingsDetailsControl.spinPort.Value);

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnSendFrameTestCommand()
        {
            EventsHandler?.OnSendFrameTestCommand();
        }

        public string LabelGroupGeneral { set { this.TcpSettingsDetailsControl.LabelGroupGeneral = value; } }
        public string LabelName { set { this.TcpSettingsDetailsControl.LabelName = value; } }
        public string LabelDescription { set { this.TcpSettingsDetailsControl.LabelDescription = value; } }
        public string LabelIpAddress { set { this.TcpSettingsDetailsControl.LabelIpAddress = value; } }            
        public string LabelPort { set { this.TcpSettingsDetailsControl.LabelPort = value; } }          

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TcpSettingsEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.TcpSettingsDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.TcpSettingsDetailsControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Controls.Add(this.btnTest);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 252);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnTest, 0);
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
            this.lblError.Size = new System.Drawing.Size(400, 20);            
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.TcpSettingsDetailsControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 232);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // TcpSettingsDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.TcpSettingsDetailsControl, null);
            this.TcpSettingsDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.TcpSettingsDetailsControl.Name = "TcpSettingsDetailsControl";
            this.TcpSettingsDetailsControl.Size = new System.Drawing.Size(379, 246);
            this.TcpSettingsDetailsControl.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(383, 250);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TcpSettingsDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(383, 250);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnTest
            // 
            this.controlIdExtender.SetControlId(this.btnTest, null);
            this.btnTest.Location = new System.Drawing.Point(2, 2);
            this.btnTest.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(99, 24);
            this.btnTest.StyleController = this.layoutControlBase;
            this.btnTest.TabIndex = 8;
            this.btnTest.Text = "Test";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTest;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(103, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // TcpSettingsEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "TcpSettingsEditView";
            this.Size = new System.Drawing.Size(400, 280);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
