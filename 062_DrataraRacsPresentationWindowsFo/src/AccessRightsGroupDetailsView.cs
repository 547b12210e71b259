/*
 * Shows one access rights group's ID, name and description in a read-only DevExpress layout form.
 * When the control loads, every child is set read-only. FillControls copies a group into the three
 * editors, and ClearControls blanks the name and description. SetCommandState toggles the toolbar
 * print button for two command codes, ignores a third and passes any other code to the base view.
 * The label setters change both the shown caption and the customization-form caption.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessRightsGroupDetailsView : DetailsView, IAccessRightGroupDetailsView
    {
        /// <summary>
        /// Compared with ICommand.CommandCode in SetCommandState; the code held in
        /// UnhandledCommandCode is swallowed and never reaches the base view.
        /// </summary>
        private const int UnhandledCommandCode = 1;
        private const int EditObjectCommandCode = 3;
        private const int CancelEditCommandCode = 7;

        private IContainer components;
        private TextEdit txtGroupName;
        private LayoutControlItem itemName;
        private TextEdit txtID;
        private LayoutControlItem itemID;
        private LayoutControlGroup groupGeneral;
        private MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        private EmptySpaceItem emptySpaceItem2;

        public AccessRightsGroupDetailsView()
        {
            InitializeComponent();
        }

        private void AccessRightsGroupDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// For the edit code the print button is set to Always and for the cancel code to Never.
        /// For these listed codes commandState is ignored; only unlisted codes reach the base
        /// handler.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case EditObjectCommandCode:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Always;
                    break;

                case CancelEditCommandCode:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;

                case UnhandledCommandCode:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// txtID is not cleared here, so it keeps the last ID set by FillControls.
        /// </summary>
        public override void ClearControls()
        {
            txtGroupName.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        #region IAccessRightGroupDetailsView Members

        /// <summary>
        /// The cast throws InvalidCastException if the base handler holds an object that does not
        /// implement this interface.
        /// </summary>
        public new IAccessRightGroupDetailsViewEvents EventsHandler
        {
            get { return (IAccessRightGroupDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessRightsGroup accessRightsGroup)
        {
            // A null group leaves the editors as they are instead of clearing them.
            if (accessRightsGroup != null)
            {
                txtID.Text = "{0}".FormatWith(accessRightsGroup.ID);
                txtGroupName.Text = accessRightsGroup.Name;
                txtDescription.Text = accessRightsGroup.Description;
            }
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and Suspend/ResumeLayout pairs hold off layout passes until every
        /// property is set. Load is wired here so that SetControlsEditMode runs after the controls
        /// exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtGroupName = new TextEdit();
            this.itemName = new LayoutControlItem();
            this.txtDescription = new MemoEdit();
            this.txtID = new TextEdit();
            this.itemID = new LayoutControlItem();
            this.groupGeneral = new LayoutControlGroup();
            this.itemDescription = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((ISupportInitialize)(this.itemName)).BeginInit();
            ((ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((ISupportInitialize)(this.itemID)).BeginInit();
            ((ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((ISupportInitialize)(this.itemDescription)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtGroupName);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new Size(521, 327);
            this.layoutControl1.Controls.SetChildIndex(this.txtGroupName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupGeneral});
            this.layoutControlGroup1.Size = new Size(521, 327);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new Point(0, 182);
            this.emptySpaceItem1.Size = new Size(521, 145);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new Size(517, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new Size(521, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Size = new Size(521, 20);
            // 
            // txtGroupName
            // 
            this.controlIdExtender.SetControlId(this.txtGroupName, null);
            this.txtGroupName.Location = new Point(68, 85);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new Size(331, 20);
            this.txtGroupName.StyleController = this.layoutControl1;
            this.txtGroupName.TabIndex = 4;
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtGroupName;
            this.itemName.ControlAlignment = ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new Size(400, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new Size(57, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new Point(68, 113);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(331, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 7;
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new Point(68, 57);
            this.txtID.Name = "txtID";
            this.txtID.Size = new Size(331, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 9;
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.ControlAlignment = ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new Point(0, 0);
            this.itemID.MaxSize = new Size(400, 28);
            this.itemID.MinSize = new Size(400, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new Size(400, 28);
            this.itemID.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new Size(57, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "layoutControlGroup2";
            this.groupGeneral.Items.AddRange(new BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new Size(406, 151);
            this.groupGeneral.Text = "General";
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new Point(0, 56);
            this.itemDescription.MaxSize = new Size(400, 70);
            this.itemDescription.MinSize = new Size(400, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new Size(400, 70);
            this.itemDescription.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new Size(57, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(406, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(115, 151);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // AccessRightsGroupDetailsView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessRightsGroupDetailsView";
            this.Size = new Size(525, 351);
            this.Load += new EventHandler(this.AccessRightsGroupDetailControlLoad);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((ISupportInitialize)(this.itemName)).EndInit();
            ((ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((ISupportInitialize)(this.itemID)).EndInit();
            ((ISupportInitialize)(this.groupGeneral)).EndInit();
            ((ISupportInitialize)(this.itemDescription)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
