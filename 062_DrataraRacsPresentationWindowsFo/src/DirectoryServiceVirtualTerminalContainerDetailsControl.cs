/*
 * A DevExpress user control that shows and edits one directory-service virtual terminal container:
 * its ID, disabled flag, domain, name, distinguished name and access user group. The host fills
 * the lists first with FillDomains and FillAccessUserGroups, then loads a record with
 * FillControls. It reads the edits back through Disable, DomainName, AccessUserGroupID and
 * ObjectType. All captions are supplied from outside through write-only properties. Clicks on the
 * get-container button are not handled here; they are passed on to whatever delegate the host
 * stores in ButtonGetContainerClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;

using Dratara.Racs.Domain.MainModule.Enums;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class DirectoryServiceVirtualTerminalContainerDetailsControl : XtraUserControl
    {
        #region Private Components

        private IContainer components;
        internal DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal TextEdit txtContainerName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupContainer;
        private DevExpress.XtraLayout.LayoutControlItem itemContainerName;
        internal TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonGetContainer;
        private LookUpEdit lueGroup;
        internal TextEdit txtDistinguishedName;
        private DevExpress.XtraLayout.LayoutControlItem itemDistinguishedName;
        private DevExpress.XtraLayout.LayoutControlGroup groupGroup;
        private CheckEdit checkDisabled;
        private DevExpress.XtraLayout.LayoutControlItem itemDisabled;
        /// <summary>
        /// This is a plain public delegate field, not an event, so assigning it replaces any
        /// earlier handler; while it is null a button click does nothing.
        /// </summary>
        public EventHandler ButtonGetContainerClick;
        private ComboBoxEdit cmbDomains;
        private DevExpress.XtraLayout.LayoutControlItem itemDomains;
        #endregion
        internal SimpleButton btnGetContainer;


        #region Constructor
        public DirectoryServiceVirtualTerminalContainerDetailsControl()
        {
            InitializeComponent();
            // Wired after InitializeComponent because btnGetContainer only exists once that method
            // has run.
            btnGetContainer.Click += BtnGetContainerClick;
        }

        #endregion


        #region Control Events

        private void BtnGetContainerClick(object sender, EventArgs e)
        {

            // Forwards the button itself as sender, together with the original click arguments.
            ButtonGetContainerClick?.Invoke(sender, e);
        }

        private void LueGroupPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // lueGroup has a Combo button and a Delete button; only Delete clears the selection,
            // while Combo keeps its normal drop-down behaviour.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lueGroup.EditValue = null;
        }
        #endregion


        #region Internal Methods

        internal void HideIdField()
        {
            itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        internal void RemoveComboBoxAccessUserGroupClearButton()
        {
            // Index 1 is the Delete button added in InitializeComponent; the count check makes a
            // second call a no-op.
            if (lueGroup.Properties.Buttons.Count > 1)
                lueGroup.Properties.Buttons.RemoveAt(1);
        }
        /// <summary>
        /// Leaves checkDisabled, the domain selection and ObjectType as they were.
        /// </summary>
        internal void ClearControls()
        {
            txtID.Text = string.Empty;
            txtContainerName.Text = string.Empty;
            txtDistinguishedName.Text = string.Empty;
            lueGroup.EditValue = null;
        }

        /// <summary>
        /// Items are matched on their ID property (ValueMember) and shown by UserFriendlyNameShort,
        /// with ID and Name as drop-down columns.
        /// </summary>
        internal void FillAccessUserGroups(System.Collections.Generic.IList<AccessUserGroup> groups)
        {
            lueGroup.Properties.DataSource = groups;
        }

        internal void FillDomains(System.Collections.Generic.IList<string> domainNames)
        {
            // AddRange appends, so calling this twice lists every domain twice; index 0 then
            // preselects the first name.
            cmbDomains.Properties.Items.AddRange(domainNames.ToList());
            cmbDomains.SelectedIndex = 0;
        }

        /// <summary>
        /// Call FillDomains first, because SetDomainName falls back to index 0 of the domain list.
        /// ObjectType has no editor and is only held so the host can read it back.
        /// </summary>
        internal void FillControls(DirectoryServiceVirtualTerminalContainer terminalContainer)
        {
            checkDisabled.Checked = terminalContainer.Disable;
            txtID.Text = terminalContainer.ID.ToString();
            txtContainerName.Text = terminalContainer.Name;
            txtDistinguishedName.Text = terminalContainer.DistinguishedName;
            lueGroup.EditValue = terminalContainer.AccessUserGroupID;
            ObjectType = terminalContainer.ObjectType;

            SetDomainName(terminalContainer.DistinguishedName);
        }


        /// <summary>
        /// Example: an empty distinguished name, or one from which GetLdapDomainName yields
        /// nothing, selects the first listed domain; otherwise the parsed domain is assigned as
        /// EditValue rather than looked up by index.
        /// </summary>
        private void SetDomainName(string distinguishedName)
        {
            if (distinguishedName.IsNullOrEmpty())
            {
                cmbDomains.SelectedIndex = 0;
                return;
            }


            var domain = distinguishedName.GetLdapDomainName();

            if (domain.IsNullOrEmpty())
            {
                cmbDomains.SelectedIndex = 0;
                return;
            }

            cmbDomains.EditValue = domain;
        }
        #endregion

        #region Internal Properties
        internal bool Disable
        {
            get { return checkDisabled.Checked; }
            set { checkDisabled.Checked = value; }
        }

        internal string DomainName
        {
            // Null when no domain is selected.
            get { return cmbDomains.EditValue?.ToString(); }
        }

        internal int? AccessUserGroupID
        {
            // Returns null after the Delete button or ClearControls has emptied the lookup.
            get { return ConversionHelper.AsNullableIntValue(lueGroup.EditValue); }
            set { lueGroup.EditValue = value; }
        }

        /// <summary>
        /// Stays 0 until FillControls has run.
        /// </summary>
        internal byte ObjectType { get; private set; }

        #endregion

        #region Public Properties

        public string GroupContainerText
        {
            // Text and CustomizationFormText are set together so the layout customization form
            // shows the same caption as the control; the label setters below follow the same
            // pattern.
            set { groupContainer.Text = groupContainer.CustomizationFormText = value; }
        }

        public string LabelDomainName
        {
            set { itemDomains.Text = itemDomains.CustomizationFormText = value; }
        }

        public string LabelContainerName
        {
            set { itemContainerName.Text = itemContainerName.CustomizationFormText = value; }
        }

        public string LabelDisable
        {
            set { itemDisabled.Text = itemDisabled.CustomizationFormText = value; }
        }
        public string LabelDistinguishedName
        {
            set { itemDistinguishedName.Text = itemDistinguishedName.CustomizationFormText = value; }
        }


        public string GroupAccessUserGroupText
        {
            set { groupGroup.Text = groupGroup.CustomizationFormText = value; }
        }

        public string LabelAccessUserGroup
        {
            set { itemGroup.Text = itemGroup.CustomizationFormText = value; }
        }

        public string ComboBoxAccessUserGroupNullText
        {
            set { lueGroup.Properties.NullText = value; }
        }

        public string ComboBoxAccessUserGroupColumnNameCaption
        {
            set
            {
                // Column 1 is the Name column created in InitializeComponent; without the guard an
                // empty column list would throw.
                if (lueGroup.Properties.Columns.Count > 1)
                {
                    lueGroup.Properties.Columns[1].Caption = value;

                }
            }
        }

        public string ComboBoxAccessUserGroupClearButtonText
        {
            set
            {
                // The tooltip sits on the Delete button, and its SuperTip is created on first use.
                // If RemoveComboBoxAccessUserGroupClearButton has already run, the text is
                // dropped.
                var superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;
                if (lueGroup.Properties.Buttons.Count > 1)
                {
                    if (lueGroup.Properties.Buttons[1].SuperTip == null)
                    {
                        lueGroup.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }
                    lueGroup.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }
            }
        }

        public string ButtonGetContainerText
        {
            set => btnGetContainer.Text = value;
        }

        #endregion

        #region Dispose Override

        /// <summary>
        /// Disposes the designer's components container before the base control releases itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion


        #region Myforms Components Auto generated Method

        /// <summary>
        /// The ID, name and distinguished-name boxes are read-only, so only FillControls and
        /// ClearControls change them. lueGroup allows null input and keys its value on ID.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtContainerName = new DevExpress.XtraEditors.TextEdit();
            this.btnGetContainer = new DevExpress.XtraEditors.SimpleButton();
            this.txtDistinguishedName = new DevExpress.XtraEditors.TextEdit();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.checkDisabled = new DevExpress.XtraEditors.CheckEdit();
            this.cmbDomains = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupContainer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDistinguishedName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemContainerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDisabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDomains = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonGetContainer = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistinguishedName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDomains.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDistinguishedName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemContainerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomains)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonGetContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtContainerName);
            this.layoutControl2.Controls.Add(this.btnGetContainer);
            this.layoutControl2.Controls.Add(this.txtDistinguishedName);
            this.layoutControl2.Controls.Add(this.lueGroup);
            this.layoutControl2.Controls.Add(this.checkDisabled);
            this.layoutControl2.Controls.Add(this.cmbDomains);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(464, 13, 650, 400);
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(412, 222);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(129, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(276, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 20;
            // 
            // txtContainerName
            // 
            this.txtContainerName.Location = new System.Drawing.Point(129, 112);
            this.txtContainerName.Name = "txtContainerName";
            this.txtContainerName.Properties.AllowFocused = false;
            this.txtContainerName.Properties.ReadOnly = true;
            this.txtContainerName.Size = new System.Drawing.Size(276, 20);
            this.txtContainerName.StyleController = this.layoutControl2;
            this.txtContainerName.TabIndex = 1;
            this.txtContainerName.Tag = "Name";
            // 
            // btnGetContainer
            // 
            this.btnGetContainer.Location = new System.Drawing.Point(299, 84);
            this.btnGetContainer.MinimumSize = new System.Drawing.Size(95, 22);
            this.btnGetContainer.Name = "btnGetContainer";
            this.btnGetContainer.Size = new System.Drawing.Size(106, 22);
            this.btnGetContainer.StyleController = this.layoutControl2;
            this.btnGetContainer.TabIndex = 2;
            this.btnGetContainer.Text = "GetContainer";
            // 
            // txtDistinguishedName
            // 
            this.txtDistinguishedName.Location = new System.Drawing.Point(129, 140);
            this.txtDistinguishedName.Name = "txtDistinguishedName";
            this.txtDistinguishedName.Properties.AllowFocused = false;
            this.txtDistinguishedName.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtDistinguishedName.Properties.ReadOnly = true;
            this.txtDistinguishedName.Size = new System.Drawing.Size(276, 20);
            this.txtDistinguishedName.StyleController = this.layoutControl2;
            this.txtDistinguishedName.TabIndex = 3;
            this.txtDistinguishedName.Tag = "DistinguishedName";
            // 
            // lueGroup
            // 
            this.lueGroup.Location = new System.Drawing.Point(68, 195);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueGroup.Properties.DisplayMember = "UserFriendlyNameShort";
            this.lueGroup.Properties.NullText = "";
            this.lueGroup.Properties.ValueMember = "ID";
            this.lueGroup.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueGroupPropertiesButtonClick);
            this.lueGroup.Size = new System.Drawing.Size(337, 20);
            this.lueGroup.StyleController = this.layoutControl2;
            this.lueGroup.TabIndex = 4;
            this.lueGroup.Tag = "AccessUserGroup";
            // 
            // checkDisabled
            // 
            this.checkDisabled.Location = new System.Drawing.Point(129, 56);
            this.checkDisabled.Name = "checkDisabled";
            this.checkDisabled.Properties.Caption = "";
            this.checkDisabled.Size = new System.Drawing.Size(276, 20);
            this.checkDisabled.StyleController = this.layoutControl2;
            this.checkDisabled.TabIndex = 24;
            // 
            // cmbDomains
            // 
            this.cmbDomains.Location = new System.Drawing.Point(129, 84);
            this.cmbDomains.Name = "cmbDomains";
            this.cmbDomains.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDomains.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbDomains.Size = new System.Drawing.Size(162, 20);
            this.cmbDomains.StyleController = this.layoutControl2;
            this.cmbDomains.TabIndex = 24;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupContainer,
            this.groupGroup});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(412, 222);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupContainer
            // 
            this.groupContainer.CustomizationFormText = "groupGeneral";
            this.groupContainer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemDistinguishedName,
            this.itemContainerName,
            this.itemDisabled,
            this.itemDomains,
            this.itemButtonGetContainer});
            this.groupContainer.Location = new System.Drawing.Point(0, 0);
            this.groupContainer.Name = "groupContainer";
            this.groupContainer.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupContainer.Size = new System.Drawing.Size(412, 167);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(406, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(110, 13);
            // 
            // itemDistinguishedName
            // 
            this.itemDistinguishedName.Control = this.txtDistinguishedName;
            this.itemDistinguishedName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDistinguishedName.CustomizationFormText = "itemLogin";
            this.itemDistinguishedName.Location = new System.Drawing.Point(0, 112);
            this.itemDistinguishedName.Name = "itemDistinguishedName";
            this.itemDistinguishedName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDistinguishedName.Size = new System.Drawing.Size(406, 28);
            this.itemDistinguishedName.TextSize = new System.Drawing.Size(110, 13);
            // 
            // itemContainerName
            // 
            this.itemContainerName.AppearanceItemCaption.Options.UseFont = true;
            this.itemContainerName.Control = this.txtContainerName;
            this.itemContainerName.CustomizationFormText = "Object Name:";
            this.itemContainerName.Location = new System.Drawing.Point(0, 84);
            this.itemContainerName.Name = "itemContainerName";
            this.itemContainerName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemContainerName.Size = new System.Drawing.Size(406, 28);
            this.itemContainerName.TextSize = new System.Drawing.Size(110, 13);
            // 
            // itemDisabled
            // 
            this.itemDisabled.Control = this.checkDisabled;
            this.itemDisabled.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDisabled.CustomizationFormText = "itemDisabled";
            this.itemDisabled.Location = new System.Drawing.Point(0, 28);
            this.itemDisabled.Name = "itemDisabled";
            this.itemDisabled.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDisabled.Size = new System.Drawing.Size(406, 28);
            this.itemDisabled.TextSize = new System.Drawing.Size(110, 13);
            // 
            // itemDomains
            // 
            this.itemDomains.Control = this.cmbDomains;
            this.itemDomains.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDomains.CustomizationFormText = "itemDomains";
            this.itemDomains.Location = new System.Drawing.Point(0, 56);
            this.itemDomains.Name = "itemDomains";
            this.itemDomains.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDomains.Size = new System.Drawing.Size(292, 28);
            this.itemDomains.TextSize = new System.Drawing.Size(110, 13);
            // 
            // itemButtonGetContainer
            // 
            this.itemButtonGetContainer.Control = this.btnGetContainer;
            this.itemButtonGetContainer.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemButtonGetContainer.CustomizationFormText = "itemButtonDiscover";
            this.itemButtonGetContainer.Location = new System.Drawing.Point(292, 56);
            this.itemButtonGetContainer.MaxSize = new System.Drawing.Size(0, 28);
            this.itemButtonGetContainer.MinSize = new System.Drawing.Size(75, 28);
            this.itemButtonGetContainer.Name = "itemButtonGetContainer";
            this.itemButtonGetContainer.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemButtonGetContainer.Size = new System.Drawing.Size(114, 28);
            this.itemButtonGetContainer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemButtonGetContainer.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonGetContainer.TextVisible = false;
            // 
            // groupGroup
            // 
            this.groupGroup.CustomizationFormText = "groupParameters";
            this.groupGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemGroup});
            this.groupGroup.Location = new System.Drawing.Point(0, 167);
            this.groupGroup.Name = "groupGroup";
            this.groupGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGroup.Size = new System.Drawing.Size(412, 55);
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.lueGroup;
            this.itemGroup.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemGroup.CustomizationFormText = "itemDomain";
            this.itemGroup.Location = new System.Drawing.Point(0, 0);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(406, 28);
            this.itemGroup.Tag = "";
            this.itemGroup.TextSize = new System.Drawing.Size(49, 13);
            // 
            // DirectoryServiceVirtualTerminalContainerDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "DirectoryServiceVirtualTerminalContainerDetailsControl";
            this.Size = new System.Drawing.Size(412, 222);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistinguishedName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDomains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDistinguishedName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemContainerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomains)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonGetContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
