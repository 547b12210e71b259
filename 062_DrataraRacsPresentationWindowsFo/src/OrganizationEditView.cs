/*
 * Edit panel for a single organization record. FillControls copies an organization's ID, name and
 * description into three editors, and ObjectName and Description read the edited text back out.
 * ClearControls empties all three editors. Validation errors are routed to the name and
 * description editors only. Command-state changes pass through SetCommandState, which filters some
 * command codes before handing them to the EditView base. The test command is forwarded to the
 * events handler, which is exposed under its organization-specific interface type.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class OrganizationEditView : EditView, IOrganizationEditView
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
		private DevExpress.XtraEditors.TextEdit txtID;
		private DevExpress.XtraLayout.LayoutControlItem itemID;

		#region constructor
		public OrganizationEditView()
		{
			InitializeComponent();
		}
		#endregion

		#region member view
		/// <summary>
		/// Command code 1 is dropped without reaching the base. Code 4 goes to the base first, and
		/// only then is txtID forced back to read-only, so that setting is the one that stays.
		/// Every other code goes to the base unchanged.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 4:
					base.SetCommandState(command, commandState);
					txtID.Properties.ReadOnly = true;
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override void ClearControls()
		{
			txtID.Text = String.Empty;
			txtName.Text = String.Empty;
			txtDescription.Text = String.Empty;
		}

		public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
		{
			// txtID is not passed here, so validation errors are never marked on the ID editor.
			ShowErrors(validationResult, txtName, txtDescription);
		}
		#endregion

		#region IOrganizationEditView
		/// <summary>
		/// This hides the base property with a typed view of it. The getter casts, so a handler
		/// stored in the base that does not implement IOrganizationEditViewEvents makes the read
		/// throw InvalidCastException.
		/// </summary>
		public new IOrganizationEditViewEvents EventsHandler
        {
            get { return (IOrganizationEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        
        public void FillControls(Organization organization)
        {
			// A null organization throws NullReferenceException here, before any editor is
			// changed.
			txtID.Text = organization.ID.ToString();
			txtName.Text = organization.Name;
			txtDescription.Text = organization.Description;
        }

		public string ObjectName
		{
			get { return txtName.Text; }
		}
		
		public string Description
		{
			get { return txtDescription.Text; }
		}

		public void OnTestCommand()
		{
			// If no handler is set, this call does nothing.
			EventsHandler?.OnTestCommand();
		}
        #endregion

		#region IOrganizationEditViewLocalizableElements
		public string LabelName
		{
			// The same string becomes both the visible caption and the layout-customization
			// caption.
			set { itemName.Text = itemName.CustomizationFormText = value; }
		}

		public string LabelDescription
		{
			set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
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

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganizationEditView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.txtID = new DevExpress.XtraEditors.TextEdit();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnOK.Appearance.Options.UseBackColor = true;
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
			this.layoutControlBase.Location = new System.Drawing.Point(0, 136);
			this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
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
			this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
			this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.lblError.Size = new System.Drawing.Size(400, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.txtID);
			this.layoutControl2.Controls.Add(this.txtDescription);
			this.layoutControl2.Controls.Add(this.txtName);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(400, 116);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// txtID
			// 
			this.controlIdExtender.SetControlId(this.txtID, "ID");
			this.txtID.Location = new System.Drawing.Point(71, 2);
			this.txtID.Name = "txtID";
			this.txtID.Properties.ReadOnly = true;
			this.txtID.Size = new System.Drawing.Size(327, 20);
			this.txtID.StyleController = this.layoutControl2;
			this.txtID.TabIndex = 6;
			// 
			// txtDescription
			// 
			this.controlIdExtender.SetControlId(this.txtDescription, null);
			this.txtDescription.Location = new System.Drawing.Point(71, 50);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(327, 64);
			this.txtDescription.StyleController = this.layoutControl2;
			this.txtDescription.TabIndex = 5;
			this.txtDescription.Tag = "Description";
			// 
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, "Name");
			this.txtName.Location = new System.Drawing.Point(71, 26);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(327, 20);
			this.txtName.StyleController = this.layoutControl2;
			this.txtName.TabIndex = 4;
			this.txtName.Tag = "Name";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.itemName,
			this.itemDescription,
			this.itemID});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(400, 116);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.CustomizationFormText = "Object name:";
			this.itemName.Location = new System.Drawing.Point(0, 24);
			this.itemName.Name = "itemName";
			this.itemName.Size = new System.Drawing.Size(400, 24);
			this.itemName.Text = "Name:";
			this.itemName.TextSize = new System.Drawing.Size(57, 13);
			// 
			// itemDescription
			// 
			this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemDescription.Control = this.txtDescription;
			this.itemDescription.CustomizationFormText = "Description:";
			this.itemDescription.Location = new System.Drawing.Point(0, 48);
			this.itemDescription.Name = "itemDescription";
			this.itemDescription.Size = new System.Drawing.Size(400, 68);
			this.itemDescription.Text = "Description:";
			this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
			// 
			// itemID
			// 
			this.itemID.AppearanceItemCaption.Options.UseFont = true;
			this.itemID.Control = this.txtID;
			this.itemID.CustomizationFormText = "ID:";
			this.itemID.Location = new System.Drawing.Point(0, 0);
			this.itemID.Name = "itemID";
			this.itemID.Size = new System.Drawing.Size(400, 24);
			this.itemID.Text = "ID:";
			this.itemID.TextSize = new System.Drawing.Size(57, 13);
			// 
			// OrganizationEditView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "OrganizationEditView";
			this.ParentHeight = 164;
			this.ParentWidth = 400;
			this.Size = new System.Drawing.Size(400, 164);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
    }
}
