/*
 * A DevExpress WinForms user control that edits a calendar's ID, name and description. It builds
 * on EditView, which supplies the OK/Cancel buttons, error label and error provider. FillControls
 * copies an entity into the text editors, and ObjectName and Description read the edited text
 * back. Command-state changes, validation errors and the test command pass through to the base
 * view or to the events handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using Dratara.Application.Commands;
using Dratara.Application.Services.Core;
using Dratara.Domain.Common.Entities;
using Calendar = Dratara.Racs.Domain.MainModule.Entities.Calendar;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CalendarEditView : EditView, ICalendarEditView, ICalendarEditViewEvents
    {
        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit txtDescription;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private LayoutControlItem itemDescription;
        private TextEdit txtID;
        private LayoutControlItem itemID;

        public CalendarEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit commands skip the base handling entirely. Add runs the base handling, then sets the
        /// ID editor back to read-only, so the ID cannot be typed in whatever the base changed.
        /// </summary>
        public override void SetCommandState(
            ICommand command,
            CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)CommandCodes.Edit:
                    break;

                case (short)CommandCodes.Add:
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
            this.txtID.Text = string.Empty;
            this.txtName.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Only the name and description editors are passed, so errors can be placed only on those
        /// two fields.
        /// </summary>
        public override void ShowValidatingErrors(
            ValidationResult validationResult)
        {
            this.ShowErrors(
                validationResult,
                this.txtName,
                this.txtDescription);

        }

        /// <summary>
        /// The direct cast throws InvalidCastException if the base holds a handler that does not
        /// implement ICalendarEditViewEvents.
        /// </summary>
        public new ICalendarEditViewEvents EventsHandler
        {
            get => (ICalendarEditViewEvents)base.EventsHandler; 
            set => base.EventsHandler = value;
        }

        # region ViewIntarface Implementation

        /// <summary>
        /// A null calendar throws NullReferenceException. The ID is shown through ToString.
        /// </summary>
        public void FillControls(Calendar calendar)
        {
            this.txtID.Text = calendar.ID.ToString();
            this.txtName.Text = calendar.Name;
            this.txtDescription.Text = calendar.Description;
        }
        /// <summary>
        /// Each call shrinks the parent by another 100 pixels; two calls take away 200.
        /// </summary>
        public void MatchViewHeightToDefaultValueEditMode()
        {
            this.Parent.Height -= 100;
        }

        #endregion

        public string ObjectName => this.txtName.Text;

        public string Description => this.txtDescription.Text;

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #region IEditViewLocalizableElements Implementation

        /// <summary>
        /// Setting the label updates both the visible caption and its customization-form text.
        /// </summary>
        public string LabelName
        {
            set => this.itemName.Text = this.itemName.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => this.itemDescription.Text = this.itemDescription.CustomizationFormText = value;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows stack ID at y=0, Name at 28 and Description at 56. The Begin/Suspend calls pair
        /// with the EndInit/ResumeLayout calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new LayoutControl();
            this.txtID = new TextEdit();
            this.txtDescription = new MemoEdit();
            this.txtName = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.itemName = new LayoutControlItem();
            this.itemDescription = new LayoutControlItem();
            this.itemID = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControlBase).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)this.txtID.Properties).BeginInit();
            ((ISupportInitialize)this.txtDescription.Properties).BeginInit();
            ((ISupportInitialize)this.txtName.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.itemName).BeginInit();
            ((ISupportInitialize)this.itemDescription).BeginInit();
            ((ISupportInitialize)this.itemID).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new Point(0, 152);
            this.layoutControlBase.Size = new Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new Size(400, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new Size(400, 132);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new Point(65, 4);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new Size(331, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 6;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new Point(65, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(331, 68);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new Point(65, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(331, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.itemName,
                this.itemDescription,
                this.itemID});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(400, 132);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object name:";
            this.itemName.Location = new Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new Size(400, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new Size(400, 76);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new Size(57, 13);
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new Size(400, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new Size(57, 13);
            // 
            // CalendarEditView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CalendarEditView";
            this.Size = new Size(400, 180);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((ISupportInitialize)this.layoutControlBase).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)this.txtID.Properties).EndInit();
            ((ISupportInitialize)this.txtDescription.Properties).EndInit();
            ((ISupportInitialize)this.txtName.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.itemName).EndInit();
            ((ISupportInitialize)this.itemDescription).EndInit();
            ((ISupportInitialize)this.itemID).EndInit();
            this.ResumeLayout(false);
        }
    }
}
