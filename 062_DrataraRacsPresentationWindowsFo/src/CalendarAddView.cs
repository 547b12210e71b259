/*
 * Editor for one calendar's name and description. SetDefaultValues copies a Calendar into the two
 * text editors, ObjectName and Description read them back live, and ClearControls blanks them.
 * Validation errors go to the same two editors, and the test command is passed to the events
 * handler only when one is set.
 */
using System.Windows.Forms;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Calendar = Dratara.Racs.Domain.MainModule.Entities.Calendar;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class CalendarAddView : AddView, ICalendarAddView
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;

		public CalendarAddView()
		{
			InitializeComponent();
		}

		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			// Command code 1 stops here, so the base class never changes its state; every other
			// command is passed through.
			if (command.CommandCode == 1)
			{
				return;
			}

			base.SetCommandState(command, commandState);
		}

		public override void ClearControls()
		{
			txtName.Text = string.Empty;
			txtDescription.Text = string.Empty;
		}

		public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
		{
			// Both editors are handed to the shared error display, so a validation result can mark
			// either field.
			ShowErrors(validationResult, txtName, txtDescription);
		}

		public new ICalendarAddViewEvents EventsHandler
		{
			// The cast throws if the base handler holds an object that is not an
			// ICalendarAddViewEvents.
			get { return (ICalendarAddViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void SetDefaultValues(Calendar calendar)
		{
			txtName.Text = calendar.Name;
			txtDescription.Text = calendar.Description;
		}

		public string ObjectName => txtName.Text;
		public string Description => txtDescription.Text;

		public void OnTestCommand()
		{
			EventsHandler?.OnTestCommand();
		}

		/// <summary>
		/// Setting a label updates both the visible caption and the layout customization text, so
		/// the two always match.
		/// </summary>
		public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
		public string LableDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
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
			this.layoutControlBase.Location = new System.Drawing.Point(0, 135);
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
			this.lblError.Size = new System.Drawing.Size(400, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.txtDescription);
			this.layoutControl2.Controls.Add(this.txtName);
			this.layoutControl2.Dock = DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(400, 115);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// txtDescription
			// 
			this.controlIdExtender.SetControlId(this.txtDescription, null);
			this.txtDescription.Location = new System.Drawing.Point(65, 32);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(331, 79);
			this.txtDescription.StyleController = this.layoutControl2;
			this.txtDescription.TabIndex = 5;
			this.txtDescription.Tag = "Description";
			this.txtDescription.UseOptimizedRendering = true;
			// 
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, null);
			this.txtName.Location = new System.Drawing.Point(65, 4);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(331, 20);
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
			this.itemDescription});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(400, 115);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.CustomizationFormText = "Object name:";
			this.itemName.Location = new System.Drawing.Point(0, 0);
			this.itemName.Name = "itemName";
			this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemName.Size = new System.Drawing.Size(400, 28);
			this.itemName.Text = "Name:";
			this.itemName.TextSize = new System.Drawing.Size(57, 13);
			// 
			// itemDescription
			// 
			this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemDescription.Control = this.txtDescription;
			this.itemDescription.CustomizationFormText = "Description:";
			this.itemDescription.Location = new System.Drawing.Point(0, 28);
			this.itemDescription.Name = "itemDescription";
			this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDescription.Size = new System.Drawing.Size(400, 87);
			this.itemDescription.Text = "Description:";
			this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
			// 
			// CalendarAddView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "CalendarAddView";
			this.Size = new System.Drawing.Size(400, 163);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
