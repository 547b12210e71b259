/*
 * Windows Forms add view for HTTP settings. It hosts a details control inside a layout and adds a
 * Test button next to the inherited OK and Cancel buttons. Field values, label texts and
 * validation errors all pass through to the details control, so the view itself holds none of the
 * entered data. Presenter callbacks go through EventsHandler, which reuses the base handler slot
 * under the narrower interface type.
 */
using System;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the action view to easyly add/save new HttpSettings.
    /// </summary>
    public class HttpSettingsAddView 
        : Dratara.Presentation.WindowsForms.StandardView.Core.AddView,
            IHttpSettingsAddView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private HttpSettingsDetailsControl HttpSettingsDetailsControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        #region Constructors
        
        public HttpSettingsAddView()
        {
            // InitializeComponent must come first, because btnTest and the details control are
            // null until it creates them.
            InitializeComponent();
            btnTest.Click += BtnTestClick;
            HttpSettingsDetailsControl.HideFieldId();
        }

        private void BtnTestClick(object sender, EventArgs e)
        {
            // Clicking Test raises the send-frame test through the handler, not OnTestCommand.
            OnSendFrameTestCommand();
        }

        #endregion

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands whose CommandCode is 1 are ignored here, so the base never enables or
            // disables them in this view.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }


        public override void ClearControls()
        {
            HttpSettingsDetailsControl.ClearControls();
        }


        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // This runs after the base load, so the 50-pixel reduction applies to whatever height
            // the base leaves; for example, 400 becomes 350.
            ParentHeight -= 50;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three inputs are passed to ShowErrors as possible targets, in the order
            // name, server URL, API URL.
            System.Windows.Forms.Control[] controls = {HttpSettingsDetailsControl.txtName, HttpSettingsDetailsControl.txtUrlServer, HttpSettingsDetailsControl.txtUrlApi };
            ShowErrors(validationResult, controls);
        }

        #region IHttpSettingsAddView Members

        public new IHttpSettingsAddViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException if the stored handler does not
            // implement IHttpSettingsAddViewEvents; a null handler stays null.
            get => (IHttpSettingsAddViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(HttpSettings httpSettings)
        {
            HttpSettingsDetailsControl.FillControls(httpSettings);
        }

        public string ObjectName => HttpSettingsDetailsControl.ObjectName;

        public string Description => HttpSettingsDetailsControl.Description;

        public string UrlServer => HttpSettingsDetailsControl.UrlServer;

        public string UrlApi => HttpSettingsDetailsControl.UrlApi;

        public void SafeInit(string address, string uri)
        {
            HttpSettingsDetailsControl.SafeInit(address, uri);
        }
        public void OnTestCommand()
        {
            // The null-conditional call makes both commands do nothing while no handler is
            // attached.
            EventsHandler?.OnTestCommand();
        }

        public void OnSendFrameTestCommand()
        {
            EventsHandler?.OnSendFrameTestCommand();
        }

        public string ShowDesignerBarButtonText { private get; set; }

        /// <summary>
        /// These label properties are write-only: values are forwarded to the details control and
        /// cannot be read back from this view.
        /// </summary>
        public string LabelGroupGeneral
        {
            set => HttpSettingsDetailsControl.LabelGroupGeneral = value;
        }
        public string LabelName
        {
            set => HttpSettingsDetailsControl.LabelName = value;
        }
        public string LabelDescription
        {
            set => HttpSettingsDetailsControl.LabelDescription = value;
        }
        public string LabelUrlServer
        {
            set => HttpSettingsDetailsControl.LabelUrlServer = value;
        }
        public string LabelUrlApi
        {
            set => HttpSettingsDetailsControl.LabelUrlApi = value;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the designer layout, the details control fills layoutControl2, and btnTest is added
        /// to the inherited layoutControlBase beside btnOK and btnCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HttpSettingsAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.HttpSettingsDetailsControl = new HttpSettingsDetailsControl();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 248);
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
            this.layoutControl2.Controls.Add(this.HttpSettingsDetailsControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 228);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // HttpSettingsDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.HttpSettingsDetailsControl, null);
            this.HttpSettingsDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.HttpSettingsDetailsControl.Name = "HttpSettingsDetailsControl";
            this.HttpSettingsDetailsControl.Size = new System.Drawing.Size(379, 246);
            this.HttpSettingsDetailsControl.TabIndex = 4;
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
            this.layoutControlItem1.Control = this.HttpSettingsDetailsControl;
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
            this.btnTest.Size = new System.Drawing.Size(101, 24);
            this.btnTest.StyleController = this.layoutControlBase;
            this.btnTest.TabIndex = 9;
            this.btnTest.Text = "Test";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTest;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(105, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // HttpSettingsAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "HttpSettingsAddView";
            this.Size = new System.Drawing.Size(400, 276);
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
    }
}
