/*
 * Provides a DevExpress WinForms form for entering an access door group's name, an optional parent
 * group and a description. The events handler fills the parent lookup with FillControls and can
 * preset values through SetDefaultValues or SetParentGroup. It then reads GroupName, ParentId and
 * Description back from the editors. The parent lookup displays group names but stores IDs. An
 * empty lookup shows its null text, and its second button empties it again. The Label setters
 * replace the designer captions once the form is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessDoorGroupAddView: AddView, IAccessDoorGroupAddView
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit txtDescription;
        private TextEdit txtGroupName;
        private LayoutControlItem itemName;
        private LookUpEdit lueParent;
        private LayoutControlItem itemParent;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem itemDescription;

        #region ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="AccessDoorGroupAddView"/> class.
        /// </summary>
        public AccessDoorGroupAddView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Button index 1 is the Delete button, added second in InitializeComponent; index 0 is the
        /// combo drop-down. Setting EditValue to null empties the lookup, so it shows its null text
        /// ("Is Root" by default).
        /// </summary>
        private void LueParentButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                lueParent.EditValue = null;
            }
        }
        #endregion

        #region ICommandsSource

        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands whose CommandCode is 1 never reach the base, so their state is left
            // untouched; every other code is forwarded.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }
        #endregion

        #region ILocalizableElements

        /// <summary>
        /// Label name.
        /// </summary>
        public string LabelName
        {
            set
            {
                // The chained assignment gives the caption and the customization form text the
                // same value.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Label parent.
        /// </summary>
        public string LabelParent
        {
            set
            {
                itemParent.Text = itemParent.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Label description.
        /// </summary>
        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string LabelParentNullText
        {
            set
            {
                lueParent.Properties.NullText = value;
            }
        }

        public string LabelParentSetAsRootButtonText
        {
            set
            {
                // A fresh setup object carries only the title, so any earlier tooltip content on
                // the button is replaced.
                SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;
                // The tooltip belongs to the Delete button at index 1; if fewer than two buttons
                // exist, the text is silently dropped.
                if (lueParent.Properties.Buttons.Count>1)
                {
                    lueParent.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Column parent name caption.
        /// </summary>
        public string ComboBoxParentColumnNameCaption
        {
            set
            {
                // Column 1 is the "Name" column, because column 0 holds the ID; the guard skips
                // the caption if the columns are absent.
                if (lueParent.Properties.Columns.Count > 1)
                {
                    lueParent.Properties.Columns[1].Caption = value;
                }
            }
        }
        #endregion

        #region IBaseView Members

        /// <summary>
        /// Clears the controls.
        /// </summary>
        public override void ClearControls()
        {
            // Resets exactly the three values the GroupName, ParentId and Description getters read
            // back.
            txtGroupName.Text = string.Empty;
            lueParent.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Shows the validating errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Only the name and description editors are handed to ShowErrors along with the
            // result.
            ShowErrors(validationResult, new Control[] { txtGroupName, txtDescription });
        }
        #endregion

        #region IAccessDoorGroupAddView Members

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new IAccessDoorGroupAddViewEvents EventsHandler
        {
            get
            {
                // A direct cast: a non-null handler of another type, assigned through the base
                // property, throws InvalidCastException here.
                return (IAccessDoorGroupAddViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="groups">The groups.</param>
        public void FillControls(Dratara.Racs.Domain.MainModule.Entities.AccessDoorGroup[] groups)
        {
            // Each array element is bound through ValueMember "ID" and DisplayMember "Name", so an
            // edit value is displayed by matching it against the ID of a row in this source.
            lueParent.Properties.DataSource = groups;
        }

        /// <summary>
        /// Sets default values.
        /// </summary>
        /// <param name="accessDoorGroup">The accessDoorGroup.</param>
        public void SetDefaultValues(Dratara.Racs.Domain.MainModule.Entities.AccessDoorGroup accessDoorGroup)
        {
            txtGroupName.Text = accessDoorGroup.Name;
            // ParentID is assigned as is; when it is null, the lookup shows its null text.
            lueParent.EditValue = accessDoorGroup.ParentID;
            txtDescription.Text = accessDoorGroup.Description;
        }


        public void SetParentGroup(int groupId)
        {
            lueParent.EditValue = groupId;
        }

        /// <summary>
        /// Gets the name of the group.
        /// </summary>
        /// <value>The name of the group.</value>
        public string GroupName
        {
            get { return txtGroupName.Text; }
        }

        /// <summary>
        /// Parent Id
        /// </summary>
        public int? ParentId
        {
            get
            {
                return lueParent.EditValue.AsNullableIntValue();
            }
        }

        /// <summary>
        /// Gets the description of the group.
        /// </summary>
        /// <value>The description of the group.</value>
        public string Description
        {
            get { return txtDescription.Text; }
        }
        #endregion

        #region IAccessDoorGroupAddViewEvents Members
        /// <summary>
        /// On test command
        /// </summary>
        public void OnTestCommand()
        {
            // Without a handler the call does nothing.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true; base.Dispose runs
            // in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout between lblError, which occupies the top 20 pixels, and the button bar
        /// at y 176. The lookup gets two buttons (combo, then Delete with a "Set as root" tooltip)
        /// and two columns (ID, then Name). The index-based accesses elsewhere in this class rely
        /// on that order. The BeginInit/EndInit and Suspend/ResumeLayout pairs hold back layout
        /// until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorGroupAddView));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            layoutControl2 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            groupGeneral = new LayoutControlGroup();
            lueParent = new LookUpEdit();
            txtDescription = new MemoEdit();
            txtGroupName = new TextEdit();
            itemName = new LayoutControlItem();
            itemParent = new LayoutControlItem();
            itemDescription = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueParent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGroupName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemParent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new Point(222, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new Point(312, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new Point(0, 176);
            layoutControlBase.Size = new Size(400, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(400, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(lueParent);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Controls.Add(txtGroupName);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(400, 156);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { groupGeneral });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(400, 156);
            layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            groupGeneral.CustomizationFormText = "General";
            groupGeneral.Items.AddRange(new BaseLayoutItem[] { itemName, itemParent, itemDescription });
            groupGeneral.Location = new Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new Size(400, 156);
            groupGeneral.Text = "General";
            // 
            // lueParent
            // 
            controlIdExtender.SetControlId(lueParent, "Parent");
            lueParent.Location = new Point(92, 56);
            lueParent.Name = "lueParent";
            toolTipTitleItem1.Text = "Set as root";
            superToolTip1.Items.Add(toolTipTitleItem1);
            lueParent.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, ToolTipAnchor.Default)});
            lueParent.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("ID", "ID"),
                new LookUpColumnInfo("Name", "Name", 80, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            lueParent.Properties.DisplayMember = "Name";
            lueParent.Properties.NullText = "Is Root";
            lueParent.Properties.ValueMember = "ID";
            lueParent.Properties.ButtonClick += new ButtonPressedEventHandler(LueParentButtonClick);
            lueParent.Size = new Size(301, 20);
            lueParent.StyleController = layoutControl2;
            lueParent.TabIndex = 8;
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new Point(92, 84);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(301, 65);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 5;
            txtDescription.Tag = "Description";
            // 
            // txtGroupName
            // 
            controlIdExtender.SetControlId(txtGroupName, null);
            txtGroupName.Location = new Point(92, 28);
            txtGroupName.Name = "txtGroupName";
            txtGroupName.Size = new Size(301, 20);
            txtGroupName.StyleController = layoutControl2;
            txtGroupName.TabIndex = 4;
            txtGroupName.Tag = "Name";
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtGroupName;
            itemName.CustomizationFormText = "Name:";
            itemName.Location = new Point(0, 0);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new Size(394, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new Size(73, 13);
            // 
            // itemParent
            // 
            itemParent.Control = lueParent;
            itemParent.CustomizationFormText = "Parent:";
            itemParent.Location = new Point(0, 28);
            itemParent.Name = "itemParent";
            itemParent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemParent.Size = new Size(394, 28);
            itemParent.Text = "Parent:";
            itemParent.TextSize = new Size(73, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "itemDescription";
            itemDescription.Location = new Point(0, 56);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new Size(394, 73);
            itemDescription.TextSize = new Size(73, 13);
            // 
            // AccessDoorGroupAddView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "AccessDoorGroupAddView";
            ParentHeight = 204;
            ParentWidth = 400;
            Size = new Size(400, 204);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueParent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGroupName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemParent).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
