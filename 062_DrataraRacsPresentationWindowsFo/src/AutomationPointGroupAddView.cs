/*
 * A DevExpress WinForms form for entering an automation point group: a name, an optional parent
 * picked from a lookup of existing groups, and a description. Callers fill the lookup with
 * FillControls and may preset values with SetDefaultValues or SetParentGroup. They set the visible
 * captions through the write-only Label and caption properties, then read back GroupName, ParentId
 * and Description. A null parent means the group is root, and the lookup's second button clears
 * the parent back to that state.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core.Images;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Helpers;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Names;
using Dratara.Racs.Presentation.WindowsForms.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AutomationPointGroupAddView : AddView, IAutomationPointGroupAddView
    {
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private LookUpEdit lueParent;
        private DevExpress.XtraLayout.LayoutControlItem itemParent;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;

        public AutomationPointGroupAddView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Button index 1 is the Delete button added after the Combo button in InitializeComponent.
        /// Setting EditValue to null makes the lookup show its NullText, and ParentId then reports
        /// no parent.
        /// </summary>
        private void LueParentPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                lueParent.EditValue = null;
            }
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // State changes for the command whose CommandCode is 1 are dropped here, so that
            // command keeps its current state. Every other command goes to the base view.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Resets all three inputs, and the parent goes back to null, the root state.
        /// </summary>
        public override void ClearControls()
        {
            txtGroupName.Text = string.Empty;
            lueParent.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Only the name and description editors are handed to ShowErrors; the parent lookup is not
        /// among them.
        /// </summary>
        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtGroupName, txtDescription);
        }

        /// <summary>
        /// Hides the base property with the typed events interface. The getter casts, so a base
        /// handler of another type makes it throw InvalidCastException.
        /// </summary>
        public new IAutomationPointGroupAddViewEvents EventsHandler
        {
            get { return (IAutomationPointGroupAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AutomationPointGroup[] groups)
        {
            // ValueMember "ID" and DisplayMember "Name" are set in InitializeComponent, so
            // EditValue holds a group's ID while the box shows its Name.
            lueParent.Properties.DataSource = groups;
        }

        public void SetDefaultValues(AutomationPointGroup AutomationPointGroup)
        {
            txtGroupName.Text = AutomationPointGroup.Name;
            // ParentID is assigned as is; a null value leaves the lookup showing its null text.
            lueParent.EditValue = AutomationPointGroup.ParentID;
            txtDescription.Text = AutomationPointGroup.Description;
        }

        public void SetParentGroup(int groupId)
        {
            // The ID is displayed by name only if a group with that ID is in the data source given
            // to FillControls.
            lueParent.EditValue = groupId;
        }

        public string GroupName
        {
            get { return txtGroupName.Text; }
        }

        public int? ParentId
        {
            // Converts whatever the lookup holds, normally a group ID from ValueMember, to a
            // nullable int.
            get { return lueParent.EditValue.AsNullableIntValue(); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public void OnTestCommand()
        {
            // The null-conditional call means nothing happens when no events handler has been
            // attached.
            EventsHandler?.OnTestCommand();
        }

        public string LabelName
        {
            // Caption and customization form text are set together so both show the same label.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelParent
        {
            set { itemParent.Text = itemParent.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string LabelParentNullText
        {
            set { lueParent.Properties.NullText = value; }
        }

        public string LabelParentSetAsRootButtonText
        {
            set
            {
                // Only the tooltip title of the clear button is replaced. The count check skips
                // the update if the button list has fewer than two entries.
                var setupArgs = new SuperToolTipSetupArgs();
                setupArgs.Title.Text = value;
                if (lueParent.Properties.Buttons.Count > 1)
                {
                    lueParent.Properties.Buttons[1].SuperTip.Setup(setupArgs);
                }
            }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string ComboBoxParentColumnNameCaption
        {
            set
            {
                // Column 1 is the "Name" column added after "ID" in InitializeComponent.
                if (lueParent.Properties.Columns.Count > 1)
                {
                    lueParent.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, before the base
            // class releases its own resources.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointGroupAddView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            lueParent = new DevExpress.XtraEditors.LookUpEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtGroupName = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            itemParent = new DevExpress.XtraLayout.LayoutControlItem();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)lueParent.Properties).BeginInit();
            ((ISupportInitialize)txtDescription.Properties).BeginInit();
            ((ISupportInitialize)txtGroupName.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)groupGeneral).BeginInit();
            ((ISupportInitialize)itemName).BeginInit();
            ((ISupportInitialize)itemParent).BeginInit();
            ((ISupportInitialize)itemDescription).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 178);
            layoutControlBase.Size = new System.Drawing.Size(400, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(lueParent);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Controls.Add(txtGroupName);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(400, 158);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // lueParent
            // 
            controlIdExtender.SetControlId(lueParent, "Parent");
            lueParent.Location = new System.Drawing.Point(92, 56);
            lueParent.Name = "lueParent";
            toolTipTitleItem1.Text = "Set as root";
            superToolTip1.Items.Add(toolTipTitleItem1);
            lueParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default) });
            lueParent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lueParent.Properties.DisplayMember = "Name";
            lueParent.Properties.NullText = "Is Root";
            lueParent.Properties.ValueMember = "ID";
            lueParent.Properties.ButtonClick += LueParentPropertiesButtonClick;
            lueParent.Size = new System.Drawing.Size(301, 20);
            lueParent.StyleController = layoutControl2;
            lueParent.TabIndex = 8;
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new System.Drawing.Point(92, 84);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(301, 67);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 5;
            txtDescription.Tag = "Description";
            // 
            // txtGroupName
            // 
            controlIdExtender.SetControlId(txtGroupName, null);
            txtGroupName.Location = new System.Drawing.Point(92, 28);
            txtGroupName.Name = "txtGroupName";
            txtGroupName.Size = new System.Drawing.Size(301, 20);
            txtGroupName.StyleController = layoutControl2;
            txtGroupName.TabIndex = 4;
            txtGroupName.Tag = "Name";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { groupGeneral });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(400, 158);
            layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            groupGeneral.CustomizationFormText = "General";
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemName, itemParent, itemDescription });
            groupGeneral.Location = new System.Drawing.Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new System.Drawing.Size(400, 158);
            groupGeneral.Text = "General";
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtGroupName;
            itemName.CustomizationFormText = "Name:";
            itemName.Location = new System.Drawing.Point(0, 0);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(394, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemParent
            // 
            itemParent.Control = lueParent;
            itemParent.CustomizationFormText = "Parent:";
            itemParent.Location = new System.Drawing.Point(0, 28);
            itemParent.Name = "itemParent";
            itemParent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemParent.Size = new System.Drawing.Size(394, 28);
            itemParent.Text = "Parent:";
            itemParent.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "itemDescription";
            itemDescription.Location = new System.Drawing.Point(0, 56);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(394, 75);
            itemDescription.TextSize = new System.Drawing.Size(73, 13);
            // 
            // AutomationPointGroupAddView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "AutomationPointGroupAddView";
            ParentHeight = 206;
            ParentWidth = 400;
            Size = new System.Drawing.Size(400, 206);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)lueParent.Properties).EndInit();
            ((ISupportInitialize)txtDescription.Properties).EndInit();
            ((ISupportInitialize)txtGroupName.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)groupGeneral).EndInit();
            ((ISupportInitialize)itemName).EndInit();
            ((ISupportInitialize)itemParent).EndInit();
            ((ISupportInitialize)itemDescription).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
