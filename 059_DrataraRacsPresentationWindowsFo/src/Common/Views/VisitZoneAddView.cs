/*
 * Provides the add form for a visit zone: a name box and a multi-line description box in a General
 * group, above the OK and Cancel bar inherited from AddView. The presenter reads the typed values
 * through ZoneName and Description, can prefill the name from a VisitZone, and sets captions
 * through the label setters. Validation results are shown against the two editors, and user
 * actions go out through the typed EventsHandler.
 */
using DevExpress.XtraLayout;
using System;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class VisitZoneAddView : AddView, IVisitZoneAddView
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.layoutControl2 = new global::DevExpress.XtraLayout.LayoutControl();
            this.txtName = new global::DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new global::DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new global::DevExpress.XtraLayout.LayoutControlItem();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlBase).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.txtName.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtDescription.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.groupGeneral).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.itemName).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.itemDescription).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 200);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new global::System.Drawing.Rectangle(319, 48, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(450, 180);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(80, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(359, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 15;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(80, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(359, 109);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 14;
            this.txtDescription.Tag = "Description";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
                { this.groupGeneral });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 180);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
                { this.itemName, this.itemDescription });
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new global::DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(450, 180);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new global::DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(436, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment =
                global::DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 28);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new global::DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(436, 117);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // VisitZoneAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "VisitZoneAddView";
            this.ParentHeight = 228;
            this.ParentWidth = 450;
            this.Size = new System.Drawing.Size(450, 228);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlBase).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.txtName.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtDescription.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.groupGeneral).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.itemName).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.itemDescription).EndInit();
            this.ResumeLayout(false);
        }

        #region Constructors

        public VisitZoneAddView()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Event-related methods

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        /// <summary>
        /// Commands whose CommandCode is 1 are ignored here, so their state stays as it is. Every
        /// other command goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #endregion

        #region Public Methods

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Passes both editors so the base ShowErrors can place the errors on them.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[] { txtName, txtDescription });
        }

        /// <summary>
        /// Stores the handler in the base property. The getter casts it back, so a handler of
        /// another type set through the base throws InvalidCastException when read, while null
        /// stays null.
        /// </summary>
        public new IVisitZoneAddViewEvents EventsHandler
        {
            get { return (IVisitZoneAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Copies only the name; the description box keeps whatever it already holds. A null
        /// visitZone throws.
        /// </summary>
        public void SetDefaultValues(VisitZone visitZone)
        {
            txtName.Text = visitZone.Name;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads the box's text on each call, so the value is whatever is typed at that moment.
        /// </summary>
        public string ZoneName => txtName.Text;

        public string Description => txtDescription.Text;

        #endregion

        #region Methods

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region ILocalizableElements

        public string LabelName
        {
            // Setting both Text and CustomizationFormText keeps the on-form caption and the layout
            // customization list in step.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        #endregion

        /// <summary>
        /// components is created in InitializeComponent, so it is disposed here before the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Fields

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private LayoutControlItem itemName;
        private LayoutControlGroup groupGeneral;

        #endregion
    }
}
